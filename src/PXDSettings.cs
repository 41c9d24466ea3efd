/*
 * Reads a PXD's settings over the serial line and builds one captioned editor per setting once
 * read has finished in Load. It then copies the edited values back into the same object S and
 * writes it. Every device step goes through runOnPxd, which Calibration also uses. runOnPxd
 * switches the LOG's com channel to the PXD, waits, runs the job and switches back, also after a
 * failure. Which editors exist depends on whether read created SettingsV1 or SettingsV2, and
 * btnWrite_Click reads only that version's editors.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace obdator.TORVATRO
{
    /// <summary>
    /// Reads a PXD's settings, V1 (firmware below 2.00, with dP, dt and filter) or V2 (base line,
    /// peak line and integral), lets the user edit them and writes them back. Closes with OK only
    /// after a write.
    /// </summary>
    public class PXDSettings : Form
    {
        private int PXD12;
        private PXD.Settings S;
        /// <summary>
        /// Row counts the rows that add has placed. Each new row sits 30 pixels below the previous
        /// one.
        /// </summary>
        private int Row;
        private ComboBoxEdit comboBaseClock;
        private ComboBoxEdit comboFilter;
        private ComboBoxEdit comboBaseLine;
        private ComboBoxEdit comboPeakLine;
        private NumericUpDown numDeltaP;
        private NumericUpDown numDeltaT;
        private NumericUpDown numIntegral;
        private NumericUpDown numPstat;
        private SimpleButton btnWrite;
        private SimpleButton btnCancel;

        public PXDSettings(int PXD12)
        {
            this.InitializeComponent();
            this.PXD12 = PXD12;
            this.Text = string.Format("PXD{0} settings", PXD12);
        }

        /// <summary>
        /// Runs Job with the dispatch on the PXD and puts it back on the LOG afterwards, also
        /// after an error, which is shown. True if Job went through.
        /// </summary>
        internal static bool runOnPxd(int PXD12, Action Job)
        {
            try
            {
                // The channel number is the PXD number. Channel 0 puts the dispatch back on the
                // LOG, as RTC also does.
                LOG.setComChannel((ushort)PXD12);
                // Job starts only one second after the channel switch, and the switch back comes
                // 300 ms after Job ends.
                Thread.Sleep(1000);
                Job();
                Thread.Sleep(300);
                LOG.setComChannel(0);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the channel switch or from Job ends up here, including the
                // answer checks in LegacyTelegram.sendRecTele.
                MessageBox.Show(string.Format("Communication with PXD{0} failed! {1}", PXD12, ex.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                try
                {
                    // The switch back is tried even after a failure. If it fails too, that second
                    // error is swallowed, so only the first one is shown and false is returned.
                    LOG.setComChannel(0);
                }
                catch { }
                return false;
            }
        }

        private void read()
        {
            Comm.open();
            // The whole answer goes to the settings constructor. The 16-bit value at data offset 4
            // selects SettingsV1 when it is below 200, and SettingsV2 otherwise.
            LegacyTelegram T = new LegacyTelegram(90, 68).sendRecTele();
            if (T.getU16FromTeleData(4) < 200)
            {
                // Keeps the 300 ms gap between two requests; the filter is not in the overview.
                Thread.Sleep(300);
                // Filter comes from a second request, PXD.getFilter, while the port is still open.
                this.S = new PXD.SettingsV1(T) { Filter = PXD.getFilter() };
            }
            else
                this.S = new PXD.SettingsV2(T);
            Comm.close();
        }

        private void PXDSettings_Load(object sender, EventArgs e)
        {
            if (!runOnPxd(this.PXD12, this.read))
            {
                this.Close();
                return;
            }
            // Base clock and Pstatic rows exist for both versions. The editors of the other
            // version stay null, which is why btnWrite_Click branches on the same type test.
            this.comboBaseClock = this.add("Base clock", this.combo(PXD.BaseClockItems, this.S.BaseClock));
            if (this.S is PXD.SettingsV1 v1)
            {
                this.numDeltaP = this.add("dP dynamic [mbar]", this.num(v1.DeltaP));
                this.numDeltaT = this.add("dt dynamic [base clocks]", this.num(v1.DeltaT));
                this.comboFilter = this.add("Filter", this.combo(PXD.SettingsV1.FilterItems, v1.Filter));
            }
            else
            {
                PXD.SettingsV2 v2 = (PXD.SettingsV2)this.S;
                this.comboBaseLine = this.add("Base line", this.combo(PXD.BaseLineItems, v2.BaseLine));
                this.comboPeakLine = this.add("Peak line", this.combo(PXD.PeakLineItems, v2.PeakLine));
                this.numIntegral = this.add("Integral", this.num(v2.Integral));
            }
            this.numPstat = this.add("Pstatic [mbar]", this.num(this.S.Pstat));
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // The values are copied into S before the write. If the write fails, S keeps the
            // edited values and the dialog stays open for another try.
            this.S.BaseClock = value(this.comboBaseClock, this.S.BaseClock);
            // The cast cannot overflow, because num caps the editor at ushort.MaxValue and the
            // NumericUpDown default minimum is 0.
            this.S.Pstat = (ushort)this.numPstat.Value;
            Action write;
            if (this.S is PXD.SettingsV1 v1)
            {
                v1.DeltaP = (ushort)this.numDeltaP.Value;
                v1.DeltaT = (ushort)this.numDeltaT.Value;
                v1.Filter = value(this.comboFilter, v1.Filter);
                write = v1.writeToPXD;
            }
            else
            {
                PXD.SettingsV2 v2 = (PXD.SettingsV2)this.S;
                v2.BaseLine = value(this.comboBaseLine, v2.BaseLine);
                v2.PeakLine = value(this.comboPeakLine, v2.PeakLine);
                v2.Integral = (ushort)this.numIntegral.Value;
                write = v2.writeToPXD;
            }
            // DialogResult is set only on success, and setting it closes the modal form with OK.
            if (runOnPxd(this.PXD12, write))
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A device value missing from the table leaves the combo empty and is written back
        /// unchanged.
        /// </summary>
        private static ushort value(ComboBoxEdit Combo, ushort Old)
        {
            // Example: a device value of 7 that is not in the table leaves SelectedItem null, so
            // Old, which is 7, is returned.
            return (Combo.SelectedItem as Option)?.Value ?? Old;
        }

        private ComboBoxEdit combo(Option[] Items, ushort Value)
        {
            ComboBoxEdit c = new ComboBoxEdit();
            c.Properties.Items.AddRange(Items);
            // FirstOrDefault gives null when no Option has this value, which leaves the combo with
            // nothing selected.
            c.SelectedItem = Items.FirstOrDefault(o => o.Value == Value);
            return c;
        }

        private NumericUpDown num(ushort Value)
        {
            // Maximum is assigned before Value, because NumericUpDown throws for a Value above its
            // current Maximum, which is 100 by default.
            return new NumericUpDown { Maximum = ushort.MaxValue, Value = Value };
        }

        private T add<T>(string Caption, T Editor) where T : Control
        {
            // The rows start at y = 20, 50, 80 and so on. Five rows at most end at y = 140, above
            // the buttons at 180. Captions sit 3 pixels lower to line up with the editor text.
            int y = 20 + 30 * this.Row++;
            this.Controls.Add(new LabelControl { Text = Caption, Location = new Point(20, y + 3), Size = new Size(150, 20) });
            Editor.Location = new Point(180, y);
            Editor.Size = new Size(180, 20);
            this.Controls.Add(Editor);
            return Editor;
        }

        private void InitializeComponent()
        {
            this.btnWrite = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            this.btnWrite.Location = new Point(150, 180);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new Size(100, 23);
            this.btnWrite.Text = "write";
            this.btnWrite.Click += new EventHandler(this.btnWrite_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(260, 180);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 23);
            this.btnCancel.Text = "cancel";
            this.ClientSize = new Size(380, 220);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(PXDSettings);
            this.Load += new EventHandler(this.PXDSettings_Load);
            this.ResumeLayout(false);
        }
    }
}
