/*
 * Drives the Report dialog through its private fields and methods, reached by reflection, against
 * the device and a temporary folder. xUnit creates a new instance for each test, so every test
 * gets its own folder, with the template and directory settings pointed at it and then restored
 * and saved in Dispose. The Watch timer keeps running while a modal dialog waits: it fills in a
 * file or folder dialog from FileName and Folder, or records a message box's text in Boxes and
 * closes it. Tests then open the saved workbook with ClosedXML and check cells by address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using obdator.TORVATRO;
using obdator.TORVATRO.Properties;
using Xunit;

/// <summary>
/// Drives the Report dialog as a user would. A timer answers Mono's file and folder dialogs (types
/// FileName, picks Folder, presses Save/Open/OK) and closes message boxes, keeping their texts.
/// </summary>
[Collection("Device")]
public class ReportTests : IDisposable
{
	/// <summary>
	/// Reaches the private instance members of Report and of Mono's dialog forms.
	/// </summary>
	const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
	readonly string Template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ReportTemplate.xlsx");
	/// <summary>
	/// A new GUID for each instance keeps every test's folder separate; Dispose deletes it with its
	/// contents.
	/// </summary>
	readonly string Dir = Path.Combine(Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N"));
	readonly string OldTemplate = Settings.Default.ReportTemplate, OldDir = Settings.Default.ReportDirectory;
	readonly Report R = new Report();
	/// <summary>
	/// A WinForms timer ticks on the UI thread, so it still fires while a modal dialog runs its own
	/// message loop.
	/// </summary>
	readonly Timer Watch = new Timer { Interval = 200 };
	readonly List<string> Boxes = new List<string>();
	/// <summary>
	/// FileName is typed into a file dialog and Folder is picked in a folder browser; a null
	/// FileName leaves the name box unchanged.
	/// </summary>
	string FileName, Folder;

	public ReportTests()
	{
		Directory.CreateDirectory(Dir);
		Settings.Default.ReportTemplate = Template;
		Settings.Default.ReportDirectory = Dir;
		Watch.Tick += (s, e) =>
		{
			// Walks a copy of OpenForms, because closing a form changes the collection.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (f.GetType().Name == "MessageBoxForm")
				{
					// The text is read from the message box's private field before closing it, so
					// Boxes keeps the boxes in the order they appeared.
					Boxes.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
					f.Close();
				}
				else if (f.GetType().Name == "DialogForm")
				{
					// A file dialog is recognised by an editable ComboBox of exactly that type. A
					// dialog without one is treated as the folder browser, whose path is set
					// through Report's folderBrowser field before pressing OK.
					var name = f.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
					if (name != null && FileName != null) name.Text = FileName;
					if (name == null) F<FolderBrowserDialog>("folderBrowser").SelectedPath = Folder;
					f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open" || b.Text == "OK").PerformClick();
				}
			}
		};
		Watch.Start();
		R.Show();
	}

	public void Dispose()
	{
		Watch.Dispose();
		R.Dispose();
		Settings.Default.ReportTemplate = OldTemplate;
		Settings.Default.ReportDirectory = OldDir;
		// Saving matters because a test calls Settings.Default.Reload, which reads the saved
		// values; the restored values must be what is stored.
		Settings.Default.Save();
		Directory.Delete(Dir, true);
	}

	/// <summary>
	/// F reads a private field of R by name, and Call invokes a private method of R with the given
	/// arguments.
	/// </summary>
	T F<T>(string name) => (T)typeof(Report).GetField(name, Any).GetValue(R);
	void Call(string name, params object[] args) => typeof(Report).GetMethod(name, Any).Invoke(R, args);
	void Click(string button) => F<SimpleButton>(button).PerformClick();
	string Label(string name) => F<LabelControl>(name).Text;
	string ReportFile => F<TextEdit>("txtReportFile").Text;

	[Fact]
	public void TemplateAndFolderAreChosenAndKeptAndNewOrOpenNeedThem()
	{
		Assert.Equal(Template, F<ButtonEdit>("txtTemplateFile").Text);
		Settings.Default.ReportTemplate = "";
		Settings.Default.ReportDirectory = Path.Combine(Dir, "missing");
		// With no template and a directory that does not exist, New and Open must each refuse with
		// their own box.
		Click("btnNew");
		Folder = Dir;
		F<ButtonEdit>("txtDefaultFolder").PerformClick();
		Click("btnOpen");
		// New reports the directory before the folder is picked; Open then fails only on the
		// template.
		Assert.Equal(new[] { "Select valid report directory first.", "Select valid report femplate first." }, Boxes);
		FileName = Template;
		F<ButtonEdit>("txtTemplateFile").PerformClick();
		// Reload reads the stored settings, so these equalities show that choosing the folder and
		// the template saved them.
		Settings.Default.Reload();
		Assert.Equal(Dir, Settings.Default.ReportDirectory);
		Assert.Equal(Template, Settings.Default.ReportTemplate);
		Assert.Equal(Dir, F<ButtonEdit>("txtDefaultFolder").Text);
		// No report is open, so Close stays disabled.
		Assert.False(F<SimpleButton>("btnClose").Enabled);
	}

	[Fact]
	public void NewStartsFromTheTemplateUnderADatedNameAndCloseSavesIt()
	{
		Click("btnNew");
		Assert.Equal(Dir, Path.GetDirectoryName(ReportFile));
		// The new file goes into the report directory, named Report_D, then the day as ddMMyyyy,
		// then _T, six digits and .xlsx.
		Assert.Matches("^Report_D" + DateTime.Now.ToString("ddMMyyyy") + @"_T\d{6}\.xlsx$", Path.GetFileName(ReportFile));
		Assert.False(F<SimpleButton>("btnNew").Enabled);
		Assert.True(F<SimpleButton>("btnFillLog").Enabled);
		Click("btnClose");
		using (var wb = new XLWorkbook(ReportFile))
			Assert.Equal(new[] { "LOG", "PXD1", "PXD2", "Panel" }, wb.Worksheets.Select(w => w.Name));
		Assert.True(F<SimpleButton>("btnNew").Enabled);
		Assert.Empty(Boxes);
	}

	[Fact]
	public void OpenShowsWhichBlocksTheReportHoldsByTheirFirstCells()
	{
		FileName = Path.Combine(Dir, "old.xlsx");
		using (var wb = new XLWorkbook(Template))
		{
			wb.Worksheet(1).Cell("A6").Value = "LOG overview";
			wb.Worksheet(1).Cell("A12").Value = "event";
			wb.Worksheet(2).Cell("A26").Value = "PXD1 signals";
			wb.Worksheet(3).Cell("B6").Value = "not the first cell";
			wb.Worksheet(4).Cell("A22").Value = "DMU status:";
			wb.SaveAs(FileName);
		}
		// Open marks a block present when its first cell has text: A6 and A12 of LOG, A26 of PXD1,
		// A22 of Panel. B6 on PXD2 does not count, so that overview label reads empty.
		Click("btnOpen");
		Assert.Equal(FileName, ReportFile);
		var labels = new[] { "labLOGOverviewStatus", "labLOGEventStatus", "labPXD1Overview", "labPXD1Signal", "labPXD2Overview", "labPXD2Signal", "labPanelOverview", "labDmuOverview" };
		Assert.Equal("+ + - + - - - +".Split(' '), labels.Select(l => Label(l) == "Data present" ? "+" : Label(l) == "empty" ? "-" : Label(l)));
		Assert.True(F<SimpleButton>("btnClose").Enabled);
	}

	[Fact]
	public void FillLogPutsEachCheckedSectionInItsSheetAndSaves()
	{
		Click("btnNew");
		foreach (var c in new[] { "checkLogOverview", "checkLogEvents", "checkPXD1Overview", "checkPXD1Signals", "checkPXD2Overview", "checkPXD2Signals" })
			F<CheckEdit>(c).Checked = true;
		Click("btnFillLog");
		foreach (var l in new[] { "labLOGOverviewStatus", "labLOGEventStatus", "labPXD1Overview", "labPXD1Signal", "labPXD2Overview", "labPXD2Signal" })
			Assert.Equal("inserted", Label(l));
		Assert.Empty(Boxes);
		var log = LOG.getOverview();
		using (var wb = new XLWorkbook(ReportFile))
		{
			var s = wb.Worksheet("LOG");
			Assert.Equal(log.SN, s.Cell("B6").GetString());
			Assert.Equal(log.Config, s.Cell("B9").GetString());
			// A12 holds the first event's timestamp as a date.
			Assert.True(s.Cell("A12").Value.IsDateTime);
			Assert.False(s.Cell("B521").IsEmpty());  // 510 event slots from row 12
			Assert.True(s.Cell("B522").IsEmpty());
			Assert.Equal("Filter", wb.Worksheet("PXD1").Cell("A11").GetString());
			Assert.Equal("Integral", wb.Worksheet("PXD2").Cell("A11").GetString());
			foreach (var p in new[] { wb.Worksheet("PXD1"), wb.Worksheet("PXD2") })
				for (int i = 0; i < 4; i++)
				{
					// A memory the overview calls empty leaves its column pair blank.
					Assert.Equal(p.Cell(13 + i, 2).GetString() == "empty", p.Cell(26, 2 * i + 1).IsEmpty());
					if (!p.Cell(26, 2 * i + 1).IsEmpty())
					{
						// A filled memory has its caption in row 26 and 1024 samples from row 27,
						// the last in row 27 + 1023 = 1050.
						Assert.StartsWith("Base Clock / log interval: ", p.Cell(26, 2 * i + 1).GetString());
						Assert.True(p.Cell(27 + 1023, 2 * i + 2).Value.IsNumber);
					}
				}
		}
	}

	[Fact]
	public void FillPanelPutsPanelAndDmuTablesInPanelSheetAndSaves()
	{
		Click("btnNew");
		F<CheckEdit>("checkPanelOverview").Checked = F<CheckEdit>("checkDMUOverview").Checked = true;
		F<XtraTabControl>("tabMain").SelectedTabPage = F<XtraTabPage>("pagePanel");
		Click("btnFillPanel");
		Assert.Equal("inserted", Label("labPanelOverview"));
		Assert.Equal("inserted", Label("labDmuOverview"));
		Assert.Empty(Boxes);
		var ps = obdator.TORVATRO.Panel.getStatusPanel();
		var units = AISC.getActiveAISC();
		using (var wb = new XLWorkbook(ReportFile))
		{
			var s = wb.Worksheet("Panel");
			Assert.Equal(ps.SN, s.Cell("B7").GetString());
			Assert.Equal(ps.CRC_Err.ToString(), s.Cell("B11").GetString());
			Assert.Equal(ps.Com_Err.ToString(), s.Cell("B20").GetString());
			Assert.Equal("DMU status:", s.Cell("A22").GetString());
			Assert.NotEmpty(units);
			// Each unit takes one column from B onward, in list order: address in row 23,
			// communication errors in row 34. The column after the last unit stays empty.
			Assert.Equal(units.Select(u => u.Address.ToString()), units.Select((u, j) => s.Cell(23, j + 2).GetString()));
			Assert.Equal(units.Select(u => u.ComErr.ToString()), units.Select((u, j) => s.Cell(34, j + 2).GetString()));
			Assert.True(s.Cell(23, units.Count + 2).IsEmpty());
		}
	}

	[Fact]
	public void InsertTablePutsRowsDownFromVerticalPosAndColumnsFromHorizontalPos()
	{
		Click("btnNew");
		// Arguments are the table, sheet index, column offset and row offset. Sheet 2 is PXD2 in
		// LOG, PXD1, PXD2, Panel; column 3 + 1 = D and row 7 + 1 = 8, so the 3 by 2 table fills
		// D8:E10, its rows going down.
		Call("insertTable", new string[,] { { "a", "b" }, { "c", "d" }, { "e", "f" } }, 2, 3, 7);
		Click("btnClose");
		using (var wb = new XLWorkbook(ReportFile))
		{
			var s = wb.Worksheet("PXD2");
			Assert.Equal("D8:E10", s.RangeUsed().RangeAddress.ToString());
			Assert.Equal("a b e f", string.Join(" ", s.Cell("D8").GetString(), s.Cell("E8").GetString(), s.Cell("D10").GetString(), s.Cell("E10").GetString()));
		}
	}

	[Fact]
	public void EmptyEventAndAiscListsWriteOnlyCaptions()
	{
		Click("btnNew");
		// With no events the LOG sheet stays empty. The DMU table with no units still writes its
		// captions from A22 (row 21 + 1) down to Comm. error in A34.
		Call("fillEventsLOG", new LogEntry[0], 0, 0, 11);
		Call("fillDmuOverview", new List<StatusAISC>(), 3, 21, 0);
		Click("btnClose");
		using (var wb = new XLWorkbook(ReportFile))
		{
			Assert.Null(wb.Worksheet("LOG").RangeUsed());
			Assert.Equal("A22:A34", wb.Worksheet("Panel").RangeUsed().RangeAddress.ToString());
			Assert.Equal("Comm. error", wb.Worksheet("Panel").Cell("A34").GetString());
		}
	}
}
