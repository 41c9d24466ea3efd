/*
 * Dialog where a user gets a node ID for a chosen license level, enters an activation code, and
 * sees the resulting license level. The ID is recomputed from the combo text on load and on each
 * level change. Activating saves the code to application settings and then re-checks it, so the
 * next load evaluates the same stored code.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using obdator.TORVATRO.Properties;

namespace obdator.TORVATRO
{
    public class License : Form
    {
        private IContainer components = null;
        private TextEdit txtNodeID;
        private SimpleButton btnCopyClip;
        private LabelControl labelControl1;
        private TextEdit txtActivationCode;
        private LabelControl labelControl2;
        private SimpleButton btnActivate;
        private LabelControl labelControl3;
        private TextEdit txtLicLevel;
        private LabelControl labelControl4;
        private SimpleButton btnDone;
        private ComboBoxEdit comboLevel;
        private LabelControl labelControl5;

        public License()
        {
            this.InitializeComponent();
        }

        private void License_Load(object sender, EventArgs e)
        {
            this.txtNodeID.Text = Crypto.getMachineID(this.comboLevel.Text);
            // Shows the level for the previously saved code before any new code is entered.
            this.txtLicLevel.Text = Crypto.checkNodeLicense(Settings.Default.ActivationHash).ToString();
        }

        private void btnCopyClip_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(this.txtNodeID.Text);
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // The entered text is saved unvalidated, so the check below reads the stored value.
            Settings.Default.ActivationHash = this.txtActivationCode.Text;
            Settings.Default.Save();
            this.txtLicLevel.Text = Crypto.checkNodeLicense(Settings.Default.ActivationHash).ToString();
        }

        private void comboLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            this.txtNodeID.Text = Crypto.getMachineID(this.comboLevel.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// comboLevel starts at Standard with its text editor hidden, limiting input to the three
        /// listed levels; btnDone closes with DialogResult.OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtNodeID = new TextEdit();
            this.btnCopyClip = new SimpleButton();
            this.labelControl1 = new LabelControl();
            this.txtActivationCode = new TextEdit();
            this.labelControl2 = new LabelControl();
            this.btnActivate = new SimpleButton();
            this.labelControl3 = new LabelControl();
            this.txtLicLevel = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.btnDone = new SimpleButton();
            this.comboLevel = new ComboBoxEdit();
            this.labelControl5 = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)this.txtNodeID.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtActivationCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLicLevel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.comboLevel.Properties).BeginInit();
            this.SuspendLayout();
            this.txtNodeID.Location = new Point(20, 39);
            this.txtNodeID.Name = "txtNodeID";
            this.txtNodeID.Properties.ReadOnly = true;
            this.txtNodeID.Size = new Size(400, 20);
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem1 = new ToolTipTitleItem();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            toolTipTitleItem1.Text = "Node-ID";
            toolTipItem1.Text = "Unique identifier of the computer and user.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.txtNodeID.SuperTip = superToolTip1;
            this.txtNodeID.TabIndex = 0;
            this.btnCopyClip.Location = new Point(20, 91);
            this.btnCopyClip.Name = "btnCopyClip";
            this.btnCopyClip.Size = new Size(400, 23);
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem2 = new ToolTipTitleItem();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            toolTipTitleItem2.Text = "Copy node ID code\r\n";
            toolTipItem2.Text = "Copies the node ID code to the clipboard. Send the code to TORVATRO to receive an activation code.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCopyClip.SuperTip = superToolTip2;
            this.btnCopyClip.TabIndex = 2;
            this.btnCopyClip.Text = "Copy node ID to clipboard";
            this.btnCopyClip.Click += new EventHandler(this.btnCopyClip_Click);
            this.labelControl1.Location = new Point(20, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(44, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Node-ID:";
            this.txtActivationCode.Location = new Point(20, 198);
            this.txtActivationCode.Name = "txtActivationCode";
            this.txtActivationCode.Size = new Size(400, 20);
            SuperToolTip superToolTip3 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem3 = new ToolTipTitleItem();
            ToolTipItem toolTipItem3 = new ToolTipItem();
            toolTipTitleItem3.Text = "Activation code";
            toolTipItem3.Text = "Insert the activation code received from TORVATRO here.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.txtActivationCode.SuperTip = superToolTip3;
            this.txtActivationCode.TabIndex = 4;
            this.labelControl2.Location = new Point(20, 179);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(78, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Activation code:";
            this.btnActivate.Location = new Point(20, 224);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new Size(400, 23);
            SuperToolTip superToolTip4 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem4 = new ToolTipTitleItem();
            ToolTipItem toolTipItem4 = new ToolTipItem();
            toolTipTitleItem4.Text = "Activation";
            toolTipItem4.Text = "Activate your license.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnActivate.SuperTip = superToolTip4;
            this.btnActivate.TabIndex = 6;
            this.btnActivate.Text = "activate";
            this.btnActivate.Click += new EventHandler(this.btnActivate_Click);
            this.labelControl3.Location = new Point(20, 256);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(101, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Current license level:";
            this.txtLicLevel.Location = new Point(146, 253);
            this.txtLicLevel.Name = "txtLicLevel";
            this.txtLicLevel.Properties.ReadOnly = true;
            this.txtLicLevel.Size = new Size(100, 20);
            SuperToolTip superToolTip5 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem5 = new ToolTipTitleItem();
            ToolTipItem toolTipItem5 = new ToolTipItem();
            toolTipTitleItem5.Text = "Llicense level";
            toolTipItem5.Text = "Your current license level.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.txtLicLevel.SuperTip = superToolTip5;
            this.txtLicLevel.TabIndex = 8;
            this.labelControl4.Location = new Point(20, 138);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(238, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "E-mail node-ID to TORVATRO to get an activation code.";
            this.btnDone.DialogResult = DialogResult.OK;
            this.btnDone.Location = new Point(318, 320);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new Size(102, 23);
            this.btnDone.TabIndex = 10;
            this.btnDone.Text = "done";
            this.comboLevel.EditValue = "Standard";
            this.comboLevel.Location = new Point(146, 65);
            this.comboLevel.Name = "comboLevel";
            this.comboLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
         new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.comboLevel.Properties.Items.AddRange(new object[3]
            {
         "Standard",
         "Pro",
         "Guru"
            });
            this.comboLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboLevel.Size = new Size(100, 20);
            this.comboLevel.TabIndex = 11;
            this.comboLevel.SelectedValueChanged += new EventHandler(this.comboLevel_SelectedValueChanged);
            this.labelControl5.Location = new Point(20, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(116, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Requested license level:";
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(434, 355);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.comboLevel);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtLicLevel);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtActivationCode);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCopyClip);
            this.Controls.Add(this.txtNodeID);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = nameof(License);
            this.Text = nameof(License);
            this.Load += new EventHandler(this.License_Load);
            ((System.ComponentModel.ISupportInitialize)this.txtNodeID.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtActivationCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLicLevel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.comboLevel.Properties).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
