/*
 * Checks, with no device attached, how the Progress dialog walks an index range and its three ways
 * of ending, how hand-built LOG event and PXD overview telegrams are decoded, and how the LOG
 * page's event grid is copied to the clipboard. Tele builds the input telegrams for the decoding
 * tests. The device tests use Tele and ShowLogPage through a static import.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using obdator.TORVATRO;
using Xunit;
using static Ui;

/// <summary>
/// The rules the jobs rest on, without the device.
/// </summary>
public class DialogTests
{
	// The LOG page, where the event table and its buttons are, as the LOG menu leaves it.
	internal static void ShowLogPage(MainForm form) =>
		Field<DevExpress.XtraTab.XtraTabControl>(form, "tabMain").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>(form, "pageLOG");

	internal static LegacyTelegram Tele(byte cmd, params byte[] data)
	{
		// Always addressed to 0xA0. DataLength follows the number of bytes given, and they are
		// copied into Data from index 0.
		var T = new LegacyTelegram(0xA0, cmd) { DataLength = data.Length };
		data.CopyTo(T.Data, 0);
		return T;
	}

	[Fact]
	public void ProgressWalksTheRangeAndEndsOkAbortOrNo()
	{
		var seen = new List<int>();
		var p = new Progress("walk", 3, 6);
		// On entry e.Result holds the current index, so for the range 3..6 seen gets 3, 4, 5 and
		// 6, with both ends included. Setting Result in the handler does not change the next
		// index.
		p.DoWork += (s, e) => { seen.Add((int)e.Result); e.Result = "step"; };
		Assert.Equal(DialogResult.OK, p.ShowDialog());
		Assert.Equal(new[] { 3, 4, 5, 6 }, seen);
		Assert.Equal("", p.ErrorText);

		p = new Progress("abort", 0, 9);
		// Pressing the dialog's cancel button at index 1 stops the walk with Abort, so only 0 and
		// 1 are added to seen.
		p.DoWork += (s, e) => { seen.Add((int)e.Result); if ((int)e.Result == 1) ((Form)s).CancelButton.PerformClick(); };
		Assert.Equal(DialogResult.Abort, p.ShowDialog());
		Assert.Equal(new[] { 3, 4, 5, 6, 0, 1 }, seen);

		p = new Progress("fail", 0, 9);
		// An exception thrown from DoWork ends the walk with No, and its message becomes
		// ErrorText.
		p.DoWork += (s, e) => { if ((int)e.Result == 2) throw new TimeoutException("no answer"); };
		Assert.Equal(DialogResult.No, p.ShowDialog());
		Assert.Equal("no answer", p.ErrorText);

		Assert.Equal(DialogResult.OK, new Progress("nothing to do", 0, -1).ShowDialog());
	}

	[Fact]
	public void LogEntryReadsClockBytesAndFlags()
	{
		// minute, second, day, hour, year - 2000, month; flags: PXD fields 3,2,1,0, LOG code 3, inputs bits 12 and 14.
		var T = Tele(101, 7, 9, 25, 13, 24, 11, 0x1B, 0x53);
		var entry = new LogEntry(T);
		// Year 24 + 2000, month 11, day 25, hour 13, minute 7, second 9.
		Assert.Equal(new DateTime(2024, 11, 25, 13, 7, 9), entry.TimeStamp);
		Assert.Equal("FNE-", entry.PXD);
		Assert.Equal("FIR", entry.LOG);
		Assert.Equal("101", entry.Inputs);
		T.Data[7] = 0x07;
		// With the second flag byte set to 0x07, LOG gives the bare number instead of a name like
		// FIR.
		Assert.Equal("7", new LogEntry(T).LOG);
		var unused = new LogEntry();
		// A LogEntry made without a telegram is an unused slot: its time is tick 0 and each text
		// is "empty".
		Assert.Equal(new DateTime(0), unused.TimeStamp);
		Assert.Equal(new[] { "empty", "empty", "empty" }, new[] { unused.PXD, unused.LOG, unused.Inputs });
	}

	[Fact]
	public void OverviewReadsScaledDtLayoutByVersionAndErrorBits()
	{
		// Base clock 3 (2.0 ms); bytes 8..9 are dP (V1) or peak line 16 and base line 3 (V2); word 10 is dt or integral.
		var T = Tele(68, 0, 0, 0, 0, 187, 0, 3, 0, 16, 3, 20, 0);
		var v1 = new PXD.OverviewV1(T, 5);
		// The dt word 20 times the 2.0 ms base clock gives 40 ms.
		Assert.Equal("40 ms", v1.deltaT);
		// V1 reads bytes 8..9 as a little-endian pressure: 16 + 3 * 256 = 784 mbar.
		Assert.Equal((3 << 8 | 16) + " mbar", v1.deltaP);
		// The second constructor argument holds the error bits: 5 sets Tmax and CRC, and 2 in the
		// V2 case below sets only Vref.
		Assert.Equal(new[] { true, false, true }, new[] { v1.ErrFlagTmax, v1.ErrFlagVref, v1.ErrFlagCRC });
		var v2 = new PXD.OverviewV2(T, 2);
		Assert.Equal("fast [4 mbar/s]", v2.PeakLineCaption);
		Assert.Equal("medium [187 mbar/s]", v2.BaseLineCaption);
		Assert.Equal(20, v2.Integral);
		Assert.Equal(new[] { false, true, false }, new[] { v2.ErrFlagTmax, v2.ErrFlagVref, v2.ErrFlagCRC });
	}

	[Fact]
	public void CopyEventTablePutsTheRowsOnTheClipboard()
	{
		var events = new[] { new LogEntry(Tele(101, 7, 9, 25, 13, 24, 11, 0x1B, 0x53)), new LogEntry() };
		using (var form = new MainForm())
		{
			form.Show();
			ShowLogPage(form);
			// The event array is bound directly as DataSource. The clipboard text keeps row order,
			// so the full entry comes before the unused one.
			Field<DevExpress.XtraGrid.GridControl>(form, "gridEvents").DataSource = events;
			Field<SimpleButton>(form, "btnCopyClip").PerformClick();
			string text = Clipboard.GetText();
			Assert.True(text.IndexOf("FNE-") >= 0 && text.IndexOf("FNE-") < text.IndexOf("empty"), text);
			Assert.Contains("FIR", text);
			Assert.False(Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").OptionsSelection.MultiSelect);
		}
	}
}
