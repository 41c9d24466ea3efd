/*
 * Reads and sets the LOG's real-time clock through LOG.setDateTime and LOG.getDateTime. Loading
 * and both buttons go through setAndRead, which ends in a read that updates both the label and the
 * picker. The picker therefore starts from the time the LOG last reported. A failure shows a
 * message and leaves the previous display.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obdator.TORVATRO
{
    /// <summary>
    /// The LOG's real time clock: shows it, sets it to the PC's time or to the time entered.
    /// Every set is followed by a read back.
    /// </summary>
    public class RTC : Form
    {
        private LabelControl labTime;
        private DateTimePicker dtpTime;
        private SimpleButton btnSetPC;
        private SimpleButton btnSet;
        private SimpleButton btnClose;

        public RTC()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// A null time only reads the clock. The dispatch is put on the LOG first, in case an
        /// earlier PXD step left it elsewhere.
        /// </summary>
        private void setAndRead(DateTime? DT)
        {
            try
            {
                LOG.setComChannel(0);
                if (DT.HasValue)
                    LOG.setDateTime(DT.Value);
                DateTime now = LOG.getDateTime();
                this.labTime.Text = "LOG time: " + now.ToString("dd.MM.yyyy HH:mm:ss");
                // Assigning a Value outside MinDate to MaxDate throws ArgumentOutOfRangeException,
                // which the catch below reports as a communication failure.
                this.dtpTime.Value = now;
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Communication with LOG failed! {0}", ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void RTC_Load(object sender, EventArgs e)
        {
            this.setAndRead(null);
        }

        private void btnSetPC_Click(object sender, EventArgs e)
        {
            // DateTime.Now is local time, including seconds. The read that follows shows the time
            // the LOG actually holds.
            this.setAndRead(DateTime.Now);
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            // The picker's MinDate and MaxDate keep an entered time within the range the LOG
            // stores.
            this.setAndRead(this.dtpTime.Value);
        }

        private void InitializeComponent()
        {
            this.labTime = new LabelControl();
            this.dtpTime = new DateTimePicker();
            this.btnSetPC = new SimpleButton();
            this.btnSet = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.labTime.Location = new Point(20, 20);
            this.labTime.Name = "labTime";
            this.labTime.Size = new Size(300, 20);
            this.labTime.Text = "LOG time: ?";
            this.btnSetPC.Location = new Point(20, 50);
            this.btnSetPC.Name = "btnSetPC";
            this.btnSetPC.Size = new Size(300, 23);
            this.btnSetPC.Text = "Set to PC time";
            this.btnSetPC.Click += new EventHandler(this.btnSetPC_Click);
            // The LOG keeps the year as an offset from 2000 in one byte.
            this.dtpTime.Format = DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dtpTime.MinDate = new DateTime(2000, 1, 1);
            this.dtpTime.MaxDate = new DateTime(2255, 12, 31);
            this.dtpTime.Location = new Point(20, 90);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new Size(190, 20);
            this.btnSet.Location = new Point(220, 89);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new Size(100, 23);
            this.btnSet.Text = "Set";
            this.btnSet.Click += new EventHandler(this.btnSet_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(220, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 23);
            this.btnClose.Text = "close";
            this.ClientSize = new Size(340, 170);
            this.Controls.Add(this.labTime);
            this.Controls.Add(this.btnSetPC);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(RTC);
            this.Text = "Real Time Clock";
            this.Load += new EventHandler(this.RTC_Load);
            this.ResumeLayout(false);
        }
    }
}
