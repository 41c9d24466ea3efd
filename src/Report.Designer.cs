namespace obdator.TORVATRO
{
    partial class Report
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            this.tableLayoutBase = new System.Windows.Forms.TableLayoutPanel();
            this.tabMain = new DevExpress.XtraTab.XtraTabControl();
            this.pageLOG = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labPXD2Signal = new DevExpress.XtraEditors.LabelControl();
            this.labPXD2Overview = new DevExpress.XtraEditors.LabelControl();
            this.labPXD1Signal = new DevExpress.XtraEditors.LabelControl();
            this.labPXD1Overview = new DevExpress.XtraEditors.LabelControl();
            this.labLOGEventStatus = new DevExpress.XtraEditors.LabelControl();
            this.labLOGOverviewStatus = new DevExpress.XtraEditors.LabelControl();
            this.btnFillLog = new DevExpress.XtraEditors.SimpleButton();
            this.checkPXD2Signals = new DevExpress.XtraEditors.CheckEdit();
            this.checkPXD2Overview = new DevExpress.XtraEditors.CheckEdit();
            this.checkPXD1Signals = new DevExpress.XtraEditors.CheckEdit();
            this.checkPXD1Overview = new DevExpress.XtraEditors.CheckEdit();
            this.checkLogEvents = new DevExpress.XtraEditors.CheckEdit();
            this.checkLogOverview = new DevExpress.XtraEditors.CheckEdit();
            this.pagePanel = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labDmuOverview = new DevExpress.XtraEditors.LabelControl();
            this.labPanelOverview = new DevExpress.XtraEditors.LabelControl();
            this.btnFillPanel = new DevExpress.XtraEditors.SimpleButton();
            this.checkDMUOverview = new DevExpress.XtraEditors.CheckEdit();
            this.checkPanelOverview = new DevExpress.XtraEditors.CheckEdit();
            this.pagePreview = new DevExpress.XtraTab.XtraTabPage();
            this.Excel = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.tableLayoutNav = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnOpen = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.panelFileName = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDefaultFolder = new DevExpress.XtraEditors.ButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTemplateFile = new DevExpress.XtraEditors.ButtonEdit();
            this.txtReportFile = new DevExpress.XtraEditors.TextEdit();
            this.openTemplate = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.saveNew = new System.Windows.Forms.SaveFileDialog();
            this.splashMgr = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm), false, false);
            this.openExisting = new System.Windows.Forms.OpenFileDialog();
            this.tableLayoutBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.pageLOG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPXD2Signals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPXD2Overview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPXD1Signals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPXD1Overview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLogEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLogOverview.Properties)).BeginInit();
            this.pagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDMUOverview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPanelOverview.Properties)).BeginInit();
            this.pagePreview.SuspendLayout();
            this.tableLayoutNav.SuspendLayout();
            this.panelFileName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutBase
            // 
            this.tableLayoutBase.ColumnCount = 1;
            this.tableLayoutBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBase.Controls.Add(this.tabMain, 0, 1);
            this.tableLayoutBase.Controls.Add(this.tableLayoutNav, 0, 2);
            this.tableLayoutBase.Controls.Add(this.panelFileName, 0, 0);
            this.tableLayoutBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutBase.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutBase.Name = "tableLayoutBase";
            this.tableLayoutBase.RowCount = 3;
            this.tableLayoutBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutBase.Size = new System.Drawing.Size(618, 468);
            this.tableLayoutBase.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(3, 99);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedTabPage = this.pageLOG;
            this.tabMain.Size = new System.Drawing.Size(612, 326);
            this.tabMain.TabIndex = 4;
            this.tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageLOG,
            this.pagePanel,
            this.pagePreview});
            // 
            // pageLOG
            // 
            this.pageLOG.Controls.Add(this.labelControl2);
            this.pageLOG.Controls.Add(this.labelControl1);
            this.pageLOG.Controls.Add(this.labPXD2Signal);
            this.pageLOG.Controls.Add(this.labPXD2Overview);
            this.pageLOG.Controls.Add(this.labPXD1Signal);
            this.pageLOG.Controls.Add(this.labPXD1Overview);
            this.pageLOG.Controls.Add(this.labLOGEventStatus);
            this.pageLOG.Controls.Add(this.labLOGOverviewStatus);
            this.pageLOG.Controls.Add(this.btnFillLog);
            this.pageLOG.Controls.Add(this.checkPXD2Signals);
            this.pageLOG.Controls.Add(this.checkPXD2Overview);
            this.pageLOG.Controls.Add(this.checkPXD1Signals);
            this.pageLOG.Controls.Add(this.checkPXD1Overview);
            this.pageLOG.Controls.Add(this.checkLogEvents);
            this.pageLOG.Controls.Add(this.checkLogOverview);
            this.pageLOG.Name = "pageLOG";
            this.pageLOG.Size = new System.Drawing.Size(610, 301);
            this.pageLOG.Text = "LOG and PXDs";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(200, 30);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(35, 13);
            this.labelControl2.TabIndex = 20;
            this.labelControl2.Text = "Status:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(20, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(83, 13);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "Include in report:";
            // 
            // labPXD2Signal
            // 
            this.labPXD2Signal.Location = new System.Drawing.Point(200, 213);
            this.labPXD2Signal.Name = "labPXD2Signal";
            this.labPXD2Signal.Size = new System.Drawing.Size(30, 13);
            this.labPXD2Signal.TabIndex = 18;
            this.labPXD2Signal.Text = "empty";
            // 
            // labPXD2Overview
            // 
            this.labPXD2Overview.Location = new System.Drawing.Point(200, 183);
            this.labPXD2Overview.Name = "labPXD2Overview";
            this.labPXD2Overview.Size = new System.Drawing.Size(30, 13);
            this.labPXD2Overview.TabIndex = 17;
            this.labPXD2Overview.Text = "empty";
            // 
            // labPXD1Signal
            // 
            this.labPXD1Signal.Location = new System.Drawing.Point(200, 153);
            this.labPXD1Signal.Name = "labPXD1Signal";
            this.labPXD1Signal.Size = new System.Drawing.Size(30, 13);
            this.labPXD1Signal.TabIndex = 16;
            this.labPXD1Signal.Text = "empty";
            // 
            // labPXD1Overview
            // 
            this.labPXD1Overview.Location = new System.Drawing.Point(200, 123);
            this.labPXD1Overview.Name = "labPXD1Overview";
            this.labPXD1Overview.Size = new System.Drawing.Size(30, 13);
            this.labPXD1Overview.TabIndex = 15;
            this.labPXD1Overview.Text = "empty";
            // 
            // labLOGEventStatus
            // 
            this.labLOGEventStatus.Location = new System.Drawing.Point(200, 93);
            this.labLOGEventStatus.Name = "labLOGEventStatus";
            this.labLOGEventStatus.Size = new System.Drawing.Size(30, 13);
            this.labLOGEventStatus.TabIndex = 14;
            this.labLOGEventStatus.Text = "empty";
            // 
            // labLOGOverviewStatus
            // 
            this.labLOGOverviewStatus.Location = new System.Drawing.Point(200, 63);
            this.labLOGOverviewStatus.Name = "labLOGOverviewStatus";
            this.labLOGOverviewStatus.Size = new System.Drawing.Size(30, 13);
            this.labLOGOverviewStatus.TabIndex = 13;
            this.labLOGOverviewStatus.Text = "empty";
            // 
            // btnFillLog
            // 
            this.btnFillLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFillLog.ImageOptions.SvgImage")));
            this.btnFillLog.Location = new System.Drawing.Point(400, 250);
            this.btnFillLog.Name = "btnFillLog";
            this.btnFillLog.Size = new System.Drawing.Size(200, 40);
            toolTipTitleItem1.Text = "Fill report (LOG and PXDs)";
            toolTipItem1.Text = "When the button is pressed, the selected items are filled into the report.";
            toolTipItem2.ImageOptions.ImageUri.Uri = "icon%20builder/security_warningcircled2";
            toolTipItem2.Text = "Make sure that the interface cable is connected to a LOG side!";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipItem2);
            this.btnFillLog.SuperTip = superToolTip1;
            this.btnFillLog.TabIndex = 12;
            this.btnFillLog.Text = "Fill report (LOG and PXDs)";
            this.btnFillLog.Click += new System.EventHandler(this.btnFillLog_Click);
            // 
            // checkPXD2Signals
            // 
            this.checkPXD2Signals.Location = new System.Drawing.Point(20, 210);
            this.checkPXD2Signals.Name = "checkPXD2Signals";
            this.checkPXD2Signals.Properties.Caption = "PXD2 recorded signals";
            this.checkPXD2Signals.Size = new System.Drawing.Size(160, 20);
            this.checkPXD2Signals.TabIndex = 11;
            // 
            // checkPXD2Overview
            // 
            this.checkPXD2Overview.Location = new System.Drawing.Point(20, 180);
            this.checkPXD2Overview.Name = "checkPXD2Overview";
            this.checkPXD2Overview.Properties.Caption = "PXD2 overview";
            this.checkPXD2Overview.Size = new System.Drawing.Size(160, 20);
            this.checkPXD2Overview.TabIndex = 10;
            // 
            // checkPXD1Signals
            // 
            this.checkPXD1Signals.Location = new System.Drawing.Point(20, 150);
            this.checkPXD1Signals.Name = "checkPXD1Signals";
            this.checkPXD1Signals.Properties.Caption = "PXD1 recorded signals";
            this.checkPXD1Signals.Size = new System.Drawing.Size(160, 20);
            this.checkPXD1Signals.TabIndex = 9;
            // 
            // checkPXD1Overview
            // 
            this.checkPXD1Overview.Location = new System.Drawing.Point(20, 120);
            this.checkPXD1Overview.Name = "checkPXD1Overview";
            this.checkPXD1Overview.Properties.Caption = "PXD1 overview";
            this.checkPXD1Overview.Size = new System.Drawing.Size(160, 20);
            this.checkPXD1Overview.TabIndex = 8;
            // 
            // checkLogEvents
            // 
            this.checkLogEvents.Location = new System.Drawing.Point(20, 90);
            this.checkLogEvents.Name = "checkLogEvents";
            this.checkLogEvents.Properties.Caption = "LOG events";
            this.checkLogEvents.Size = new System.Drawing.Size(160, 20);
            this.checkLogEvents.TabIndex = 7;
            // 
            // checkLogOverview
            // 
            this.checkLogOverview.Location = new System.Drawing.Point(20, 60);
            this.checkLogOverview.Name = "checkLogOverview";
            this.checkLogOverview.Properties.Caption = "LOG overview";
            this.checkLogOverview.Size = new System.Drawing.Size(160, 20);
            this.checkLogOverview.TabIndex = 6;
            // 
            // pagePanel
            // 
            this.pagePanel.Controls.Add(this.labelControl3);
            this.pagePanel.Controls.Add(this.labelControl4);
            this.pagePanel.Controls.Add(this.labDmuOverview);
            this.pagePanel.Controls.Add(this.labPanelOverview);
            this.pagePanel.Controls.Add(this.btnFillPanel);
            this.pagePanel.Controls.Add(this.checkDMUOverview);
            this.pagePanel.Controls.Add(this.checkPanelOverview);
            this.pagePanel.Name = "pagePanel";
            this.pagePanel.Size = new System.Drawing.Size(610, 301);
            this.pagePanel.Text = "Panel and AISCs";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(200, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "Status:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(20, 30);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(83, 13);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "Include in report:";
            // 
            // labDmuOverview
            // 
            this.labDmuOverview.Location = new System.Drawing.Point(200, 93);
            this.labDmuOverview.Name = "labDmuOverview";
            this.labDmuOverview.Size = new System.Drawing.Size(30, 13);
            this.labDmuOverview.TabIndex = 15;
            this.labDmuOverview.Text = "empty";
            // 
            // labPanelOverview
            // 
            this.labPanelOverview.Location = new System.Drawing.Point(200, 63);
            this.labPanelOverview.Name = "labPanelOverview";
            this.labPanelOverview.Size = new System.Drawing.Size(30, 13);
            this.labPanelOverview.TabIndex = 14;
            this.labPanelOverview.Text = "empty";
            // 
            // btnFillPanel
            // 
            this.btnFillPanel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFillPanel.ImageOptions.SvgImage")));
            this.btnFillPanel.Location = new System.Drawing.Point(400, 150);
            this.btnFillPanel.Name = "btnFillPanel";
            this.btnFillPanel.Size = new System.Drawing.Size(200, 40);
            toolTipTitleItem2.Text = "Fill report (Panel and AISCs)";
            toolTipItem3.ImageOptions.ImageUri.Uri = "icon%20builder/security_warningcircled2";
            toolTipItem3.Text = "Make sure that the interface cable is connected to a PANEL side.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem3);
            this.btnFillPanel.SuperTip = superToolTip2;
            this.btnFillPanel.TabIndex = 13;
            this.btnFillPanel.Text = "Fill report (Panel and AISCs)";
            this.btnFillPanel.Click += new System.EventHandler(this.btnFillPanel_Click);
            // 
            // checkDMUOverview
            // 
            this.checkDMUOverview.Location = new System.Drawing.Point(20, 90);
            this.checkDMUOverview.Name = "checkDMUOverview";
            this.checkDMUOverview.Properties.Caption = "DMU Overview";
            this.checkDMUOverview.Size = new System.Drawing.Size(160, 20);
            this.checkDMUOverview.TabIndex = 9;
            // 
            // checkPanelOverview
            // 
            this.checkPanelOverview.Location = new System.Drawing.Point(20, 60);
            this.checkPanelOverview.Name = "checkPanelOverview";
            this.checkPanelOverview.Properties.Caption = "Panel Overview";
            this.checkPanelOverview.Size = new System.Drawing.Size(160, 20);
            this.checkPanelOverview.TabIndex = 8;
            // 
            // pagePreview
            // 
            this.pagePreview.Controls.Add(this.Excel);
            this.pagePreview.Name = "pagePreview";
            this.pagePreview.Size = new System.Drawing.Size(610, 301);
            this.pagePreview.Text = "Preview";
            // 
            // Excel
            // 
            this.Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Excel.Location = new System.Drawing.Point(0, 0);
            this.Excel.Name = "Excel";
            this.Excel.Size = new System.Drawing.Size(610, 301);
            this.Excel.TabIndex = 0;
            this.Excel.Text = "spreadsheetControl1";
            // 
            // tableLayoutNav
            // 
            this.tableLayoutNav.ColumnCount = 5;
            this.tableLayoutNav.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutNav.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutNav.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutNav.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutNav.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutNav.Controls.Add(this.btnClose, 2, 0);
            this.tableLayoutNav.Controls.Add(this.btnOpen, 1, 0);
            this.tableLayoutNav.Controls.Add(this.btnNew, 0, 0);
            this.tableLayoutNav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutNav.Location = new System.Drawing.Point(3, 431);
            this.tableLayoutNav.Name = "tableLayoutNav";
            this.tableLayoutNav.RowCount = 1;
            this.tableLayoutNav.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutNav.Size = new System.Drawing.Size(612, 34);
            this.tableLayoutNav.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(247, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(116, 28);
            toolTipTitleItem3.Text = "Close Report";
            toolTipItem4.Text = "When the button is pressed, the current report is saved and closed.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem4);
            this.btnClose.SuperTip = superToolTip3;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close report";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOpen.Location = new System.Drawing.Point(125, 3);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(116, 28);
            toolTipTitleItem4.Text = "Open existing report";
            toolTipItem5.Text = "Pressing the button reopens a report that has already been created. If data is filled in again, the old data is overwritten.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem5);
            this.btnOpen.SuperTip = superToolTip4;
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Open existing report";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnNew
            // 
            this.btnNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNew.Location = new System.Drawing.Point(3, 3);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(116, 28);
            toolTipTitleItem5.Text = "New report";
            toolTipItem6.Text = "When the button is pressed, a new, empty report is created and saved. The file name is generated automatically, but you can customize it according to your needs.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem6);
            this.btnNew.SuperTip = superToolTip5;
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "New report";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // panelFileName
            // 
            this.panelFileName.Controls.Add(this.label3);
            this.panelFileName.Controls.Add(this.txtDefaultFolder);
            this.panelFileName.Controls.Add(this.label2);
            this.panelFileName.Controls.Add(this.label1);
            this.panelFileName.Controls.Add(this.txtTemplateFile);
            this.panelFileName.Controls.Add(this.txtReportFile);
            this.panelFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFileName.Location = new System.Drawing.Point(3, 3);
            this.panelFileName.Name = "panelFileName";
            this.panelFileName.Size = new System.Drawing.Size(612, 90);
            this.panelFileName.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Default folder:";
            // 
            // txtDefaultFolder
            // 
            this.txtDefaultFolder.Location = new System.Drawing.Point(100, 61);
            this.txtDefaultFolder.Name = "txtDefaultFolder";
            this.txtDefaultFolder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDefaultFolder.Properties.ReadOnly = true;
            this.txtDefaultFolder.Size = new System.Drawing.Size(500, 20);
            toolTipTitleItem6.Text = "Default folder";
            toolTipItem7.Text = "By default, reports are saved in the directory specified here.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem7);
            this.txtDefaultFolder.SuperTip = superToolTip6;
            this.txtDefaultFolder.TabIndex = 7;
            this.txtDefaultFolder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDefaultFolder_ButtonClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Template file:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Report file:";
            // 
            // txtTemplateFile
            // 
            this.txtTemplateFile.Location = new System.Drawing.Point(100, 35);
            this.txtTemplateFile.Name = "txtTemplateFile";
            this.txtTemplateFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTemplateFile.Properties.ReadOnly = true;
            this.txtTemplateFile.Size = new System.Drawing.Size(500, 20);
            toolTipTitleItem7.Text = "Template file";
            toolTipItem8.Text = "A report requires a pre-formatted template to be legible. Select a template.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem8);
            this.txtTemplateFile.SuperTip = superToolTip7;
            this.txtTemplateFile.TabIndex = 6;
            this.txtTemplateFile.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtTemplateFile_ButtonClick);
            // 
            // txtReportFile
            // 
            this.txtReportFile.Location = new System.Drawing.Point(100, 9);
            this.txtReportFile.Name = "txtReportFile";
            this.txtReportFile.Properties.ReadOnly = true;
            this.txtReportFile.Size = new System.Drawing.Size(500, 20);
            toolTipTitleItem8.Text = "Report file\r\n";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.txtReportFile.SuperTip = superToolTip8;
            this.txtReportFile.TabIndex = 0;
            // 
            // openTemplate
            // 
            this.openTemplate.Filter = "Spreadsheet|*.xlsx";
            // 
            // saveNew
            // 
            this.saveNew.Filter = "Spreadsheet|*.xlsx";
            // 
            // splashMgr
            // 
            this.splashMgr.ClosingDelay = 50;
            // 
            // openExisting
            // 
            this.openExisting.Filter = "Spreadsheet|*.xlsx";
            // 
            // Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 468);
            this.Controls.Add(this.tableLayoutBase);
            this.MinimizeBox = false;
            this.Name = "Report";
            this.Text = "Report";
            this.Load += new System.EventHandler(this.Report_Load);
            this.tableLayoutBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.pageLOG.ResumeLayout(false);
            this.pageLOG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkPXD2Signals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPXD2Overview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPXD1Signals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPXD1Overview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLogEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLogOverview.Properties)).EndInit();
            this.pagePanel.ResumeLayout(false);
            this.pagePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkDMUOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPanelOverview.Properties)).EndInit();
            this.pagePreview.ResumeLayout(false);
            this.tableLayoutNav.ResumeLayout(false);
            this.panelFileName.ResumeLayout(false);
            this.panelFileName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportFile.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutBase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutNav;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnOpen;
        private DevExpress.XtraEditors.TextEdit txtReportFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openTemplate;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage pageLOG;
        private DevExpress.XtraEditors.SimpleButton btnFillLog;
        private DevExpress.XtraEditors.CheckEdit checkPXD2Signals;
        private DevExpress.XtraEditors.CheckEdit checkPXD2Overview;
        private DevExpress.XtraEditors.CheckEdit checkPXD1Signals;
        private DevExpress.XtraEditors.CheckEdit checkPXD1Overview;
        private DevExpress.XtraEditors.CheckEdit checkLogEvents;
        private DevExpress.XtraEditors.CheckEdit checkLogOverview;
        private DevExpress.XtraTab.XtraTabPage pagePanel;
        private DevExpress.XtraEditors.CheckEdit checkDMUOverview;
        private DevExpress.XtraEditors.CheckEdit checkPanelOverview;
        private DevExpress.XtraEditors.ButtonEdit txtDefaultFolder;
        private DevExpress.XtraEditors.ButtonEdit txtTemplateFile;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelFileName;
        private DevExpress.XtraTab.XtraTabPage pagePreview;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl Excel;
        private System.Windows.Forms.SaveFileDialog saveNew;
        private DevExpress.XtraEditors.LabelControl labLOGEventStatus;
        private DevExpress.XtraEditors.LabelControl labLOGOverviewStatus;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashMgr;
        private DevExpress.XtraEditors.LabelControl labPXD1Overview;
        private DevExpress.XtraEditors.LabelControl labPXD2Signal;
        private DevExpress.XtraEditors.LabelControl labPXD2Overview;
        private DevExpress.XtraEditors.LabelControl labPXD1Signal;
        private System.Windows.Forms.OpenFileDialog openExisting;
        private DevExpress.XtraEditors.SimpleButton btnFillPanel;
        private DevExpress.XtraEditors.LabelControl labDmuOverview;
        private DevExpress.XtraEditors.LabelControl labPanelOverview;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
