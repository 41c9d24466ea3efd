using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace obdator.TORVATRO
{
    /// <summary>
    /// Modal dialog that walks the index range Min..Max on the UI thread, one DoWork call per
    /// index: e.Result comes in holding the index and goes out holding the text to show. Ends
    /// with OK (range done or stop()), Abort (abort button) or No (a step threw; see ErrorText).
    /// </summary>
    public class Progress : Form
    {
        public event EventHandler<DoWorkEventArgs> DoWork;

        public string ErrorText { get; private set; } = "";

        private int Min;
        private int Max;
        private bool Ended;
        private Label labText;
        private ProgressBar progressBar;
        private Button btnAbort;

        public Progress(string Caption, int Min, int Max)
        {
            this.InitializeComponent();
            this.Text = Caption;
            this.Min = Min;
            this.Max = Max;
            this.progressBar.Maximum = Math.Max(Max - Min + 1, 1);
        }

        private void Progress_Shown(object sender, EventArgs e)
        {
            for (int i = this.Min; i <= this.Max && !this.Ended; i++)
            {
                DoWorkEventArgs args = new DoWorkEventArgs(i) { Result = i };
                try
                {
                    this.DoWork?.Invoke(this, args);
                }
                catch (Exception ex)
                {
                    this.ErrorText = ex.Message;
                    this.end(DialogResult.No);
                    return;
                }
                this.labText.Text = Convert.ToString(args.Result);
                this.progressBar.Value = i - this.Min + 1;
                // Lets the abort button be clicked between two steps.
                Application.DoEvents();
            }
            this.end(DialogResult.OK);
        }

        /// <summary>
        /// Ends the walk after the current step; the dialog closes with OK.
        /// </summary>
        public void stop()
        {
            this.end(DialogResult.OK);
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            this.end(DialogResult.Abort);
        }

        private void end(DialogResult Result)
        {
            if (this.Ended)
                return;
            this.Ended = true;
            this.DialogResult = Result;
        }

        private void InitializeComponent()
        {
            this.labText = new Label();
            this.progressBar = new ProgressBar();
            this.btnAbort = new Button();
            this.SuspendLayout();
            this.labText.Location = new Point(12, 12);
            this.labText.Size = new Size(360, 20);
            this.progressBar.Location = new Point(12, 40);
            this.progressBar.Size = new Size(360, 20);
            this.btnAbort.Location = new Point(272, 72);
            this.btnAbort.Size = new Size(100, 23);
            this.btnAbort.Text = "abort";
            this.btnAbort.Click += new EventHandler(this.btnAbort_Click);
            this.ClientSize = new Size(384, 107);
            this.Controls.Add(this.labText);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnAbort);
            this.CancelButton = this.btnAbort;
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = nameof(Progress);
            this.Shown += new EventHandler(this.Progress_Shown);
            this.ResumeLayout(false);
        }
    }
}
