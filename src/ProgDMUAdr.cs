/*
 * Lets the user pick a bus address from 1 to 20 and sends it in a single LegacyTelegram request.
 * It then shows the serial number from the answer, or the error text, in a read-only box. The port
 * is opened and closed around each click.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obdator.TORVATRO
{
    /// <summary>
    /// Dialog that gives the AISC on the panel's programming connector a bus address (Panel
    /// command 0x30) and shows the serial number it answered with.
    /// </summary>
    public class ProgDMUAdr : Form
    {
        private LabelControl labelControl1;
        private ComboBoxEdit comboAddress;
        private SimpleButton btnProgram;
        private LabelControl labelControl2;
        private TextEdit txtResult;
        private SimpleButton btnClose;

        public ProgDMUAdr()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sends the chosen address to the panel and shows the serial number the programmed unit
        /// answered with, or the error message when the panel did not answer.
        /// </summary>
        private void btnProgram_Click(object sender, EventArgs e)
        {
            // EditValue starts as the int 1, the list holds the ints 1 to 20, and the text editor
            // is hidden. The conversion therefore only ever sees one of those numbers.
            ushort address = Convert.ToUInt16(this.comboAddress.EditValue);
            try
            {
                Comm.open();
                // The address goes out as two little-endian data bytes. The serial number is read
                // from the first two data bytes of the answer.
                LegacyTelegram rx = new LegacyTelegram(0x78, 0x30, address).sendRecTele();
                this.txtResult.Text = string.Format("Unit SN {0} now at address {1}", rx.getU16FromTeleData(0), address);
            }
            catch (Exception ex)
            {
                this.txtResult.Text = ex.Message;
            }
            finally
            {
                // The port is closed on both paths, after a success and after an error.
                Comm.close();
            }
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new LabelControl();
            this.comboAddress = new ComboBoxEdit();
            this.btnProgram = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.txtResult = new TextEdit();
            this.btnClose = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)this.comboAddress.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtResult.Properties).BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(20, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(100, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "New AISC address:";
            this.comboAddress.EditValue = 1;
            this.comboAddress.Location = new Point(146, 20);
            this.comboAddress.Name = "comboAddress";
            this.comboAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.comboAddress.Properties.Items.AddRange(Enumerable.Range(1, 20).Cast<object>().ToArray());
            this.comboAddress.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboAddress.Size = new Size(100, 20);
            this.comboAddress.TabIndex = 1;
            this.btnProgram.Location = new Point(20, 52);
            this.btnProgram.Name = "btnProgram";
            this.btnProgram.Size = new Size(300, 23);
            this.btnProgram.TabIndex = 2;
            this.btnProgram.Text = "Program the unit on the programming connector";
            this.btnProgram.Click += new EventHandler(this.btnProgram_Click);
            this.labelControl2.Location = new Point(20, 94);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(40, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Result:";
            this.txtResult.Location = new Point(80, 91);
            this.txtResult.Name = "txtResult";
            this.txtResult.Properties.ReadOnly = true;
            this.txtResult.Size = new Size(240, 20);
            this.txtResult.TabIndex = 4;
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(218, 130);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(102, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "close";
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 165);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.btnProgram);
            this.Controls.Add(this.comboAddress);
            this.Controls.Add(this.labelControl1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(ProgDMUAdr);
            this.Text = "Program AISC address";
            ((System.ComponentModel.ISupportInitialize)this.comboAddress.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtResult.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
