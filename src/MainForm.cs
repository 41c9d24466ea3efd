/*
 * The main window of the tool: an accordion on the left starts actions, and a tab control on the
 * right shows their results in property grids, a vertical grid and an event grid. Most handlers
 * follow the same pattern: show a wait form, read a status object through a static helper (Panel,
 * AISC, LOG, PXD), bind it to a grid, and always switch to the matching tab and close the wait
 * form in a finally block. Any PXD access first selects channel 1 or 2 with LOG.setComChannel,
 * pauses, and sets channel 0 again afterwards, including on failure. The chosen COM port is kept
 * in application settings and passed to Comm. The license level decides which accordion groups are
 * enabled.
 */
using System;
using System.IO.Ports;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace obdator.TORVATRO {
	/// <summary>
	/// Holds no state of its own beyond its controls; device data lives in the objects returned by
	/// the static helpers and bound to the grids.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBase;
		private DevExpress.XtraTab.XtraTabControl tabMain;
		private DevExpress.XtraTab.XtraTabPage pageLOG;
		private DevExpress.XtraTab.XtraTabPage pagePXD1;
		private DevExpress.XtraTab.XtraTabPage pagePXD2;
		private DevExpress.XtraTab.XtraTabPage pagePanel;
		private DevExpress.XtraTab.XtraTabPage pageAISC;
		private DevExpress.XtraBars.Navigation.AccordionControl Accordion;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElementComPort;
		/// <summary>
		/// Its item list is filled only when the drop-down opens, and free typing is disabled, so
		/// only a listed port name can be selected.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit comboPort;
		private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupLOG;
		private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator2;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupPanel;
		private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator3;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemPanelOverview;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemScanAISC;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupAISC;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemRefreshAISC;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemLOGOverview;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propGridLOG;
		private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionLOG;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemRTC;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupPXD1;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupPXD2;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemPXD1Overview;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridPXD1;
		private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionPXD1;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemSettingsPXD1;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupAdvancedPXD1;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemClearMemPXD1;
		private DevExpress.XtraTab.XtraTabPage pageStart;
		private System.Windows.Forms.Panel panelImage;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.MemoEdit memoEditInfo;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemPXD2Overview;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridPXD2;
		private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionPXD2;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemSettingsPXD2;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupReport;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElementCreate;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupAdvancedPXD2;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemClearMemPXD2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propGridPanel;
		private DevExpress.XtraVerticalGrid.PropertyDescriptionControl propertyDescriptionControl1;
		/// <summary>
		/// Bound to statusAISCBindingSource at design time, but Scan replaces the data source with
		/// the list returned by AISC.getActiveAISC.
		/// </summary>
		private DevExpress.XtraVerticalGrid.VGridControl VGrid;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAddress;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSN;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUCap1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowUCap2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowULine;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCharge;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLock;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIgn1Err;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIgn2Err;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPressErr;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCRCErr;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowComErr;
		/// <summary>
		/// Only a design-time binding for VGrid; it stops being used once a scan assigns a new data
		/// source.
		/// </summary>
		private System.Windows.Forms.BindingSource statusAISCBindingSource;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupLicense;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemLicKey;
		private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
		/// <summary>
		/// The four memory buttons of each PXD start disabled and are enabled only by a successful
		/// overview read.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnPxd1Mem1;
		private DevExpress.XtraEditors.SimpleButton btnPxd1Mem4;
		private DevExpress.XtraEditors.SimpleButton btnPxd1Mem3;
		private DevExpress.XtraEditors.SimpleButton btnPxd1Mem2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
		private DevExpress.XtraEditors.SimpleButton btnPxd2Mem4;
		private DevExpress.XtraEditors.SimpleButton btnPxd2Mem3;
		private DevExpress.XtraEditors.SimpleButton btnPxd2Mem2;
		private DevExpress.XtraEditors.SimpleButton btnPxd2Mem1;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemPXD1RT;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemPXD2RT;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemPXD1Cal;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElemPXD2Cal;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private DevExpress.XtraEditors.SimpleButton btnLoadEvents;
		private DevExpress.XtraGrid.GridControl gridEvents;
		/// <summary>
		/// Design-time binding for gridEvents; loading events replaces it with a plain LogEntry
		/// array.
		/// </summary>
		private System.Windows.Forms.BindingSource logEntryBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
		private DevExpress.XtraGrid.Columns.GridColumn colPXD;
		private DevExpress.XtraGrid.Columns.GridColumn colLOG;
		private DevExpress.XtraGrid.Columns.GridColumn colInputs;
		private DevExpress.XtraEditors.SimpleButton btnCopyClip;
		/// <summary>
		/// Created with the WaitForm type; handlers pair ShowWaitForm with CloseWaitForm in a
		/// finally block so the wait form cannot stay open after an exception.
		/// </summary>
		private DevExpress.XtraSplashScreen.SplashScreenManager splashMgr;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accGroupMaintenance;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElementProgAiscAddr;
		private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator5;

		public MainForm() {
			InitializeComponent();
			// Runs after InitializeComponent because that method sets a fixed title, which would
			// otherwise replace the one that includes the assembly version.
			this.Text = string.Format("TORVATRO PLOG for Legacy V{0}", typeof(MainForm).Assembly.GetName().Version);
		}
		/// <summary>
		/// Startup order matters: the port setting is made valid, Comm is initialised with it, and
		/// only then are the menus gated by license.
		/// </summary>
		private void MainForm_Load(object sender, EventArgs e) {
			// Any stored port that does not begin with "COM" is replaced by COM3 and saved at
			// once, so Comm.init always receives a COM name.
			if (!Properties.Settings.Default.ComPort.StartsWith("COM")) {
				Properties.Settings.Default.ComPort = "COM3";
				Properties.Settings.Default.Save();
			}
			// ApplicationSettingsBase.Upgrade carries stored values into the current settings
			// store; clearing the flag and saving makes this happen only once.
			if (Properties.Settings.Default.UpdateRequired) {									//Check for update request
				Properties.Settings.Default.Upgrade();
				Properties.Settings.Default.UpdateRequired = false;
				Properties.Settings.Default.Save();
			}
			comboPort.EditValue = Properties.Settings.Default.ComPort;
			Comm.init(Properties.Settings.Default.ComPort);
			updateLicenseLevel();
		}
		#region Common
		/// <summary>
		/// Runs each time the drop-down opens, so ports added or removed since the last look are
		/// listed; with no ports the list is empty.
		/// </summary>
		private void comboPort_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e) {
			string[] ports=SerialPort.GetPortNames();
			comboPort.Properties.Items.Clear();
			comboPort.Properties.Items.AddRange(ports);
		}

		/// <summary>
		/// Saves the choice first, then hands it to Comm, so the next start opens the same port.
		/// </summary>
		private void comboPort_Properties_EditValueChanged(object sender, EventArgs e) {
			Properties.Settings.Default.ComPort = comboPort.EditValue.ToString();		//save selected port
			Properties.Settings.Default.Save();
			Comm.setPortName(Properties.Settings.Default.ComPort);
		}
		/// <summary>
		/// On failure the grid is cleared so that no earlier panel status is shown as current; the
		/// Panel tab is selected either way.
		/// </summary>
		private void accElemPanelOverview_Click(object sender, EventArgs e) {
			splashMgr.ShowWaitForm();
			splashMgr.SetWaitFormDescription("Reading Panel overview");
			try {
				propGridPanel.SelectedObject = Panel.getStatusPanel();
			} catch (Exception ex) {
				propGridPanel.SelectedObject = null;
				System.Windows.Forms.MessageBox.Show(string.Format("Communication with panel failed!: {0}", ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			} finally {
				tabMain.SelectedTabPage = pagePanel;
				splashMgr.CloseWaitForm();
			}
		}

		/// <summary>
		/// No wait form here; a failed scan clears the grid rather than keeping the previous device
		/// list.
		/// </summary>
		private void accElemScanAISC_Click(object sender, EventArgs e) {
			try {
				VGrid.DataSource = AISC.getActiveAISC();
			} catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(string.Format("Communication with panel failed!: {0}", ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				VGrid.DataSource = null;
			} finally {
				tabMain.SelectedTabPage = pageAISC;
			}
		}

		/// <summary>
		/// Works on the devices found by the last scan; RefreshDataSource makes VGrid redraw from
		/// its current source. On failure the previous values stay on screen.
		/// </summary>
		private void accElemRefreshAISC_Click(object sender, EventArgs e) {
			try {
				AISC.refreshActiveAISC();
				VGrid.RefreshDataSource();
			} catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(string.Format("Refrehing failed!: {0}", ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			} finally {
				tabMain.SelectedTabPage = pageAISC;
			}
		}
		/// <summary>
		/// Sets channel 0 before reading, the same channel the PXD handlers restore when they
		/// finish.
		/// </summary>
		private void accElemLOGOverview_Click(object sender, EventArgs e) {
			splashMgr.ShowWaitForm();
			splashMgr.SetWaitFormDescription("Reading LOG overview");

			try {
				LOG.setComChannel(0);
				LOG.StatusLOG stat=LOG.getOverview();
				propGridLOG.SelectedObject = stat;
			} catch (Exception ex) {
				propGridLOG.SelectedObject = null;
				System.Windows.Forms.MessageBox.Show(string.Format("Communication with LOG failed! {0}", ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			} finally {
				tabMain.SelectedTabPage = pageLOG;
				splashMgr.CloseWaitForm();
			}
		}

		/// <summary>
		/// Modal dialog; no channel switching is done here.
		/// </summary>
		private void accElemRTC_Click(object sender, EventArgs e) {
			new RTC().ShowDialog();
		}
		#endregion
		#region LOG
		/// <summary>
		/// Starts from an empty array so that any failure leaves the grid showing no events instead
		/// of an earlier load. An AbortException is swallowed without a message; any other error
		/// shows its text. The finally block always rebinds the grid.
		/// </summary>
		private void btnLoadEvents_Click(object sender, EventArgs e) {
			LogEntry[] logArray = new LogEntry[0];
			try {
				logArray = LOG.loadEventArray();
			} catch (AbortException) {
			} catch (Exception ex) {
				System.Windows.Forms.MessageBox.Show(ex.Message);
			} finally {
				gridEvents.DataSource = logArray;
			}
		}

		/// <summary>
		/// SelectAll covers every row only while multi-selection is on, so it is switched on just
		/// for the copy and turned off again.
		/// </summary>
		private void btnCopyClip_Click(object sender, EventArgs e) {
			gridView1.OptionsSelection.MultiSelect = true;
			gridView1.SelectAll();
			gridView1.CopyToClipboard();
			gridView1.OptionsSelection.MultiSelect = false;
		}
		#endregion
		#region PXD1
		/// <summary>
		/// Sequence for PXD1: select channel 1, wait 1000 ms, read the overview, wait 300 ms,
		/// select channel 0, then set the memory buttons.
		/// </summary>
		private void accElemPXD1Overview_Click(object sender, EventArgs e) {
			splashMgr.ShowWaitForm();
			splashMgr.SetWaitFormDescription("Reading PXD1 overview");
			try {
				LOG.setComChannel(1);                                    //Switch Comm Dispatch to PXD1
				// The same 1000 ms pause after selecting a PXD channel appears before every PXD
				// request in this form.
				System.Threading.Thread.Sleep(1000);
				PXD.Overview stat=PXD.getPxdOverview();
				propertyGridPXD1.SelectedObject = stat;
				System.Threading.Thread.Sleep(300);
				LOG.setComChannel(0);                                            //Switch back to LOG
				// A memory button is enabled for any Increment text other than "empty"; for
				// example Increment3 = "empty" leaves Memory 3 disabled.
				btnPxd1Mem1.Enabled = stat.Increment1!="empty";
				btnPxd1Mem2.Enabled = stat.Increment2!="empty";
				btnPxd1Mem3.Enabled = stat.Increment3!="empty";
				btnPxd1Mem4.Enabled = stat.Increment4!="empty";
			} catch (Exception ex) {
				propertyGridPXD1.SelectedObject = null;
				System.Windows.Forms.MessageBox.Show(string.Format("Communication with PXD1 failed! {0}", ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				// Resetting to channel 0 is tried, and its own errors are ignored, so the message
				// already shown is the only one the user sees.
				try {
					LOG.setComChannel(0);
				} catch { }
				btnPxd1Mem1.Enabled = false;
				btnPxd1Mem2.Enabled = false;
				btnPxd1Mem3.Enabled = false;
				btnPxd1Mem4.Enabled = false;
			} finally {
				tabMain.SelectedTabPage = pagePXD1;
				splashMgr.CloseWaitForm();
			}
		}


		/// <summary>
		/// The overview is read again only when the dialog returns OK, so the grid shows the
		/// settings just stored; the handler ignores its sender and arguments.
		/// </summary>
		private void accElemSettingsPXD1_Click(object sender, EventArgs e) {
			if (new PXDSettings(1).ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				accElemPXD1Overview_Click(new object(), new EventArgs());
			}
		}
		#endregion
		#region PXD2
		/// <summary>
		/// Same sequence and timings as the PXD1 overview, using channel 2 and the PXD2 grid and
		/// buttons.
		/// </summary>
		private void accElemPXD2Overview_Click(object sender, EventArgs e) {
			splashMgr.ShowWaitForm();
			splashMgr.SetWaitFormDescription("Reading PXD2 overview");
			try {
				LOG.setComChannel(2);
				System.Threading.Thread.Sleep(1000);
				PXD.Overview stat = PXD.getPxdOverview();
				propertyGridPXD2.SelectedObject = stat;
				System.Threading.Thread.Sleep(300);
				LOG.setComChannel(0);
				btnPxd2Mem1.Enabled = stat.Increment1 != "empty";
				btnPxd2Mem2.Enabled = stat.Increment2 != "empty";
				btnPxd2Mem3.Enabled = stat.Increment3 != "empty";
				btnPxd2Mem4.Enabled = stat.Increment4 != "empty";
			} catch (Exception ex) {
				propertyGridPXD2.SelectedObject = null;
				System.Windows.Forms.MessageBox.Show(string.Format("Communication with PXD2 failed! {0}", ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				try {
					LOG.setComChannel(0);
				} catch { }
				btnPxd2Mem1.Enabled = false;
				btnPxd2Mem2.Enabled = false;
				btnPxd2Mem3.Enabled = false;
				btnPxd2Mem4.Enabled = false;
			} finally {
				tabMain.SelectedTabPage = pagePXD2;
				splashMgr.CloseWaitForm();
			}
		}

		/// <summary>
		/// Same as the PXD1 settings path, with PXD number 2.
		/// </summary>
		private void accElemSettingsPXD2_Click(object sender, EventArgs e) {
			if (new PXDSettings(2).ShowDialog()==System.Windows.Forms.DialogResult.OK) {
				accElemPXD2Overview_Click(new object(), new EventArgs());
			}
		}

		/// <summary>
		/// PXD12 is used both as the channel number for LOG.setComChannel and as the number in the
		/// messages; the callers pass 1 or 2. Choosing Cancel in the confirmation does nothing.
		/// </summary>
		private void clearMemories(ushort PXD12) {
			if (System.Windows.Forms.MessageBox.Show("Do you really want to delete the recorded pressure curves in the PXD? Deleted recordings cannot be restored!", "Confirmation required", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK) {
				splashMgr.ShowWaitForm();
				splashMgr.SetWaitFormDescription(string.Format("Clearing PXD{0} memories", PXD12));
				try {
					LOG.setComChannel(PXD12);
					System.Threading.Thread.Sleep(1000);
					PXD.clearMemory();
					LOG.setComChannel(0);
				} catch (Exception ex) {
					System.Windows.Forms.MessageBox.Show(string.Format("Communication with PXD{0} failed! {1}", PXD12, ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					try {
						LOG.setComChannel(0);
					} catch { }
					// Skips the success message; the finally block still closes the wait form
					// before the method returns.
					return;
				} finally {
					splashMgr.CloseWaitForm();
				}
				// Shown only after the wait form has closed and the channel was set back to 0.
				System.Windows.Forms.MessageBox.Show(string.Format("PXD{0} memories cleared", PXD12));
			}
		}
		private void accElemClearMemPXD1_Click(object sender, EventArgs e) {
			clearMemories(1);
		}
		private void accElemClearMemPXD2_Click(object sender, EventArgs e) {
			clearMemories(2);
		}
		/// <summary>
		/// MemIndex is zero-based while the caption is one-based: showMemoryGraph(2, 3) loads index
		/// 3 and titles the dialog "PXD2: Memory 4".
		/// </summary>
		private void showMemoryGraph(int PXD12, int MemIndex) {
			try {
				LOG.setComChannel((ushort)PXD12);
				System.Threading.Thread.Sleep(1000);
				PXD.SignalMemory signalMemory = new PXD.SignalMemory();
				signalMemory.loadFromPXD(PXD12,MemIndex);
				// Channel 0 is selected again before the modal graph opens, so the channel is not
				// held on the PXD while the graph is displayed.
				LOG.setComChannel(0);
				string caption=string.Format("PXD{0}: Memory {1}", PXD12,MemIndex+1);
				new MemGraph(signalMemory) { Text = caption }.ShowDialog();
			} catch (Exception ex) {
				// Errors whose message contains "Abort" are not reported, but the channel reset
				// below still runs.
				if (!ex.Message.Contains("Abort")) {
					System.Windows.Forms.MessageBox.Show(string.Format("Communication with PXD{0} failed! {1}", PXD12, ex.Message), "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				}
				try {
					LOG.setComChannel(0);
				} catch { }
			}
		}
		#endregion
		#region PXD1 Memories
		/// <summary>
		/// Button N calls showMemoryGraph with index N-1.
		/// </summary>
		private void btnPxd1Mem1_Click(object sender, EventArgs e) {
			showMemoryGraph(1,0);
		}
		private void btnPxd1Mem2_Click(object sender, EventArgs e) {
			showMemoryGraph(1,1);
		}

		private void btnPxd1Mem3_Click(object sender, EventArgs e) {
			showMemoryGraph(1,2);
		}

		private void btnPxd1Mem4_Click(object sender, EventArgs e) {
			showMemoryGraph(1,3);
		}


		#endregion
		#region PXD2 Memories
		/// <summary>
		/// Same mapping as PXD1, with PXD number 2.
		/// </summary>
		private void btnPxd2Mem1_Click(object sender, EventArgs e) {
			showMemoryGraph(2, 0);
		}

		private void btnPxd2Mem2_Click(object sender, EventArgs e) {
			showMemoryGraph(2, 1);
		}

		private void btnPxd2Mem3_Click(object sender, EventArgs e) {
			showMemoryGraph(2, 2);
		}

		private void btnPxd2Mem4_Click(object sender, EventArgs e) {
			showMemoryGraph(2, 3);
		}
		#endregion
		#region PXD Real Time Reading
		/// <summary>
		/// The dialog receives only the PXD number; this handler does no channel switching.
		/// </summary>
		private void accElemPXD1RT_Click(object sender, EventArgs e) {
			new PXDRealTime(1).ShowDialog();
		}
		private void accElemPXD2RT_Click(object sender, EventArgs e) {
			new PXDRealTime(2).ShowDialog();
		}
		#endregion
		#region Calibration
		/// <summary>
		/// Enabled only at license level Guru or above; see updateLicenseLevel.
		/// </summary>
		private void accElemPXD1Cal_Click(object sender, EventArgs e) {
			new Calibration(1).ShowDialog();
		}
		private void accElemPXD2Cal_Click(object sender, EventArgs e) {
			new Calibration(2).ShowDialog();
		}
		#endregion
		#region Report
		private void accElementCreate_Click(object sender, EventArgs e) {
			new Report().ShowDialog();
		}
		#endregion
		/// <summary>
		/// Rechecks the license after the dialog closes, so menu access follows whatever activation
		/// hash is stored by then.
		/// </summary>
		private void accElemLicKey_Click(object sender, EventArgs e) {
			new License().ShowDialog();
			updateLicenseLevel();
		}

		/// <summary>
		/// A level with numeric value above 0 enables and expands LOG, Panel and Report; the
		/// Advanced groups are always collapsed and enabled from Pro upward, and calibration from
		/// Guru upward, compared by the enums' integer values. For a level of 0 the LOG, Panel and
		/// Report groups are collapsed and disabled. Maintenance and License are never changed
		/// here.
		/// </summary>
		private void updateLicenseLevel() {
			Crypto.LicenseLevel level = Crypto.checkNodeLicense(Properties.Settings.Default.ActivationHash);
			bool basic = level > 0;
			accGroupLOG.Expanded = basic;
			accGroupLOG.Enabled = basic;
			accGroupPanel.Expanded = basic;
			accGroupPanel.Enabled = basic;
			accGroupReport.Expanded = basic;
			accGroupReport.Enabled = basic;
			accGroupAdvancedPXD1.Expanded=false;
			accGroupAdvancedPXD1.Enabled = (int)level >= (int)Crypto.LicenseLevel.Pro;
			accGroupAdvancedPXD2.Expanded = false;
			accGroupAdvancedPXD2.Enabled = (int)level >= (int)Crypto.LicenseLevel.Pro;
			accElemPXD1Cal.Enabled = (int)level >= (int)Crypto.LicenseLevel.Guru;
			accElemPXD2Cal.Enabled = (int)level >= (int)Crypto.LicenseLevel.Guru;
		}

		/// <summary>
		/// Colours only the Charge and Lock cells of each AISC record, matched by the row Name
		/// strings set in InitializeComponent. Charged or Off gives light green, Discharged or
		/// Locked light blue, and any other status light salmon; other rows keep the default look.
		/// </summary>
		private void VGrid_RecordCellStyle(object sender, DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventArgs e) {
			if(e.Row.Name == "rowCharge"){
				ChargeStatus status = (ChargeStatus)VGrid.GetCellValue(VGrid.Rows["rowCharge"], e.RecordIndex);
				switch(status){
					case ChargeStatus.Charged:
						e.Appearance.BackColor = System.Drawing.Color.LightGreen;
						break;
					case ChargeStatus.Discharged:
						e.Appearance.BackColor = System.Drawing.Color.LightBlue;
						break;
					default:
						e.Appearance.BackColor = System.Drawing.Color.LightSalmon;
						break;
				}
			}
			if (e.Row.Name == "rowLock") {
				LockStatus status = (LockStatus)VGrid.GetCellValue(VGrid.Rows["rowLock"], e.RecordIndex);
				switch (status) {
					case LockStatus.Off:
						e.Appearance.BackColor = System.Drawing.Color.LightGreen;
						break;
					case LockStatus.Locked:
						e.Appearance.BackColor = System.Drawing.Color.LightBlue;
						break;
					default:
						e.Appearance.BackColor = System.Drawing.Color.LightSalmon;
						break;
				}
			}
		}

		private void accElementProgAiscAddr_Click(object sender, EventArgs e) {
			new ProgDMUAdr().ShowDialog();
		}

		/// <summary>
		/// Releases the components container, which owns the binding sources, then lets the base
		/// form dispose its controls.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the layout: a 200-pixel accordion column and a tab control filling the rest. It
		/// wires every handler in this form and sets a fixed title that the constructor replaces.
		/// All memory buttons start disabled.
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem17 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem18 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem19 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem20 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem21 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem22 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip23 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem23 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip24 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem24 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem24 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip25 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem25 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem25 = new DevExpress.Utils.ToolTipItem();
			tableLayoutPanelBase = new System.Windows.Forms.TableLayoutPanel();
			tabMain = new DevExpress.XtraTab.XtraTabControl();
			pageStart = new DevExpress.XtraTab.XtraTabPage();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			panelImage = new System.Windows.Forms.Panel();
			memoEditInfo = new DevExpress.XtraEditors.MemoEdit();
			pageLOG = new DevExpress.XtraTab.XtraTabPage();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			propGridLOG = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			propertyDescriptionLOG = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
			tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
			btnLoadEvents = new DevExpress.XtraEditors.SimpleButton();
			btnCopyClip = new DevExpress.XtraEditors.SimpleButton();
			gridEvents = new DevExpress.XtraGrid.GridControl();
			logEntryBindingSource = new System.Windows.Forms.BindingSource(components);
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
			colPXD = new DevExpress.XtraGrid.Columns.GridColumn();
			colLOG = new DevExpress.XtraGrid.Columns.GridColumn();
			colInputs = new DevExpress.XtraGrid.Columns.GridColumn();
			pagePXD1 = new DevExpress.XtraTab.XtraTabPage();
			tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			propertyGridPXD1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			propertyDescriptionPXD1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
			tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			btnPxd1Mem4 = new DevExpress.XtraEditors.SimpleButton();
			btnPxd1Mem3 = new DevExpress.XtraEditors.SimpleButton();
			btnPxd1Mem2 = new DevExpress.XtraEditors.SimpleButton();
			btnPxd1Mem1 = new DevExpress.XtraEditors.SimpleButton();
			pagePXD2 = new DevExpress.XtraTab.XtraTabPage();
			tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			btnPxd2Mem4 = new DevExpress.XtraEditors.SimpleButton();
			btnPxd2Mem3 = new DevExpress.XtraEditors.SimpleButton();
			btnPxd2Mem2 = new DevExpress.XtraEditors.SimpleButton();
			btnPxd2Mem1 = new DevExpress.XtraEditors.SimpleButton();
			propertyGridPXD2 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			propertyDescriptionPXD2 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
			pagePanel = new DevExpress.XtraTab.XtraTabPage();
			tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			propGridPanel = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			propertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
			pageAISC = new DevExpress.XtraTab.XtraTabPage();
			VGrid = new DevExpress.XtraVerticalGrid.VGridControl();
			statusAISCBindingSource = new System.Windows.Forms.BindingSource(components);
			rowAddress = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowSN = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowUCap1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowUCap2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowULine = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowCharge = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowLock = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowIgn1Err = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowIgn2Err = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowPressErr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowCRCErr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			rowComErr = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			Accordion = new DevExpress.XtraBars.Navigation.AccordionControl();
			comboPort = new DevExpress.XtraEditors.ComboBoxEdit();
			accElementComPort = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
			accGroupLOG = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemLOGOverview = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accGroupPXD1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemPXD1Overview = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accGroupAdvancedPXD1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemSettingsPXD1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemClearMemPXD1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemPXD1RT = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemPXD1Cal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accGroupPXD2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemPXD2Overview = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accGroupAdvancedPXD2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemSettingsPXD2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemClearMemPXD2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemPXD2RT = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemPXD2Cal = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemRTC = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accordionControlSeparator2 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
			accGroupPanel = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemPanelOverview = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accGroupAISC = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemScanAISC = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemRefreshAISC = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accordionControlSeparator3 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
			accGroupReport = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElementCreate = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accordionControlSeparator4 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
			accGroupMaintenance = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElementProgAiscAddr = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accordionControlSeparator5 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
			accGroupLicense = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			accElemLicKey = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			splashMgr = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm), false, false);
			tableLayoutPanelBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(tabMain)).BeginInit();
			tabMain.SuspendLayout();
			pageStart.SuspendLayout();
			tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(memoEditInfo.Properties)).BeginInit();
			pageLOG.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(propGridLOG)).BeginInit();
			tableLayoutPanel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(gridEvents)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(logEntryBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
			pagePXD1.SuspendLayout();
			tableLayoutPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(propertyGridPXD1)).BeginInit();
			tableLayoutPanel5.SuspendLayout();
			pagePXD2.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			tableLayoutPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(propertyGridPXD2)).BeginInit();
			pagePanel.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(propGridPanel)).BeginInit();
			pageAISC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(VGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(statusAISCBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(Accordion)).BeginInit();
			Accordion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(comboPort.Properties)).BeginInit();
			SuspendLayout();
			// 
			// tableLayoutPanelBase
			// 
			tableLayoutPanelBase.ColumnCount = 2;
			tableLayoutPanelBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			tableLayoutPanelBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanelBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanelBase.Controls.Add(tabMain, 1, 0);
			tableLayoutPanelBase.Controls.Add(Accordion, 0, 0);
			tableLayoutPanelBase.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanelBase.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanelBase.Name = "tableLayoutPanelBase";
			tableLayoutPanelBase.RowCount = 1;
			tableLayoutPanelBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanelBase.Size = new System.Drawing.Size(784, 601);
			tableLayoutPanelBase.TabIndex = 1;
			// 
			// tabMain
			// 
			tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
			tabMain.Location = new System.Drawing.Point(203, 3);
			tabMain.Name = "tabMain";
			tabMain.SelectedTabPage = pageStart;
			tabMain.Size = new System.Drawing.Size(578, 595);
			tabMain.TabIndex = 4;
			tabMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				pageStart,
				pageLOG,
				pagePXD1,
				pagePXD2,
				pagePanel,
				pageAISC});
			// 
			// pageStart
			// 
			pageStart.Controls.Add(tableLayoutPanel1);
			pageStart.Name = "pageStart";
			pageStart.Size = new System.Drawing.Size(576, 570);
			pageStart.Text = "Start";
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 1;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.Controls.Add(panelImage, 0, 1);
			tableLayoutPanel1.Controls.Add(memoEditInfo, 0, 0);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 2;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel1.Size = new System.Drawing.Size(576, 570);
			tableLayoutPanel1.TabIndex = 2;
			// 
			// panelImage
			// 
			panelImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelImage.BackgroundImage")));
			panelImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			panelImage.Dock = System.Windows.Forms.DockStyle.Fill;
			panelImage.Location = new System.Drawing.Point(3, 33);
			panelImage.Name = "panelImage";
			panelImage.Size = new System.Drawing.Size(570, 534);
			panelImage.TabIndex = 1;
			// 
			// memoEditInfo
			// 
			memoEditInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			memoEditInfo.EditValue = "LOG/PXD accessible only when disarmed";
			memoEditInfo.Location = new System.Drawing.Point(3, 3);
			memoEditInfo.Name = "memoEditInfo";
			memoEditInfo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
			memoEditInfo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			memoEditInfo.Properties.Appearance.Options.UseBackColor = true;
			memoEditInfo.Properties.Appearance.Options.UseFont = true;
			memoEditInfo.Properties.Appearance.Options.UseTextOptions = true;
			memoEditInfo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			memoEditInfo.Properties.ReadOnly = true;
			memoEditInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			memoEditInfo.Size = new System.Drawing.Size(570, 24);
			memoEditInfo.TabIndex = 2;
			// 
			// pageLOG
			// 
			pageLOG.Controls.Add(tableLayoutPanel2);
			pageLOG.Name = "pageLOG";
			pageLOG.Size = new System.Drawing.Size(576, 570);
			pageLOG.Text = "LOG";
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.ColumnCount = 1;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel2.Controls.Add(propGridLOG, 0, 0);
			tableLayoutPanel2.Controls.Add(propertyDescriptionLOG, 0, 1);
			tableLayoutPanel2.Controls.Add(tableLayoutPanel8, 0, 2);
			tableLayoutPanel2.Controls.Add(gridEvents, 0, 3);
			tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 4;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel2.Size = new System.Drawing.Size(576, 570);
			tableLayoutPanel2.TabIndex = 1;
			// 
			// propGridLOG
			// 
			propGridLOG.ActiveViewType = DevExpress.XtraVerticalGrid.PropertyGridView.Office;
			propGridLOG.Dock = System.Windows.Forms.DockStyle.Fill;
			propGridLOG.Location = new System.Drawing.Point(3, 3);
			propGridLOG.Name = "propGridLOG";
			propGridLOG.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
			propGridLOG.Size = new System.Drawing.Size(570, 154);
			propGridLOG.TabIndex = 0;
			// 
			// propertyDescriptionLOG
			// 
			propertyDescriptionLOG.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyDescriptionLOG.Location = new System.Drawing.Point(3, 163);
			propertyDescriptionLOG.Name = "propertyDescriptionLOG";
			propertyDescriptionLOG.PropertyGrid = propGridLOG;
			propertyDescriptionLOG.Size = new System.Drawing.Size(570, 54);
			propertyDescriptionLOG.TabIndex = 1;
			// 
			// tableLayoutPanel8
			// 
			tableLayoutPanel8.ColumnCount = 2;
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			tableLayoutPanel8.Controls.Add(btnLoadEvents, 0, 0);
			tableLayoutPanel8.Controls.Add(btnCopyClip, 1, 0);
			tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel8.Location = new System.Drawing.Point(3, 223);
			tableLayoutPanel8.Name = "tableLayoutPanel8";
			tableLayoutPanel8.RowCount = 1;
			tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel8.Size = new System.Drawing.Size(570, 30);
			tableLayoutPanel8.TabIndex = 2;
			// 
			// btnLoadEvents
			// 
			btnLoadEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			btnLoadEvents.Location = new System.Drawing.Point(3, 3);
			btnLoadEvents.Name = "btnLoadEvents";
			btnLoadEvents.Size = new System.Drawing.Size(279, 24);
			btnLoadEvents.TabIndex = 0;
			btnLoadEvents.Text = "load events";
			btnLoadEvents.Click += new System.EventHandler(btnLoadEvents_Click);
			// 
			// btnCopyClip
			// 
			btnCopyClip.Dock = System.Windows.Forms.DockStyle.Fill;
			btnCopyClip.Location = new System.Drawing.Point(288, 3);
			btnCopyClip.Name = "btnCopyClip";
			btnCopyClip.Size = new System.Drawing.Size(279, 24);
			btnCopyClip.TabIndex = 1;
			btnCopyClip.Text = "copy event table to clipboard";
			btnCopyClip.Click += new System.EventHandler(btnCopyClip_Click);
			// 
			// gridEvents
			// 
			gridEvents.DataSource = logEntryBindingSource;
			gridEvents.Dock = System.Windows.Forms.DockStyle.Fill;
			gridEvents.Location = new System.Drawing.Point(3, 259);
			gridEvents.MainView = gridView1;
			gridEvents.Name = "gridEvents";
			gridEvents.Size = new System.Drawing.Size(570, 308);
			gridEvents.TabIndex = 3;
			gridEvents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				gridView1});
			// 
			// gridView1
			// 
			gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				colTimeStamp,
				colPXD,
				colLOG,
				colInputs});
			gridView1.GridControl = gridEvents;
			gridView1.Name = "gridView1";
			gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colTimeStamp
			// 
			colTimeStamp.DisplayFormat.FormatString = "G";
			colTimeStamp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colTimeStamp.FieldName = "TimeStamp";
			colTimeStamp.Name = "colTimeStamp";
			colTimeStamp.OptionsColumn.ReadOnly = true;
			colTimeStamp.Visible = true;
			colTimeStamp.VisibleIndex = 0;
			// 
			// colPXD
			// 
			colPXD.FieldName = "PXD";
			colPXD.Name = "colPXD";
			colPXD.OptionsColumn.ReadOnly = true;
			colPXD.Visible = true;
			colPXD.VisibleIndex = 1;
			// 
			// colLOG
			// 
			colLOG.FieldName = "LOG";
			colLOG.Name = "colLOG";
			colLOG.OptionsColumn.ReadOnly = true;
			colLOG.Visible = true;
			colLOG.VisibleIndex = 2;
			// 
			// colInputs
			// 
			colInputs.FieldName = "Inputs";
			colInputs.Name = "colInputs";
			colInputs.OptionsColumn.ReadOnly = true;
			colInputs.Visible = true;
			colInputs.VisibleIndex = 3;
			// 
			// pagePXD1
			// 
			pagePXD1.Controls.Add(tableLayoutPanel7);
			pagePXD1.Name = "pagePXD1";
			pagePXD1.Size = new System.Drawing.Size(576, 570);
			pagePXD1.Text = "PXD1";
			// 
			// tableLayoutPanel7
			// 
			tableLayoutPanel7.ColumnCount = 1;
			tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel7.Controls.Add(propertyGridPXD1, 0, 0);
			tableLayoutPanel7.Controls.Add(propertyDescriptionPXD1, 0, 2);
			tableLayoutPanel7.Controls.Add(tableLayoutPanel5, 0, 1);
			tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel7.Name = "tableLayoutPanel7";
			tableLayoutPanel7.RowCount = 3;
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			tableLayoutPanel7.Size = new System.Drawing.Size(576, 570);
			tableLayoutPanel7.TabIndex = 1;
			// 
			// propertyGridPXD1
			// 
			propertyGridPXD1.ActiveViewType = DevExpress.XtraVerticalGrid.PropertyGridView.Office;
			propertyGridPXD1.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyGridPXD1.Location = new System.Drawing.Point(3, 3);
			propertyGridPXD1.Name = "propertyGridPXD1";
			propertyGridPXD1.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
			propertyGridPXD1.Size = new System.Drawing.Size(570, 428);
			propertyGridPXD1.TabIndex = 0;
			// 
			// propertyDescriptionPXD1
			// 
			propertyDescriptionPXD1.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyDescriptionPXD1.Location = new System.Drawing.Point(3, 473);
			propertyDescriptionPXD1.Name = "propertyDescriptionPXD1";
			propertyDescriptionPXD1.PropertyGrid = propertyGridPXD1;
			propertyDescriptionPXD1.Size = new System.Drawing.Size(570, 94);
			propertyDescriptionPXD1.TabIndex = 1;
			// 
			// tableLayoutPanel5
			// 
			tableLayoutPanel5.ColumnCount = 4;
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel5.Controls.Add(btnPxd1Mem4, 3, 0);
			tableLayoutPanel5.Controls.Add(btnPxd1Mem3, 2, 0);
			tableLayoutPanel5.Controls.Add(btnPxd1Mem2, 1, 0);
			tableLayoutPanel5.Controls.Add(btnPxd1Mem1, 0, 0);
			tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel5.Location = new System.Drawing.Point(3, 437);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 1;
			tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel5.Size = new System.Drawing.Size(570, 30);
			tableLayoutPanel5.TabIndex = 2;
			// 
			// btnPxd1Mem4
			// 
			btnPxd1Mem4.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPxd1Mem4.Enabled = false;
			btnPxd1Mem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPxd1Mem4.ImageOptions.SvgImage")));
			btnPxd1Mem4.Location = new System.Drawing.Point(429, 3);
			btnPxd1Mem4.Name = "btnPxd1Mem4";
			btnPxd1Mem4.Size = new System.Drawing.Size(138, 24);
			btnPxd1Mem4.TabIndex = 3;
			btnPxd1Mem4.Text = "Memory 4";
			btnPxd1Mem4.Click += new System.EventHandler(btnPxd1Mem4_Click);
			// 
			// btnPxd1Mem3
			// 
			btnPxd1Mem3.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPxd1Mem3.Enabled = false;
			btnPxd1Mem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPxd1Mem3.ImageOptions.SvgImage")));
			btnPxd1Mem3.Location = new System.Drawing.Point(287, 3);
			btnPxd1Mem3.Name = "btnPxd1Mem3";
			btnPxd1Mem3.Size = new System.Drawing.Size(136, 24);
			btnPxd1Mem3.TabIndex = 2;
			btnPxd1Mem3.Text = "Memory 3";
			btnPxd1Mem3.Click += new System.EventHandler(btnPxd1Mem3_Click);
			// 
			// btnPxd1Mem2
			// 
			btnPxd1Mem2.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPxd1Mem2.Enabled = false;
			btnPxd1Mem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPxd1Mem2.ImageOptions.SvgImage")));
			btnPxd1Mem2.Location = new System.Drawing.Point(145, 3);
			btnPxd1Mem2.Name = "btnPxd1Mem2";
			btnPxd1Mem2.Size = new System.Drawing.Size(136, 24);
			btnPxd1Mem2.TabIndex = 1;
			btnPxd1Mem2.Text = "Memory 2";
			btnPxd1Mem2.Click += new System.EventHandler(btnPxd1Mem2_Click);
			// 
			// btnPxd1Mem1
			// 
			btnPxd1Mem1.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPxd1Mem1.Enabled = false;
			btnPxd1Mem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPxd1Mem1.ImageOptions.SvgImage")));
			btnPxd1Mem1.Location = new System.Drawing.Point(3, 3);
			btnPxd1Mem1.Name = "btnPxd1Mem1";
			btnPxd1Mem1.Size = new System.Drawing.Size(136, 24);
			btnPxd1Mem1.TabIndex = 0;
			btnPxd1Mem1.Text = "Memory 1";
			btnPxd1Mem1.Click += new System.EventHandler(btnPxd1Mem1_Click);
			// 
			// pagePXD2
			// 
			pagePXD2.Controls.Add(tableLayoutPanel4);
			pagePXD2.Name = "pagePXD2";
			pagePXD2.Size = new System.Drawing.Size(576, 570);
			pagePXD2.Text = "PXD2";
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.ColumnCount = 1;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel4.Controls.Add(tableLayoutPanel6, 0, 1);
			tableLayoutPanel4.Controls.Add(propertyGridPXD2, 0, 0);
			tableLayoutPanel4.Controls.Add(propertyDescriptionPXD2, 0, 2);
			tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 3;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			tableLayoutPanel4.Size = new System.Drawing.Size(576, 570);
			tableLayoutPanel4.TabIndex = 2;
			// 
			// tableLayoutPanel6
			// 
			tableLayoutPanel6.ColumnCount = 4;
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel6.Controls.Add(btnPxd2Mem4, 3, 0);
			tableLayoutPanel6.Controls.Add(btnPxd2Mem3, 2, 0);
			tableLayoutPanel6.Controls.Add(btnPxd2Mem2, 1, 0);
			tableLayoutPanel6.Controls.Add(btnPxd2Mem1, 0, 0);
			tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel6.Location = new System.Drawing.Point(3, 437);
			tableLayoutPanel6.Name = "tableLayoutPanel6";
			tableLayoutPanel6.RowCount = 1;
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel6.Size = new System.Drawing.Size(570, 30);
			tableLayoutPanel6.TabIndex = 3;
			// 
			// btnPxd2Mem4
			// 
			btnPxd2Mem4.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPxd2Mem4.Enabled = false;
			btnPxd2Mem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPxd2Mem4.ImageOptions.SvgImage")));
			btnPxd2Mem4.Location = new System.Drawing.Point(429, 3);
			btnPxd2Mem4.Name = "btnPxd2Mem4";
			btnPxd2Mem4.Size = new System.Drawing.Size(138, 24);
			btnPxd2Mem4.TabIndex = 3;
			btnPxd2Mem4.Text = "Memory 4";
			btnPxd2Mem4.Click += new System.EventHandler(btnPxd2Mem4_Click);
			// 
			// btnPxd2Mem3
			// 
			btnPxd2Mem3.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPxd2Mem3.Enabled = false;
			btnPxd2Mem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPxd2Mem3.ImageOptions.SvgImage")));
			btnPxd2Mem3.Location = new System.Drawing.Point(287, 3);
			btnPxd2Mem3.Name = "btnPxd2Mem3";
			btnPxd2Mem3.Size = new System.Drawing.Size(136, 24);
			btnPxd2Mem3.TabIndex = 2;
			btnPxd2Mem3.Text = "Memory 3";
			btnPxd2Mem3.Click += new System.EventHandler(btnPxd2Mem3_Click);
			// 
			// btnPxd2Mem2
			// 
			btnPxd2Mem2.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPxd2Mem2.Enabled = false;
			btnPxd2Mem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPxd2Mem2.ImageOptions.SvgImage")));
			btnPxd2Mem2.Location = new System.Drawing.Point(145, 3);
			btnPxd2Mem2.Name = "btnPxd2Mem2";
			btnPxd2Mem2.Size = new System.Drawing.Size(136, 24);
			btnPxd2Mem2.TabIndex = 1;
			btnPxd2Mem2.Text = "Memory 2";
			btnPxd2Mem2.Click += new System.EventHandler(btnPxd2Mem2_Click);
			// 
			// btnPxd2Mem1
			// 
			btnPxd2Mem1.Dock = System.Windows.Forms.DockStyle.Fill;
			btnPxd2Mem1.Enabled = false;
			btnPxd2Mem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPxd2Mem1.ImageOptions.SvgImage")));
			btnPxd2Mem1.Location = new System.Drawing.Point(3, 3);
			btnPxd2Mem1.Name = "btnPxd2Mem1";
			btnPxd2Mem1.Size = new System.Drawing.Size(136, 24);
			btnPxd2Mem1.TabIndex = 0;
			btnPxd2Mem1.Text = "Memory 1";
			btnPxd2Mem1.Click += new System.EventHandler(btnPxd2Mem1_Click);
			// 
			// propertyGridPXD2
			// 
			propertyGridPXD2.ActiveViewType = DevExpress.XtraVerticalGrid.PropertyGridView.Office;
			propertyGridPXD2.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyGridPXD2.Location = new System.Drawing.Point(3, 3);
			propertyGridPXD2.Name = "propertyGridPXD2";
			propertyGridPXD2.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
			propertyGridPXD2.Size = new System.Drawing.Size(570, 428);
			propertyGridPXD2.TabIndex = 0;
			// 
			// propertyDescriptionPXD2
			// 
			propertyDescriptionPXD2.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyDescriptionPXD2.Location = new System.Drawing.Point(3, 473);
			propertyDescriptionPXD2.Name = "propertyDescriptionPXD2";
			propertyDescriptionPXD2.PropertyGrid = propertyGridPXD2;
			propertyDescriptionPXD2.Size = new System.Drawing.Size(570, 94);
			propertyDescriptionPXD2.TabIndex = 1;
			// 
			// pagePanel
			// 
			pagePanel.Controls.Add(tableLayoutPanel3);
			pagePanel.Name = "pagePanel";
			pagePanel.Size = new System.Drawing.Size(576, 570);
			pagePanel.Text = "Panel";
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.ColumnCount = 1;
			tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel3.Controls.Add(propGridPanel, 0, 0);
			tableLayoutPanel3.Controls.Add(propertyDescriptionControl1, 0, 1);
			tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 2;
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			tableLayoutPanel3.Size = new System.Drawing.Size(576, 570);
			tableLayoutPanel3.TabIndex = 5;
			// 
			// propGridPanel
			// 
			propGridPanel.ActiveViewType = DevExpress.XtraVerticalGrid.PropertyGridView.Office;
			propGridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			propGridPanel.Location = new System.Drawing.Point(3, 3);
			propGridPanel.Name = "propGridPanel";
			propGridPanel.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
			propGridPanel.Size = new System.Drawing.Size(570, 504);
			propGridPanel.TabIndex = 0;
			// 
			// propertyDescriptionControl1
			// 
			propertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			propertyDescriptionControl1.Location = new System.Drawing.Point(3, 513);
			propertyDescriptionControl1.Name = "propertyDescriptionControl1";
			propertyDescriptionControl1.PropertyGrid = propGridPanel;
			propertyDescriptionControl1.Size = new System.Drawing.Size(570, 54);
			propertyDescriptionControl1.TabIndex = 1;
			// 
			// pageAISC
			// 
			pageAISC.Controls.Add(VGrid);
			pageAISC.Name = "pageAISC";
			pageAISC.Size = new System.Drawing.Size(576, 570);
			pageAISC.Text = "AISC";
			// 
			// VGrid
			// 
			VGrid.DataSource = statusAISCBindingSource;
			VGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			VGrid.Location = new System.Drawing.Point(0, 0);
			VGrid.Name = "VGrid";
			VGrid.RowHeaderWidth = 138;
			VGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
				rowAddress,
				rowSN,
				rowUCap1,
				rowUCap2,
				rowULine,
				rowCharge,
				rowLock,
				rowIgn1Err,
				rowIgn2Err,
				rowPressErr,
				rowCRCErr,
				rowComErr});
			VGrid.Size = new System.Drawing.Size(576, 570);
			VGrid.TabIndex = 0;
			VGrid.RecordCellStyle += new DevExpress.XtraVerticalGrid.Events.GetCustomRowCellStyleEventHandler(VGrid_RecordCellStyle);
			// 
			// rowAddress
			// 
			rowAddress.Name = "rowAddress";
			rowAddress.Properties.Caption = "Address";
			rowAddress.Properties.FieldName = "Address";
			// 
			// rowSN
			// 
			rowSN.Name = "rowSN";
			rowSN.Properties.Caption = "SN";
			rowSN.Properties.FieldName = "SN";
			// 
			// rowUCap1
			// 
			rowUCap1.Name = "rowUCap1";
			rowUCap1.Properties.Caption = "U Capacitor 1 [V]";
			rowUCap1.Properties.FieldName = "UCap1";
			// 
			// rowUCap2
			// 
			rowUCap2.Name = "rowUCap2";
			rowUCap2.Properties.Caption = "U Capacitor 2 [V]";
			rowUCap2.Properties.FieldName = "UCap2";
			// 
			// rowULine
			// 
			rowULine.Name = "rowULine";
			rowULine.Properties.Caption = "U Line [V]";
			rowULine.Properties.FieldName = "ULine";
			// 
			// rowCharge
			// 
			rowCharge.Name = "rowCharge";
			rowCharge.Properties.Caption = "Charge Status";
			rowCharge.Properties.FieldName = "Charge";
			// 
			// rowLock
			// 
			rowLock.Name = "rowLock";
			rowLock.Properties.Caption = "Lock Status";
			rowLock.Properties.FieldName = "Lock";
			// 
			// rowIgn1Err
			// 
			rowIgn1Err.Name = "rowIgn1Err";
			rowIgn1Err.Properties.Caption = "Ignitor 1 Error";
			rowIgn1Err.Properties.FieldName = "Ign1Err";
			// 
			// rowIgn2Err
			// 
			rowIgn2Err.Name = "rowIgn2Err";
			rowIgn2Err.Properties.Caption = "Ignitor 2 Error";
			rowIgn2Err.Properties.FieldName = "Ign2Err";
			// 
			// rowPressErr
			// 
			rowPressErr.Name = "rowPressErr";
			rowPressErr.Properties.Caption = "Pressure Error";
			rowPressErr.Properties.FieldName = "PressErr";
			// 
			// rowCRCErr
			// 
			rowCRCErr.Name = "rowCRCErr";
			rowCRCErr.Properties.Caption = "CRC Error";
			rowCRCErr.Properties.FieldName = "CRCErr";
			// 
			// rowComErr
			// 
			rowComErr.Name = "rowComErr";
			rowComErr.Properties.Caption = "Comm. Error";
			rowComErr.Properties.FieldName = "ComErr";
			// 
			// Accordion
			// 
			Accordion.Controls.Add(comboPort);
			Accordion.Dock = System.Windows.Forms.DockStyle.Fill;
			Accordion.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElementComPort,
				accordionControlSeparator1,
				accGroupLOG,
				accordionControlSeparator2,
				accGroupPanel,
				accordionControlSeparator3,
				accGroupReport,
				accordionControlSeparator4,
				accGroupMaintenance,
				accordionControlSeparator5,
				accGroupLicense});
			Accordion.Location = new System.Drawing.Point(3, 3);
			Accordion.Name = "Accordion";
			Accordion.Size = new System.Drawing.Size(194, 595);
			Accordion.TabIndex = 5;
			// 
			// comboPort
			// 
			comboPort.Location = new System.Drawing.Point(106, 5);
			comboPort.Name = "comboPort";
			comboPort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			comboPort.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			comboPort.Size = new System.Drawing.Size(60, 20);
			toolTipTitleItem1.Text = "COM port";
			toolTipItem1.Text = "Select the COM port that is connected to the LOG or PANEL.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			comboPort.SuperTip = superToolTip1;
			comboPort.TabIndex = 0;
			comboPort.QueryPopUp += new System.ComponentModel.CancelEventHandler(comboPort_QueryPopUp);
			comboPort.EditValueChanged += new System.EventHandler(comboPort_Properties_EditValueChanged);
			// 
			// accElementComPort
			// 
			accElementComPort.HeaderControl = comboPort;
			accElementComPort.Name = "accElementComPort";
			accElementComPort.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			accElementComPort.Text = "COM Port";
			// 
			// accordionControlSeparator1
			// 
			accordionControlSeparator1.Name = "accordionControlSeparator1";
			// 
			// accGroupLOG
			// 
			accGroupLOG.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElemLOGOverview,
				accGroupPXD1,
				accGroupPXD2,
				accElemRTC});
			accGroupLOG.Expanded = true;
			accGroupLOG.Name = "accGroupLOG";
			toolTipTitleItem2.Text = "LOG";
			toolTipItem2.Text = "Available functions when connected to a LOG.";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			accGroupLOG.SuperTip = superToolTip2;
			accGroupLOG.Text = "LOG";
			// 
			// accElemLOGOverview
			// 
			accElemLOGOverview.Name = "accElemLOGOverview";
			accElemLOGOverview.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem3.Text = "Overview";
			toolTipItem3.Text = "Overview of LOG.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			accElemLOGOverview.SuperTip = superToolTip3;
			accElemLOGOverview.Text = "Overview";
			accElemLOGOverview.Click += new System.EventHandler(accElemLOGOverview_Click);
			// 
			// accGroupPXD1
			// 
			accGroupPXD1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElemPXD1Overview,
				accGroupAdvancedPXD1});
			accGroupPXD1.Name = "accGroupPXD1";
			toolTipTitleItem4.Text = "PXD1";
			toolTipItem4.Text = "Functions of the PXD1. Communication with the PXD1 takes place via the LOG.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			accGroupPXD1.SuperTip = superToolTip4;
			accGroupPXD1.Text = "PXD1";
			// 
			// accElemPXD1Overview
			// 
			accElemPXD1Overview.Name = "accElemPXD1Overview";
			accElemPXD1Overview.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem5.Text = "Overview\r\n";
			toolTipItem5.Text = "Shows an overview of the PXD1.";
			superToolTip5.Items.Add(toolTipTitleItem5);
			superToolTip5.Items.Add(toolTipItem5);
			accElemPXD1Overview.SuperTip = superToolTip5;
			accElemPXD1Overview.Text = "Overview";
			accElemPXD1Overview.Click += new System.EventHandler(accElemPXD1Overview_Click);
			// 
			// accGroupAdvancedPXD1
			// 
			accGroupAdvancedPXD1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElemSettingsPXD1,
				accElemClearMemPXD1,
				accElemPXD1RT,
				accElemPXD1Cal});
			accGroupAdvancedPXD1.Name = "accGroupAdvancedPXD1";
			toolTipTitleItem6.Text = "Advanced";
			toolTipItem6.Text = "Advanced functions of PXD1.";
			superToolTip6.Items.Add(toolTipTitleItem6);
			superToolTip6.Items.Add(toolTipItem6);
			accGroupAdvancedPXD1.SuperTip = superToolTip6;
			accGroupAdvancedPXD1.Text = "Advanced";
			// 
			// accElemSettingsPXD1
			// 
			accElemSettingsPXD1.Name = "accElemSettingsPXD1";
			accElemSettingsPXD1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem7.Text = "Settings";
			toolTipItem7.Text = "Settings of the PXD1.\r\n";
			superToolTip7.Items.Add(toolTipTitleItem7);
			superToolTip7.Items.Add(toolTipItem7);
			accElemSettingsPXD1.SuperTip = superToolTip7;
			accElemSettingsPXD1.Text = "Settings";
			accElemSettingsPXD1.Click += new System.EventHandler(accElemSettingsPXD1_Click);
			// 
			// accElemClearMemPXD1
			// 
			accElemClearMemPXD1.Name = "accElemClearMemPXD1";
			accElemClearMemPXD1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem8.Text = "Clear Memories";
			toolTipItem8.Text = "Clears recorded pressure curves of PXD1.";
			superToolTip8.Items.Add(toolTipTitleItem8);
			superToolTip8.Items.Add(toolTipItem8);
			accElemClearMemPXD1.SuperTip = superToolTip8;
			accElemClearMemPXD1.Text = "Clear Memories";
			accElemClearMemPXD1.Click += new System.EventHandler(accElemClearMemPXD1_Click);
			// 
			// accElemPXD1RT
			// 
			accElemPXD1RT.Name = "accElemPXD1RT";
			accElemPXD1RT.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem9.Text = "Real Time Reading";
			toolTipItem9.Text = "Reads and plots actual pressure.";
			superToolTip9.Items.Add(toolTipTitleItem9);
			superToolTip9.Items.Add(toolTipItem9);
			accElemPXD1RT.SuperTip = superToolTip9;
			accElemPXD1RT.Text = "Real Time Reading";
			accElemPXD1RT.Click += new System.EventHandler(accElemPXD1RT_Click);
			// 
			// accElemPXD1Cal
			// 
			accElemPXD1Cal.Name = "accElemPXD1Cal";
			accElemPXD1Cal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem10.Text = "Calibration";
			toolTipItem10.Text = "Calibration, CRCs and serial number.";
			superToolTip10.Items.Add(toolTipTitleItem10);
			superToolTip10.Items.Add(toolTipItem10);
			accElemPXD1Cal.SuperTip = superToolTip10;
			accElemPXD1Cal.Text = "Calibration";
			accElemPXD1Cal.Click += new System.EventHandler(accElemPXD1Cal_Click);
			// 
			// accGroupPXD2
			// 
			accGroupPXD2.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElemPXD2Overview,
				accGroupAdvancedPXD2});
			accGroupPXD2.Name = "accGroupPXD2";
			toolTipTitleItem11.Text = "PXD2";
			toolTipItem11.Text = "Functions of the PXD2. Communication with the PXD2 takes place via the LOG.";
			superToolTip11.Items.Add(toolTipTitleItem11);
			superToolTip11.Items.Add(toolTipItem11);
			accGroupPXD2.SuperTip = superToolTip11;
			accGroupPXD2.Text = "PXD2";
			// 
			// accElemPXD2Overview
			// 
			accElemPXD2Overview.Name = "accElemPXD2Overview";
			accElemPXD2Overview.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem12.Text = "Overview";
			toolTipItem12.Text = "Shows an overview of the PXD2.";
			superToolTip12.Items.Add(toolTipTitleItem12);
			superToolTip12.Items.Add(toolTipItem12);
			accElemPXD2Overview.SuperTip = superToolTip12;
			accElemPXD2Overview.Text = "Overview";
			accElemPXD2Overview.Click += new System.EventHandler(accElemPXD2Overview_Click);
			// 
			// accGroupAdvancedPXD2
			// 
			accGroupAdvancedPXD2.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElemSettingsPXD2,
				accElemClearMemPXD2,
				accElemPXD2RT,
				accElemPXD2Cal});
			accGroupAdvancedPXD2.Name = "accGroupAdvancedPXD2";
			toolTipTitleItem13.Text = "Advanced";
			toolTipItem13.Text = "Advanced functions of PXD2.";
			superToolTip13.Items.Add(toolTipTitleItem13);
			superToolTip13.Items.Add(toolTipItem13);
			accGroupAdvancedPXD2.SuperTip = superToolTip13;
			accGroupAdvancedPXD2.Text = "Advanced";
			// 
			// accElemSettingsPXD2
			// 
			accElemSettingsPXD2.Name = "accElemSettingsPXD2";
			accElemSettingsPXD2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem14.Text = "Settings";
			toolTipItem14.Text = "Settings of the PXD2.";
			superToolTip14.Items.Add(toolTipTitleItem14);
			superToolTip14.Items.Add(toolTipItem14);
			accElemSettingsPXD2.SuperTip = superToolTip14;
			accElemSettingsPXD2.Text = "Settings";
			accElemSettingsPXD2.Click += new System.EventHandler(accElemSettingsPXD2_Click);
			// 
			// accElemClearMemPXD2
			// 
			accElemClearMemPXD2.Name = "accElemClearMemPXD2";
			accElemClearMemPXD2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem15.Text = "Clear Memories";
			toolTipItem15.Text = "Clears recorded pressure curves of PXD2.";
			superToolTip15.Items.Add(toolTipTitleItem15);
			superToolTip15.Items.Add(toolTipItem15);
			accElemClearMemPXD2.SuperTip = superToolTip15;
			accElemClearMemPXD2.Text = "Clear Memories";
			accElemClearMemPXD2.Click += new System.EventHandler(accElemClearMemPXD2_Click);
			// 
			// accElemPXD2RT
			// 
			accElemPXD2RT.Name = "accElemPXD2RT";
			accElemPXD2RT.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem16.Text = "Real Time Reading";
			toolTipItem16.Text = "Reads and plots actual pressure.";
			superToolTip16.Items.Add(toolTipTitleItem16);
			superToolTip16.Items.Add(toolTipItem16);
			accElemPXD2RT.SuperTip = superToolTip16;
			accElemPXD2RT.Text = "Real Time Reading";
			accElemPXD2RT.Click += new System.EventHandler(accElemPXD2RT_Click);
			// 
			// accElemPXD2Cal
			// 
			accElemPXD2Cal.Name = "accElemPXD2Cal";
			accElemPXD2Cal.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem17.Text = "Calibration";
			toolTipItem17.Text = "Calibration, CRCs and serial number.";
			superToolTip17.Items.Add(toolTipTitleItem17);
			superToolTip17.Items.Add(toolTipItem17);
			accElemPXD2Cal.SuperTip = superToolTip17;
			accElemPXD2Cal.Text = "Calibration";
			accElemPXD2Cal.Click += new System.EventHandler(accElemPXD2Cal_Click);
			// 
			// accElemRTC
			// 
			accElemRTC.Name = "accElemRTC";
			accElemRTC.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem18.Text = "Real Time Clock";
			toolTipItem18.Text = "Reading and setting the real time clock.";
			superToolTip18.Items.Add(toolTipTitleItem18);
			superToolTip18.Items.Add(toolTipItem18);
			accElemRTC.SuperTip = superToolTip18;
			accElemRTC.Text = "Real Time Clock";
			accElemRTC.Click += new System.EventHandler(accElemRTC_Click);
			// 
			// accordionControlSeparator2
			// 
			accordionControlSeparator2.Name = "accordionControlSeparator2";
			// 
			// accGroupPanel
			// 
			accGroupPanel.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElemPanelOverview,
				accGroupAISC});
			accGroupPanel.Name = "accGroupPanel";
			toolTipTitleItem19.Text = "Panel";
			toolTipItem19.Text = "Available functions when connected to a PANEL.";
			superToolTip19.Items.Add(toolTipTitleItem19);
			superToolTip19.Items.Add(toolTipItem19);
			accGroupPanel.SuperTip = superToolTip19;
			accGroupPanel.Text = "Panel";
			// 
			// accElemPanelOverview
			// 
			accElemPanelOverview.Name = "accElemPanelOverview";
			accElemPanelOverview.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem20.Text = "Overview";
			toolTipItem20.Text = "Overview of PANEL.";
			superToolTip20.Items.Add(toolTipTitleItem20);
			superToolTip20.Items.Add(toolTipItem20);
			accElemPanelOverview.SuperTip = superToolTip20;
			accElemPanelOverview.Text = "Overview";
			accElemPanelOverview.Click += new System.EventHandler(accElemPanelOverview_Click);
			// 
			// accGroupAISC
			// 
			accGroupAISC.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElemScanAISC,
				accElemRefreshAISC});
			accGroupAISC.Name = "accGroupAISC";
			toolTipTitleItem21.Text = "AISC";
			toolTipItem21.Text = "Functions of the AISCs. Communication with the AISCs takes place via the PANEL.";
			superToolTip21.Items.Add(toolTipTitleItem21);
			superToolTip21.Items.Add(toolTipItem21);
			accGroupAISC.SuperTip = superToolTip21;
			accGroupAISC.Text = "AISC";
			// 
			// accElemScanAISC
			// 
			accElemScanAISC.Name = "accElemScanAISC";
			accElemScanAISC.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem22.Text = "Scan";
			toolTipItem22.Text = "Scans all bus addresses for devices. Only activated devices are displayed.";
			superToolTip22.Items.Add(toolTipTitleItem22);
			superToolTip22.Items.Add(toolTipItem22);
			accElemScanAISC.SuperTip = superToolTip22;
			accElemScanAISC.Text = "Scan";
			accElemScanAISC.Click += new System.EventHandler(accElemScanAISC_Click);
			// 
			// accElemRefreshAISC
			// 
			accElemRefreshAISC.Name = "accElemRefreshAISC";
			accElemRefreshAISC.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem23.Text = "Refresh";
			toolTipItem23.Text = "Refreshes the devices previously found during scanning.";
			superToolTip23.Items.Add(toolTipTitleItem23);
			superToolTip23.Items.Add(toolTipItem23);
			accElemRefreshAISC.SuperTip = superToolTip23;
			accElemRefreshAISC.Text = "Refresh";
			accElemRefreshAISC.Click += new System.EventHandler(accElemRefreshAISC_Click);
			// 
			// accordionControlSeparator3
			// 
			accordionControlSeparator3.Name = "accordionControlSeparator3";
			// 
			// accGroupReport
			// 
			accGroupReport.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElementCreate});
			accGroupReport.Name = "accGroupReport";
			accGroupReport.Text = "Report";
			// 
			// accElementCreate
			// 
			accElementCreate.Name = "accElementCreate";
			accElementCreate.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem24.Text = "Create";
			toolTipItem24.Text = "Shows a dialog for creating reports.";
			superToolTip24.Items.Add(toolTipTitleItem24);
			superToolTip24.Items.Add(toolTipItem24);
			accElementCreate.SuperTip = superToolTip24;
			accElementCreate.Text = "Create";
			accElementCreate.Click += new System.EventHandler(accElementCreate_Click);
			// 
			// accordionControlSeparator4
			// 
			accordionControlSeparator4.Name = "accordionControlSeparator4";
			// 
			// accGroupMaintenance
			// 
			accGroupMaintenance.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElementProgAiscAddr});
			accGroupMaintenance.Name = "accGroupMaintenance";
			accGroupMaintenance.Text = "Maintenance";
			// 
			// accElementProgAiscAddr
			// 
			accElementProgAiscAddr.Name = "accElementProgAiscAddr";
			accElementProgAiscAddr.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			accElementProgAiscAddr.Text = "Program AISC address";
			accElementProgAiscAddr.Click += new System.EventHandler(accElementProgAiscAddr_Click);
			// 
			// accordionControlSeparator5
			// 
			accordionControlSeparator5.Name = "accordionControlSeparator5";
			// 
			// accGroupLicense
			// 
			accGroupLicense.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
				accElemLicKey});
			accGroupLicense.Name = "accGroupLicense";
			accGroupLicense.Text = "License";
			// 
			// accElemLicKey
			// 
			accElemLicKey.Name = "accElemLicKey";
			accElemLicKey.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			toolTipTitleItem25.Text = "Management";
			toolTipItem25.Text = "License management.";
			superToolTip25.Items.Add(toolTipTitleItem25);
			superToolTip25.Items.Add(toolTipItem25);
			accElemLicKey.SuperTip = superToolTip25;
			accElemLicKey.Text = "Management";
			accElemLicKey.Click += new System.EventHandler(accElemLicKey_Click);
			// 
			// MainForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(784, 601);
			Controls.Add(tableLayoutPanelBase);
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Name = "MainForm";
			this.Text = "TORVATRO PLOG for legacy systems";
			Load += new System.EventHandler(MainForm_Load);
			tableLayoutPanelBase.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(tabMain)).EndInit();
			tabMain.ResumeLayout(false);
			pageStart.ResumeLayout(false);
			tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(memoEditInfo.Properties)).EndInit();
			pageLOG.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(propGridLOG)).EndInit();
			tableLayoutPanel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(gridEvents)).EndInit();
			((System.ComponentModel.ISupportInitialize)(logEntryBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
			pagePXD1.ResumeLayout(false);
			tableLayoutPanel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(propertyGridPXD1)).EndInit();
			tableLayoutPanel5.ResumeLayout(false);
			pagePXD2.ResumeLayout(false);
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(propertyGridPXD2)).EndInit();
			pagePanel.ResumeLayout(false);
			tableLayoutPanel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(propGridPanel)).EndInit();
			pageAISC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(VGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(statusAISCBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(Accordion)).EndInit();
			Accordion.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(comboPort.Properties)).EndInit();
			ResumeLayout(false);
		}
		#endregion
	}
}
