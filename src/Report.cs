/*
 * Builds a spreadsheet report from a template in the embedded spreadsheet control and fills it
 * with readings fetched through the LOG, PXD, Panel and AISC classes. A report is begun either by
 * loading the template (New) or an existing file (Open), with its path kept in the report file
 * box; updateGUI then allows only the two fill buttons and Close until Close saves the workbook
 * and clears the control. Each fill handler saves first, locks the form behind a wait form, reads
 * every ticked item in turn, writes it at fixed sheet and cell positions, calls Comm.close after
 * each item, and saves again. updateContentStatus probes the same fixed positions when a file is
 * reopened, so the writers and the probe must be changed together.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace obdator.TORVATRO
{
    public partial class Report : XtraForm
    {
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the template path and report directory kept in user settings, then starts in
        /// the no-report state, where only New and Open are usable.
        /// </summary>
        private void Report_Load(object sender, EventArgs e)
        {
            txtTemplateFile.Text = Properties.Settings.Default.ReportTemplate;
            txtDefaultFolder.Text = Properties.Settings.Default.ReportDirectory;
            updateGUI(false);
        }

        /// <summary>
        /// Switches the form between its two states: with ReportOpen false only New and Open are
        /// enabled, with true only Close and the two fill buttons. As a result, the fill buttons
        /// are only usable after New or Open has set a report path and loaded a workbook.
        /// </summary>
        private void updateGUI(Boolean ReportOpen)
        {
            //new, open and close buttons
            btnNew.Enabled = (!ReportOpen);
            btnOpen.Enabled = (!ReportOpen);
            btnClose.Enabled = (ReportOpen);

            //fill buttons
            btnFillLog.Enabled = ReportOpen;
            btnFillPanel.Enabled = ReportOpen;
        }

        /// <summary>
        /// Seeds the dialog with the current path. On OK, the choice is written to user settings
        /// and saved at once, so it survives restarts and is what checkTemplateAndFolder tests.
        /// Cancel changes nothing.
        /// </summary>
        private void txtTemplateFile_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            openTemplate.FileName = txtTemplateFile.Text;
            if (openTemplate.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.ReportTemplate = openTemplate.FileName;
                Properties.Settings.Default.Save();
                txtTemplateFile.Text = openTemplate.FileName;
            }
        }

        /// <summary>
        /// Same pattern as the template picker: start from the shown folder, persist to settings on
        /// OK, leave everything as it is on Cancel.
        /// </summary>
        private void txtDefaultFolder_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            folderBrowser.SelectedPath = txtDefaultFolder.Text;
            if (folderBrowser.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.ReportDirectory = folderBrowser.SelectedPath;
                Properties.Settings.Default.Save();
                txtDefaultFolder.Text = folderBrowser.SelectedPath;
            }
        }

        /// <summary>
        /// The chosen path is only remembered here. Nothing is written to it until a fill handler
        /// or Close calls SaveDocument.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!checkTemplateAndFolder()) { return; }
            saveNew.InitialDirectory = Properties.Settings.Default.ReportDirectory;
            DateTime d = DateTime.Now;
            // Suggests a name from the current moment, day-month-year and then hour-minute-second;
            // at 14:05:09 the time part is T140509. The dialog's filter supplies the .xlsx
            // extension.
            saveNew.FileName = string.Format("Report_D{0}_T{1}", d.ToString("ddMMyyyy"), d.ToString("HHmmss"));

            if (saveNew.ShowDialog() == DialogResult.OK)
            {
                txtReportFile.Text = saveNew.FileName;
                // Loads the template rather than the chosen file, so a new report starts as a copy
                // of the template's sheets and cell layout.
                Excel.LoadDocument(txtTemplateFile.Text);
                // A freshly loaded template holds no readings, so every status label goes back to
                // "empty".
                resetContentStatus();
                updateGUI(true);
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // The template must exist even here, because the check is shared with New, although
            // only the report file itself is loaded.
            if (!checkTemplateAndFolder()) { return; }
            openExisting.InitialDirectory = Properties.Settings.Default.ReportDirectory;

            if (openExisting.ShowDialog() == DialogResult.OK)
            {
                txtReportFile.Text = openExisting.FileName;
                Excel.LoadDocument(txtReportFile.Text);
                // This relies on every label reading "empty" beforehand. Open is enabled only at
                // start-up or after Close, and both leave the labels at "empty", while
                // updateContentStatus only ever sets "Data present".
                updateContentStatus();
                updateGUI(true);
            }
        }

        /// <summary>
        /// Writes the workbook back to the report path, then replaces the control's content with a
        /// blank document so the closed report is no longer shown. If SaveDocument throws, the
        /// remaining steps are not reached and the buttons stay in the open state.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Excel.SaveDocument(txtReportFile.Text);
            Excel.CreateNewDocument();
            resetContentStatus();
            updateGUI(false);
        }

        /// <summary>
        /// Returns every content label to the text the designer gives them at start-up.
        /// </summary>
        private void resetContentStatus()
        {
            labLOGOverviewStatus.Text = "empty";
            labLOGEventStatus.Text = "empty";
            labPXD1Overview.Text = "empty";
            labPXD1Signal.Text = "empty";
            labPXD2Overview.Text = "empty";
            labPXD2Signal.Text = "empty";
            labPanelOverview.Text = "empty";
            labDmuOverview.Text = "empty";
        }

        /// <summary>
        /// Infers which sections an opened report holds by testing the first cell each writer
        /// fills; Cells[row, column] is zero-based, so [5, 0] is A6. Sheet 0 holds the LOG overview
        /// (A6) and events (A12), sheets 1 and 2 the PXD overview (A6) and signals (A26), and sheet
        /// 3 the Panel (A6) and DMU (A22) blocks. The workbook therefore needs at least four
        /// worksheets. Labels whose cell is empty are left unchanged.
        /// </summary>
        private void updateContentStatus()
        {
            if (!Excel.Document.Worksheets[0].Cells[5, 0].Value.IsEmpty)      //LOG overview?
            {
                labLOGOverviewStatus.Text = "Data present";
            }
            if (!Excel.Document.Worksheets[0].Cells[11, 0].Value.IsEmpty)     //LOG events?
            {
                labLOGEventStatus.Text = "Data present";
            }
            if (!Excel.Document.Worksheets[1].Cells[5, 0].Value.IsEmpty)     //PXD1 overview
            {
                labPXD1Overview.Text = "Data present";
            }
            // Row 25, column 0 is the caption cell of signal memory 0 only. Memories 1 to 3 sit in
            // later columns and are not tested.
            if (!Excel.Document.Worksheets[1].Cells[25, 0].Value.IsEmpty)     //PXD1 signals
            {
                labPXD1Signal.Text = "Data present";
            }
            if (!Excel.Document.Worksheets[2].Cells[5, 0].Value.IsEmpty)     //PXD2 overview
            {
                labPXD2Overview.Text = "Data present";
            }
            if (!Excel.Document.Worksheets[2].Cells[25, 0].Value.IsEmpty)     //PXD2 signals
            {
                labPXD2Signal.Text = "Data present";
            }
            if (!Excel.Document.Worksheets[3].Cells[5, 0].Value.IsEmpty)     //Panel overview
            {
                labPanelOverview.Text = "Data present";
            }
            if (!Excel.Document.Worksheets[3].Cells[21, 0].Value.IsEmpty)     //AISC overview
            {
                labDmuOverview.Text = "Data present";
            }
        }

        /// <summary>
        /// Copies a rectangular string table cell by cell with its top-left corner at row
        /// VerticalPos, column HorizontalPos. For example, a 3 by 2 table placed at HorizontalPos
        /// 0, VerticalPos 5 fills rows 5 to 7 and columns 0 and 1, that is A6:B8. A table with zero
        /// rows or columns writes nothing.
        /// </summary>
        private void insertTable(string[,] Tab, int WorksheetIndex, int HorizontalPos, int VerticalPos)
        {
            int rows = Tab.GetLength(0);
            int cols = Tab.GetLength(1);

            for (int y = 0; y < rows; y++)
            {
                for (int x = 0; x < cols; x++)
                {
                    Excel.Document.Worksheets[WorksheetIndex].Cells[y + VerticalPos, x + HorizontalPos].Value = Tab[y, x];
                }
            }
        }

        /// <summary>
        /// Writes four caption/value rows downward, with captions in the start column and values
        /// one column to the right. Called with 0, 0, 5 it fills A6:B9, which ends before the event
        /// block at row 11.
        /// </summary>
        private void fillOverviewLOG(LOG.StatusLOG LS, int WorksheetIndex, int HorizontalPos, int VerticalPos)
        {
            int x = HorizontalPos;
            int y = VerticalPos;
            int i = WorksheetIndex;
            Excel.Document.Worksheets[i].Cells[y, x].Value = "Serial number";
            Excel.Document.Worksheets[i].Cells[y, x + 1].Value = LS.SN;
            y++;
            Excel.Document.Worksheets[i].Cells[y, x].Value = "Firmware version:";
            Excel.Document.Worksheets[i].Cells[y, x + 1].Value = LS.Version;
            y++;
            Excel.Document.Worksheets[i].Cells[y, x].Value = "Firmware CRC:";
            Excel.Document.Worksheets[i].Cells[y, x + 1].Value = LS.CRC;
            y++;
            Excel.Document.Worksheets[i].Cells[y, x].Value = "Configuration:";
            Excel.Document.Worksheets[i].Cells[y, x + 1].Value = LS.Config;
        }

        /// <summary>
        /// Writes one row per entry in four columns: time stamp, LOG, PXD and inputs. With start
        /// row 11, entry n lands on row 11 + n, so 100 entries end on row 110 (A111). An empty
        /// array writes nothing, and rows below the last entry keep whatever the sheet held before.
        /// </summary>
        private void fillEventsLOG(LogEntry[] Arr, int WorksheetIndex, int HorizontalPos, int VerticalPos)
        {
            int x = HorizontalPos;
            int y = VerticalPos;
            int i = WorksheetIndex;

            foreach (LogEntry line in Arr)
            {
                Excel.Document.Worksheets[i].Cells[y, x].Value = line.TimeStamp;
                Excel.Document.Worksheets[i].Cells[y, x + 1].Value = line.LOG;
                Excel.Document.Worksheets[i].Cells[y, x + 2].Value = line.PXD;
                Excel.Document.Worksheets[i].Cells[y, x + 3].Value = line.Inputs;
                y++;
            }
        }

        /// <summary>
        /// PXD12 serves both as the channel passed to LOG.setComChannel and as the worksheet index,
        /// so PXD1 data goes to sheet 1 and PXD2 data to sheet 2. Four signal memories are read;
        /// memory i gets columns 2i and 2i+1, with a caption row at row 25 and one time/pressure
        /// row per point from row 26 down. For example, memory 2 uses columns 4 and 5 (E and F).
        /// Memories whose increment caption is "empty" are skipped and leave their columns
        /// untouched.
        /// </summary>
        private void fillPXDSignals(ushort PXD12)
        {
            LOG.setComChannel(PXD12);
            // Blocking one-second pause on the UI thread after the channel switch; the overview
            // reads use the same wait.
            Thread.Sleep(1000);

            for (int i = 0; i < 4; i++)
            {
                PXD.SignalMemory read = new PXD.SignalMemory();
                read.loadFromPXD(PXD12, i);
                if (read.IncrementCaption != "empty")
                {
                    int y = 25;
                    Excel.Document.Worksheets[PXD12].Cells[y, 2 * i].Value = "Base Clock / log interval: " + read.BaseClockCaption;
                    Excel.Document.Worksheets[PXD12].Cells[y, 2 * i + 1].Value = "Increment: " + read.IncrementCaption;
                    y++;
                    foreach (MeasPoint mp in read.Signal)
                    {
                        Excel.Document.Worksheets[PXD12].Cells[y, 2 * i].Value = mp.Time;
                        Excel.Document.Worksheets[PXD12].Cells[y, 2 * i + 1].Value = mp.Pressure;
                        y++;
                    }
                }
            }

            // Switches back to channel 0 after a successful read. If an exception is thrown
            // earlier, this call is skipped and the caller's finally block performs the reset.
            LOG.setComChannel(0);
        }

        /// <summary>
        /// Tests the values stored in settings rather than the text boxes; the picker handlers keep
        /// the two equal. The folder is checked first, and only the first failure is shown.
        /// </summary>
        private Boolean checkTemplateAndFolder()
        {
            if (!Directory.Exists(Properties.Settings.Default.ReportDirectory))
            {
                MessageBox.Show("Select valid report directory first.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (!File.Exists(Properties.Settings.Default.ReportTemplate))
            {
                MessageBox.Show("Select valid report femplate first.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saving before any device access reveals a path that cannot be written before the form is
        /// locked; on failure the handler returns with nothing read. Each ticked item then runs in
        /// its own try block, so a failed item records its error in its status label and the
        /// remaining items still run. errorOccurred collects these failures for one warning at the
        /// end.
        /// </summary>
        private void btnFillLog_Click(object sender, EventArgs e)
        {
            bool errorOccurred = false;

            try
            {
                Excel.SaveDocument(txtReportFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Failed to save report file: {0}", ex.Message));
                return;
            }

            // Disabling the whole form stops a second fill or a Close from starting while the
            // reads run.
            this.Enabled = false; //lock form during read operation
            splashMgr.ShowWaitForm();
            splashMgr.SetWaitFormDescription("Generating report...");

            // Each item is gated only by its check box; an unticked item leaves its cells and
            // label as they were.
            if (checkLogOverview.Checked)
            {
                try
                {
                    LOG.StatusLOG LOGstatus = LOG.getOverview();
                    // Writes to sheet 0, column 0, from row 5, which must match the [5, 0] probe
                    // in updateContentStatus.
                    fillOverviewLOG(LOGstatus, 0, 0, 5);
                    labLOGOverviewStatus.Text = "inserted";
                }
                catch (Exception ex)
                {
                    labLOGOverviewStatus.Text = string.Format("Error reading LOG-overview: {0}", ex.Message);
                    errorOccurred = true;
                }
                finally
                {
                    // Comm.close runs after every item, whether the item succeeded or failed.
                    Comm.close();
                }
            }

            if (checkLogEvents.Checked)
            {
                try
                {
                    LogEntry[] Events = LOG.loadEventArray();
                    fillEventsLOG(Events, 0, 0, 11);
                    labLOGEventStatus.Text = "inserted";
                }
                catch (AbortException)
                {
                    // A user abort ends the whole run at once. The wait form is closed and the
                    // form re-enabled here, and the finally block still closes Comm. Later items
                    // are skipped and the second save and summary warning are not reached, so
                    // cells written earlier in this run stay in the control unsaved until the next
                    // save.
                    splashMgr.CloseWaitForm();
                    labLOGEventStatus.Text = "Abort by user";
                    this.Enabled = true;
                    return;
                }
                catch (Exception ex)
                {
                    labLOGEventStatus.Text = string.Format("Error reading LOG-events: {0}", ex.Message);
                    errorOccurred = true;
                }
                finally
                {
                    Comm.close();
                }
            }

            if (checkPXD1Overview.Checked)
            {
                try
                {
                    // Routes communication to PXD1 on channel 1, waits one second and reads. It
                    // switches back to 0 before the sheet is written.
                    LOG.setComChannel(1);
                    Thread.Sleep(1000);
                    PXD.Overview PXD1status = PXD.getPxdOverview();
                    LOG.setComChannel(0);
                    // The overview table goes to sheet 1 from A6, the cell the PXD1 overview probe
                    // tests.
                    insertTable(PXD1status.toTable(), 1, 0, 5);
                    labPXD1Overview.Text = "inserted";
                }
                catch (Exception ex)
                {
                    labPXD1Overview.Text = string.Format("Error reading PXD1: {0}", ex.Message);
                    errorOccurred = true;
                }
                finally
                {
                    // Restores channel 0 again in case the read threw before the earlier reset.
                    // Any error from this reset is swallowed, so it cannot escape the handler and
                    // stop the remaining items.
                    try { LOG.setComChannel(0); } catch { }
                    Comm.close();
                }
            }

            if (checkPXD1Signals.Checked)
            {
                try
                {
                    // Channel 1 and worksheet 1, signals from row 25.
                    fillPXDSignals(1);
                    labPXD1Signal.Text = "inserted";
                }
                catch (AbortException)
                {
                    splashMgr.CloseWaitForm();
                    labPXD1Signal.Text = "Abort by user";
                    this.Enabled = true;
                    return;
                }
                catch (Exception ex)
                {
                    labPXD1Signal.Text = string.Format("Error reading PXD1: {0}", ex.Message);
                    errorOccurred = true;
                }
                finally
                {
                    try { LOG.setComChannel(0); } catch { }
                    Comm.close();
                }
            }

            if (checkPXD2Overview.Checked)
            {
                try
                {
                    // Same sequence as for PXD1, but on channel 2, with the table written to sheet
                    // 2 from A6.
                    LOG.setComChannel(2);
                    Thread.Sleep(1000);
                    PXD.Overview PXD2status = PXD.getPxdOverview();
                    LOG.setComChannel(0);
                    insertTable(PXD2status.toTable(), 2, 0, 5);
                    labPXD2Overview.Text = "inserted";
                }
                catch (Exception ex)
                {
                    labPXD2Overview.Text = string.Format("Error reading PXD2: {0}", ex.Message);
                    errorOccurred = true;
                }
                finally
                {
                    try { LOG.setComChannel(0); } catch { }
                    Comm.close();
                }
            }

            if (checkPXD2Signals.Checked)
            {
                try
                {
                    fillPXDSignals(2);
                    labPXD2Signal.Text = "inserted";
                }
                catch (AbortException)
                {
                    splashMgr.CloseWaitForm();
                    labPXD2Signal.Text = "Abort by user";
                    this.Enabled = true;
                    return;
                }
                catch (Exception ex)
                {
                    labPXD2Signal.Text = string.Format("Error reading PXD2: {0}", ex.Message);
                    errorOccurred = true;
                }
                finally
                {
                    try { LOG.setComChannel(0); } catch { }
                    Comm.close();
                }
            }

            // Reached only when no abort occurred. The wait form is closed and the form re-enabled
            // before the final save and any message boxes.
            splashMgr.CloseWaitForm();
            this.Enabled = true; //enable form again

            try
            {
                // The second save stores everything inserted in this run. A failure is reported,
                // but the inserted cells remain in the control.
                Excel.SaveDocument(txtReportFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            // One summary warning; the per-item details are in the status labels.
            if (errorOccurred) { MessageBox.Show("Errors during report creation. Check text for details.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }

        /// <summary>
        /// Here the x counter, started from HorizontalPos, is used as the row index and y as the
        /// column. The call with 5, 0 therefore writes downward from A6: the panel block fills rows
        /// 5 to 12, row 13 is left blank by the x += 2 step, and the bus block fills rows 14 to 19.
        /// Flags are written as their ToString text, and the block ends before row 21, where the
        /// DMU block begins.
        /// </summary>
        private void fillPanelOverview(Panel.StatusPanel PS, int WorksheetIndex, int HorizontalPos, int VerticalPos)
        {
            int y = VerticalPos;
            int x = HorizontalPos;
            int i = WorksheetIndex;

            // This caption is written first and unconditionally, so the [5, 0] probe on sheet 3
            // finds data after any call that gets past the status read.
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Panel Status:";
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Serial number";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.SN;
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Firmware version";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.Version;
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Firmware CRC";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.CRC;
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Line status";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.Line;
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "CRC error";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.CRC_Err.ToString();
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Prio 2 output set";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.Prio2.ToString();
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Hardware error detected";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.HW_Err.ToString();
            x += 2;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Bus status:";
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "All activated devices charged and ready to fire";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.Ready.ToString();
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "All devices mechanically locked";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.Mec_Locked.ToString();
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "All devices electronically locked";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.El_Locked.ToString();
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "At least one device reports an error";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.AISC_SumError.ToString();
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Communication error with at least one device";
            Excel.Document.Worksheets[i].Cells[x, y + 1].Value = PS.Com_Err.ToString();
        }

        /// <summary>
        /// Lays devices out across columns. Row x holds a caption in column y and one value per
        /// device to its right, so device j goes to column y + j + 1. With HorizontalPos 21 and
        /// VerticalPos 0, "DMU status:" lands in A22, the twelve field rows fill A23 to A34, and
        /// the third device (j = 2) is in column D. An empty list writes only the captions.
        /// </summary>
        private void fillDmuOverview(System.Collections.Generic.List<StatusAISC> LA, int WorksheetIndex, int HorizontalPos, int VerticalPos)
        {
            int y = VerticalPos;
            int x = HorizontalPos;
            int i = WorksheetIndex;

            Excel.Document.Worksheets[i].Cells[x, y].Value = "DMU status:";
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Address";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].Address.ToString();
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Serial number";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].SN.ToString();
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "U Capacitor 1";
            for (int j = 0; j < LA.Count; j++)
            {
                // The three voltage fields are assigned directly, while every other field goes
                // through ToString.
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].UCap1;
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "U Capacitor 2";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].UCap2;
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "U Line";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].ULine;
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Charge status";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].Charge.ToString();
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Lock status";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].Lock.ToString();
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Ignitor 1 error";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].Ign1Err.ToString();
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Ignitor 2 error";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].Ign2Err.ToString();
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Pressure error";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].PressErr.ToString();
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "CRC error";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].CRCErr.ToString();
            }
            x++;
            Excel.Document.Worksheets[i].Cells[x, y].Value = "Comm. error";
            for (int j = 0; j < LA.Count; j++)
            {
                Excel.Document.Worksheets[i].Cells[x, y + j + 1].Value = LA[j].ComErr.ToString();
            }
        }

        /// <summary>
        /// Follows the same save, lock, read, save sequence as the LOG handler, for the Panel and
        /// DMU items on sheet 3. It has no AbortException branch, so any exception from a read is
        /// recorded in that item's label and the run continues. Each item sets the wait form's
        /// description before it starts.
        /// </summary>
        private void btnFillPanel_Click(object sender, EventArgs e)
        {
            bool errorOccurred = false;

            try
            {
                Excel.SaveDocument(txtReportFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Failed to save report file: {0}", ex.Message));
                return;
            }

            this.Enabled = false; //lock form during read operation
            splashMgr.ShowWaitForm();

            if(checkPanelOverview.Checked)
            {
                splashMgr.SetWaitFormDescription("Reading Panel overview");

                try
                {
                    Panel.StatusPanel PanelStatus = Panel.getStatusPanel();
                    // Sheet 3 from A6; inside fillPanelOverview the third and fourth arguments act
                    // as row and column.
                    fillPanelOverview(PanelStatus, 3, 5, 0);
                    labPanelOverview.Text = "inserted";
                }
                catch (Exception ex)
                {
                    labPanelOverview.Text = string.Format("Error reading Panel: {0}", ex.Message);
                    errorOccurred = true;
                }
                finally
                {
                    Comm.close();
                }
            }

            if(checkDMUOverview.Checked)
            {
                splashMgr.SetWaitFormDescription("Reading DMU overview");

                try
                {
                    System.Collections.Generic.List<StatusAISC> AISCStatus = AISC.getActiveAISC();
                    // Sheet 3 from A22, matching the [21, 0] probe in updateContentStatus.
                    fillDmuOverview(AISCStatus, 3, 21, 0);
                    labDmuOverview.Text = "inserted";
                }
                catch (Exception ex)
                {
                    labDmuOverview.Text = string.Format("Error reading Panel: {0}", ex.Message);
                    errorOccurred = true;
                }
                finally
                {
                    Comm.close();
                }
            }
            splashMgr.CloseWaitForm();
            this.Enabled = true; //enable form again

            try
            {
                Excel.SaveDocument(txtReportFile.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (errorOccurred) { MessageBox.Show("Errors during report creation. Check text for details.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
    }
}
