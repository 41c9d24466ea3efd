/*
 * Reads live pressure from a PXD device on a background worker and plots it against elapsed
 * seconds. Start resets the stopwatch, plot and extremes, then runs the worker. The worker selects
 * a comm channel and reads every 50 ms, handing each reading to the UI thread through
 * ReportProgress until Stop requests cancellation. The progress handler plots the reading and
 * updates the labels, and the completion handler reports errors and re-enables the buttons.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using obdator.TORVATRO.CL;

namespace obdator.TORVATRO {
    public class PXDRealTime : Form {
        /// <summary>
        /// Channel number passed to LOG.setComChannel when reading starts, and shown in the title.
        /// </summary>
        private int PXD12;

        private PlotXY SignalPlot;

        private BackgroundWorker BW = new BackgroundWorker();

        /// <summary>
        /// Restarted by Start; its elapsed time gives the x value of each plotted point.
        /// </summary>
        private System.Diagnostics.Stopwatch SW = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Running extremes for one run, reset by btnStart_Click before the worker starts.
        /// </summary>
        private int PMax;

        private int PMin;

        private IContainer components;
        private TableLayoutPanel tableLayoutBase;
        private TableLayoutPanel tableLayoutButtons;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.SimpleButton btnStop;
        private DevExpress.XtraCharts.ChartControl chartRT;
        private TableLayoutPanel tableLayoutLabels;
        private DevExpress.XtraEditors.LabelControl labPMax;
        private DevExpress.XtraEditors.LabelControl labPMin;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnCopy;
        private TableLayoutPanel tableLayoutLabelTop;
        private DevExpress.XtraEditors.LabelControl labAlgo;


        public PXDRealTime(int _PXD12)
        {
            InitializeComponent();

            PXD12 = _PXD12;

            SignalPlot = new PlotXY(chartRT, 0);
            BW.WorkerReportsProgress = true;
            BW.WorkerSupportsCancellation = true;
            BW.DoWork += BW_DoWork;
            BW.ProgressChanged += BW_ProgressChanged;
            BW.RunWorkerCompleted += BW_RunWorkerCompleted;
            updateGUI(false);



            this.Text = $"PXD{PXD12} real time pressure reading";
        }

        private void BW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception skips the channel reset at the end of BW_DoWork, so it is tried here
            // instead, and any failure is ignored.
            if (e.Error!=null)
            {
                MessageBox.Show(e.Error.ToString());
                try
                {
                    LOG.setComChannel(0);
                }
                catch { }
                                                
            }
            updateGUI(false);
        }

        private void BW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Time is taken when the UI thread handles the report, not when the worker read the
            // value.
            double SecOffset = SW.ElapsedMilliseconds / 1000.0;

            PXD.PxdRT m = (PXD.PxdRT)e.UserState;

            SignalPlot.addWithLimit(new MeasPoint(SecOffset, m.Pressure), 300);

            
            // Each reading carries its own PMax and PMin, which are folded into the run-wide
            // extremes.
            if (m.PMax > PMax) PMax = m.PMax;
            if (m.PMin < PMin) PMin = m.PMin;
            labPMax.Text = String.Format("Pmax: {0}", PMax);
            labPMin.Text = String.Format("Pmin: {0}", PMin);

            labAlgo.Text = String.Format("Integral (dP/dt for FW 1.x) max={0}", m.IdPmax);

        }

        private void BW_DoWork(object sender, DoWorkEventArgs e)
        {
            LOG.setComChannel((ushort)PXD12);
            // Waits one second after selecting the channel, then takes one reading that is not
            // kept before the loop starts.
            Thread.Sleep(1000);
            PXD.getRT();
            // Cancellation is checked once per pass, so Stop takes effect only after the current
            // read and sleep.
            while (!BW.CancellationPending)
            {
                PXD.PxdRT m = PXD.getRT();
                BW.ReportProgress(0, m);
                Thread.Sleep(50);
            }

            LOG.setComChannel(0);
        }

        private void btnStart_Click(object sender, EventArgs e)
        {

            SW.Restart();
            SignalPlot.clear();

            PMax = 0;
            // Starts high so the first reading lowers it, e.g. a first PMin of 1013 replaces 9999.
            PMin = 9999;

            BW.RunWorkerAsync();
            // Close and copy stay disabled while reading, so the run must be stopped first.
            updateGUI(true);

        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            BW.CancelAsync();

        }

        void updateGUI(bool Running)
        {
            btnStart.Enabled = !Running;
            btnStop.Enabled = Running;
            btnClose.Enabled = !Running;
            btnCopy.Enabled = !Running;
        }

        private void PXDRealTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing during a run is refused, so the worker can finish and reset the channel.
            if (BW.IsBusy)
            {
                System.Windows.Forms.MessageBox.Show("Stop data reading first!");
                e.Cancel = true;
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            MemoryStream s = new MemoryStream();
            chartRT.ExportToImage(s, System.Drawing.Imaging.ImageFormat.Png);
            // The stream is rewound so that Bitmap reads the PNG from its start.
            s.Seek(0, SeekOrigin.Begin);

            using (Bitmap pic = new Bitmap(s))
            {
                Clipboard.SetImage(pic);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the chart above a 50-pixel button row. Close has no click handler and relies on
        /// its Cancel DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PXDRealTime));
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            this.tableLayoutBase = new TableLayoutPanel();
            this.tableLayoutButtons = new TableLayoutPanel();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnStop = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutLabels = new TableLayoutPanel();
            this.labPMax = new DevExpress.XtraEditors.LabelControl();
            this.labPMin = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnCopy = new DevExpress.XtraEditors.SimpleButton();
            this.chartRT = new DevExpress.XtraCharts.ChartControl();
            this.tableLayoutLabelTop = new TableLayoutPanel();
            this.labAlgo = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutBase.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            this.tableLayoutLabels.SuspendLayout();
            ((ISupportInitialize)(this.chartRT)).BeginInit();
            ((ISupportInitialize)(xyDiagram1)).BeginInit();
            ((ISupportInitialize)(series1)).BeginInit();
            ((ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.tableLayoutLabelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutBase
            // 
            this.tableLayoutBase.ColumnCount = 1;
            this.tableLayoutBase.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutBase.Controls.Add(this.tableLayoutButtons, 0, 1);
            this.tableLayoutBase.Controls.Add(this.chartRT, 0, 0);
            this.tableLayoutBase.Dock = DockStyle.Fill;
            this.tableLayoutBase.Location = new Point(0, 0);
            this.tableLayoutBase.Name = "tableLayoutBase";
            this.tableLayoutBase.RowCount = 2;
            this.tableLayoutBase.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutBase.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutBase.Size = new Size(624, 441);
            this.tableLayoutBase.TabIndex = 0;
            // 
            // tableLayoutButtons
            // 
            this.tableLayoutButtons.ColumnCount = 5;
            this.tableLayoutButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            this.tableLayoutButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            this.tableLayoutButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 36F));
            this.tableLayoutButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            this.tableLayoutButtons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16F));
            this.tableLayoutButtons.Controls.Add(this.btnStart, 0, 0);
            this.tableLayoutButtons.Controls.Add(this.btnStop, 1, 0);
            this.tableLayoutButtons.Controls.Add(this.tableLayoutLabels, 2, 0);
            this.tableLayoutButtons.Controls.Add(this.btnClose, 4, 0);
            this.tableLayoutButtons.Controls.Add(this.btnCopy, 3, 0);
            this.tableLayoutButtons.Dock = DockStyle.Fill;
            this.tableLayoutButtons.Location = new Point(3, 394);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutButtons.RowCount = 1;
            this.tableLayoutButtons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutButtons.Size = new Size(618, 44);
            this.tableLayoutButtons.TabIndex = 0;
            // 
            // btnStart
            // 
            this.btnStart.Dock = DockStyle.Fill;
            this.btnStart.ImageOptions.ImageUri.Uri = "arrows/next";
            this.btnStart.Location = new Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(92, 38);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "start";
            this.btnStart.Click += new EventHandler(this.btnStart_Click);
            // 
            // btnStop
            // 
            this.btnStop.Dock = DockStyle.Fill;
            this.btnStop.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnStop.ImageOptions.SvgImage")));
            this.btnStop.Location = new Point(101, 3);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new Size(92, 38);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "stop";
            this.btnStop.Click += new EventHandler(this.btnStop_Click);
            // 
            // tableLayoutLabels
            // 
            this.tableLayoutLabels.ColumnCount = 1;
            this.tableLayoutLabels.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutLabels.Controls.Add(this.tableLayoutLabelTop, 0, 0);
            this.tableLayoutLabels.Controls.Add(this.labAlgo, 0, 1);
            this.tableLayoutLabels.Dock = DockStyle.Fill;
            this.tableLayoutLabels.Location = new Point(199, 3);
            this.tableLayoutLabels.Name = "tableLayoutLabels";
            this.tableLayoutLabels.RowCount = 2;
            this.tableLayoutLabels.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutLabels.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutLabels.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutLabels.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutLabels.Size = new Size(216, 38);
            this.tableLayoutLabels.TabIndex = 3;
            // 
            // labPMax
            // 
            this.labPMax.Location = new Point(3, 3);
            this.labPMax.Name = "labPMax";
            this.labPMax.Size = new Size(26, 13);
            this.labPMax.TabIndex = 0;
            this.labPMax.Text = "Pmax";
            // 
            // labPMin
            // 
            this.labPMin.Location = new Point(111, 3);
            this.labPMin.Name = "labPMin";
            this.labPMin.Size = new Size(22, 13);
            this.labPMin.TabIndex = 1;
            this.labPMin.Text = "Pmin";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Dock = DockStyle.Fill;
            this.btnClose.Location = new Point(519, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(96, 38);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "close";
            // 
            // btnCopy
            // 
            this.btnCopy.Appearance.Options.UseTextOptions = true;
            this.btnCopy.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCopy.Dock = DockStyle.Fill;
            this.btnCopy.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCopy.ImageOptions.SvgImage")));
            this.btnCopy.Location = new Point(421, 3);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new Size(92, 38);
            this.btnCopy.TabIndex = 5;
            this.btnCopy.Text = "copy";
            this.btnCopy.Click += new EventHandler(this.btnCopy_Click);
            // 
            // chartRT
            // 
            xyDiagram1.AxisX.Title.Text = "Elapsed Time [s]";
            xyDiagram1.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.Default;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Title.Text = "Pressure [mbar]";
            xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.Default;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartRT.Diagram = xyDiagram1;
            this.chartRT.Dock = DockStyle.Fill;
            this.chartRT.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartRT.Location = new Point(3, 3);
            this.chartRT.Name = "chartRT";
            series1.Name = "Series 1";
            series1.SeriesID = 0;
            series1.View = lineSeriesView1;
            this.chartRT.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            this.chartRT.Size = new Size(618, 385);
            this.chartRT.TabIndex = 1;
            // 
            // tableLayoutLabelTop
            // 
            this.tableLayoutLabelTop.ColumnCount = 2;
            this.tableLayoutLabelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutLabelTop.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutLabelTop.Controls.Add(this.labPMin, 1, 0);
            this.tableLayoutLabelTop.Controls.Add(this.labPMax, 0, 0);
            this.tableLayoutLabelTop.Dock = DockStyle.Fill;
            this.tableLayoutLabelTop.Location = new Point(0, 0);
            this.tableLayoutLabelTop.Margin = new Padding(0);
            this.tableLayoutLabelTop.Name = "tableLayoutLabelTop";
            this.tableLayoutLabelTop.RowCount = 1;
            this.tableLayoutLabelTop.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutLabelTop.Size = new Size(216, 19);
            this.tableLayoutLabelTop.TabIndex = 2;
            // 
            // labAlgo
            // 
            this.labAlgo.Dock = DockStyle.Fill;
            this.labAlgo.Location = new Point(3, 22);
            this.labAlgo.Name = "labAlgo";
            this.labAlgo.Size = new Size(210, 13);
            this.labAlgo.TabIndex = 3;
            this.labAlgo.Text = "Algo";
            // 
            // PXDRealTime
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(624, 441);
            this.Controls.Add(this.tableLayoutBase);
            this.MinimizeBox = false;
            this.Name = "PXDRealTime";
            this.Text = "PXDRealTime";
            this.FormClosing += new FormClosingEventHandler(this.PXDRealTime_FormClosing);
            this.tableLayoutBase.ResumeLayout(false);
            this.tableLayoutButtons.ResumeLayout(false);
            this.tableLayoutLabels.ResumeLayout(false);
            this.tableLayoutLabels.PerformLayout();
            ((ISupportInitialize)(xyDiagram1)).EndInit();
            ((ISupportInitialize)(lineSeriesView1)).EndInit();
            ((ISupportInitialize)(series1)).EndInit();
            ((ISupportInitialize)(this.chartRT)).EndInit();
            this.tableLayoutLabelTop.ResumeLayout(false);
            this.tableLayoutLabelTop.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
