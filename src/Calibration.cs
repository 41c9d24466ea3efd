/*
 * Reads a PXD's calibration through PXDSettings.runOnPxd and shows it in a property grid, which
 * edits that same object in place. The write button sends the edited object back to the PXD and
 * then reads it again inside the same runOnPxd job, so the grid ends up showing what the PXD
 * holds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;

namespace obdator.TORVATRO
{
    /// <summary>
    /// Shows a PXD's calibration in a property grid and writes the edited values back, then
    /// reads them again. The dispatch is back on the LOG after every step, also after errors.
    /// </summary>
    public class Calibration : Form
    {
        private int PXD12;
        /// <summary>
        /// Cal is the object the grid edits directly. btnWrite_Click therefore writes whatever the
        /// user changed, and read replaces Cal with a fresh copy.
        /// </summary>
        private PXD.Calibration Cal;
        private PropertyGridControl propGrid;
        private PropertyDescriptionControl propDescription;
        private SimpleButton btnWrite;
        private SimpleButton btnClose;

        public Calibration(int PXD12)
        {
            this.InitializeComponent();
            this.PXD12 = PXD12;
            this.Text = string.Format("PXD{0} calibration", PXD12);
        }

        private void read()
        {
            Comm.open();
            this.Cal = PXD.getCalibration();
            Comm.close();
            this.propGrid.SelectedObject = this.Cal;
        }

        private void Calibration_Load(object sender, EventArgs e)
        {
            // If the first read fails, runOnPxd has already shown the error, and the dialog closes
            // instead of showing an empty grid.
            if (!PXDSettings.runOnPxd(this.PXD12, this.read))
                this.Close();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            PXDSettings.runOnPxd(this.PXD12, () =>
            {
                Comm.open();
                this.Cal.writeToPXD();
                // Reading back replaces Cal, so the grid shows the values the PXD returned after
                // the write, not the values that were typed.
                this.read();
            });
        }

        private void InitializeComponent()
        {
            this.propGrid = new PropertyGridControl();
            this.propDescription = new PropertyDescriptionControl();
            this.btnWrite = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.SuspendLayout();
            this.propGrid.Location = new Point(12, 12);
            this.propGrid.Name = "propGrid";
            this.propGrid.Size = new Size(460, 330);
            this.propDescription.Location = new Point(12, 348);
            this.propDescription.Name = "propDescription";
            this.propDescription.PropertyGrid = this.propGrid;
            this.propDescription.Size = new Size(460, 60);
            this.btnWrite.Location = new Point(262, 418);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new Size(100, 23);
            this.btnWrite.Text = "write";
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(372, 418);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(100, 23);
            this.btnClose.Text = "close";
            this.ClientSize = new Size(484, 453);
            this.Controls.Add(this.propGrid);
            this.Controls.Add(this.propDescription);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(Calibration);
            this.Load += new EventHandler(this.Calibration_Load);
            this.ResumeLayout(false);
        }
    }
}
