/*
 * Plots a downloaded PXD signal memory as a line chart of pressure over time, with the base clock,
 * the event counter and Pmax shown in a label underneath.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using obdator.TORVATRO.CL;

namespace obdator.TORVATRO
{
    /// <summary>
    /// The pressure curve of a downloaded PXD memory, with its base clock, counter and Pmax.
    /// </summary>
    public class MemGraph : Form
    {
        private ChartControl chartMem;
        private LabelControl labInfo;

        public MemGraph(PXD.SignalMemory SM)
        {
            this.InitializeComponent();
            PlotXY plot = new PlotXY(this.chartMem, 0);
            foreach (MeasPoint p in SM.Signal)
            {
                // Null entries in SM.Signal are skipped. The array's full length is passed to
                // addWithLimit as its limit.
                if (p != null)
                    plot.addWithLimit(p, SM.Signal.Length);
            }
            this.labInfo.Text = string.Format("Base clock: {0}    Event counter: {1}    Pmax: {2} mbar", SM.BaseClockCaption, SM.IncrementCaption, SM.PMax);
        }

        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            this.chartMem = new ChartControl();
            this.labInfo = new LabelControl();
            this.SuspendLayout();
            xyDiagram1.AxisX.Title.Text = "Time [ms]";
            xyDiagram1.AxisY.Title.Text = "Pressure [mbar]";
            this.chartMem.Diagram = xyDiagram1;
            this.chartMem.Dock = DockStyle.Fill;
            this.chartMem.Name = "chartMem";
            this.chartMem.Series.Add(new Series { Name = "Pressure", View = new LineSeriesView() });
            this.labInfo.Dock = DockStyle.Bottom;
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new Size(624, 24);
            this.ClientSize = new Size(624, 441);
            this.Controls.Add(this.chartMem);
            this.Controls.Add(this.labInfo);
            this.MinimizeBox = false;
            this.Name = nameof(MemGraph);
            this.ResumeLayout(false);
        }
    }
}
