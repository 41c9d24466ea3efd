/*
 * Runs the forms' LOG and PXD jobs against the device: loading events, setting the clock, reading
 * overviews, downloading a signal memory, plotting real-time readings, writing settings and
 * calibration, and clearing memories. Click and Open fail a test whenever Run gives anything but
 * the empty string. Raw sends one telegram and opens the link just around it. Editors, Values,
 * Next and Write drive a settings dialog by the position of its editors. LOG.setComChannel picks
 * which device Raw and the PXD calls reach, and each test sets it back to 0; an unknown port name
 * makes the next exchange fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using obdator.TORVATRO;
using Xunit;
using static Ui;
using static DialogTests;

/// <summary>
/// The LOG and PXD jobs against the device stand-in. Each test restores what it changes, except
/// the clearing of PXD2's memories; the memory download reads PXD1.
/// </summary>
[Collection("Device")]
public class PxdTests
{
	static void Click(Form f, string button) => Assert.Equal("", Run(() => Field<SimpleButton>(f, button).PerformClick()));

	static T Open<T>(T f) where T : Form
	{
		Assert.Equal("", Run(f.Show));
		return f;
	}

	/// <summary>
	/// Opens the link only for this exchange and closes it in finally even when sendRecTele throws,
	/// so the forms under test find it closed. param chooses the constructor that carries a 16-bit
	/// parameter.
	/// </summary>
	static LegacyTelegram Raw(byte addr, byte cmd, ushort? param = null)
	{
		Comm.open();
		try { return (param.HasValue ? new LegacyTelegram(addr, cmd, param.Value) : new LegacyTelegram(addr, cmd)).sendRecTele(); }
		finally { Comm.close(); }
	}

	[Fact]
	public void LoadEventsGivesAllSlotsNewestFirstUnusedLast()
	{
		using (var form = Open(new MainForm()))
		{
			ShowLogPage(form);
			Click(form, "btnLoadEvents");
			var events = (LogEntry[])Field<DevExpress.XtraGrid.GridControl>(form, "gridEvents").DataSource;
			// The event memory always comes back as 510 slots. Requiring used to lie between 1 and
			// 509 means at least one used and one unused slot, so both the ordering and the empty
			// tail get checked.
			Assert.Equal(510, events.Length);
			int used = events.Count(e => e.PXD != "empty");
			Assert.InRange(used, 1, 509);
			// Unused slots follow every used one with their time at tick 0, so a descending sort
			// of all timestamps keeps them last.
			Assert.All(events.Skip(used), e => Assert.Equal(new DateTime(0), e.TimeStamp));
			Assert.Equal(events.Select(e => e.TimeStamp).OrderByDescending(t => t), events.Select(e => e.TimeStamp));

			// Abort during the download keeps what arrived.
			var abort = new Timer { Interval = 1 };
			// The 1 ms timer fires inside the Progress dialog's message loop and presses its
			// cancel button. The grid must then hold a shorter array of the slots read before the
			// abort.
			abort.Tick += (s, e) => Application.OpenForms.OfType<Progress>().FirstOrDefault()?.CancelButton.PerformClick();
			abort.Start();
			Click(form, "btnLoadEvents");
			abort.Dispose();
			events = (LogEntry[])Field<DevExpress.XtraGrid.GridControl>(form, "gridEvents").DataSource;
			Assert.InRange(events.Length, 1, 509);
		}
	}

	[Fact]
	public void ClockIsSetAndReadBack()
	{
		var set = new DateTime(2031, 2, 3, 4, 5, 6);
		using (var rtc = Open(new RTC()))
		{
			Field<DateTimePicker>(rtc, "dtpTime").Value = set;
			Click(rtc, "btnSet");
			// labTime's text is parsed from its eleventh character onward; up to five seconds may
			// pass between setting and reading.
			DateTime shown = DateTime.ParseExact(Field<LabelControl>(rtc, "labTime").Text.Substring(10), "dd.MM.yyyy HH:mm:ss", null);
			Assert.InRange(shown, set, set.AddSeconds(5));
			// The bytes on the line: minute, second, day, hour, year - 2000, month.
			var R = Raw(0xA0, 103);
			// For the time set above: minute 5, day 3, hour 4, year 31 (2031 - 2000), month 2.
			// Byte 1, the second, is skipped because the clock has moved on.
			Assert.Equal(new[] { 5, 3, 4, 31, 2 }, new[] { R.Data[0], R.Data[2], R.Data[3], R.Data[4], R.Data[5] }.Select(b => (int)b));
			Click(rtc, "btnSetPC");
			// btnSetPC sets the device to the PC clock, so the read-back time must lie within five
			// seconds of now either way.
			Assert.InRange(LOG.getDateTime(), DateTime.Now.AddSeconds(-5), DateTime.Now.AddSeconds(5));
		}
	}

	[Fact]
	public void OverviewIsV1BelowFirmware200AndCarriesTheErrorFlags()
	{
		using (var form = Open(new MainForm()))
		{
			var flags = new List<int>();
			foreach (int pxd in new[] { 1, 2 })
			{
				// Handler gives "" here and "box [Error]" further down, so its result shows which
				// message boxes appeared.
				Assert.Equal("", Handler(form, $"accElemPXD{pxd}Overview_Click"));
				var ov = (PXD.Overview)Field<PropertyGridControl>(form, $"propertyGridPXD{pxd}").SelectedObject;
				Assert.Equal(pxd == 1, ov is PXD.OverviewV1);
				// Ordinal comparison on the version text: PXD1 must sort before "V2.00", PXD2 at
				// or after it.
				Assert.Equal(pxd == 1, string.CompareOrdinal(ov.Version, "V2.00") < 0);
				// The first memory button is enabled exactly when the first counter is not
				// "empty".
				Assert.Equal(ov.Increment1 != "empty", Field<SimpleButton>(form, $"btnPxd{pxd}Mem1").Enabled);
				LOG.setComChannel((ushort)pxd);
				// Command 72 to address 90 on the PXD's channel returns the error bits in the word
				// at data offset 16: bit 0 is Tmax, bit 1 Vref, bit 2 CRC, so f = 5 sets Tmax and
				// CRC. The channel returns to 0 before anything else is sent.
				int f = Raw(90, 72).getU16FromTeleData(16);
				LOG.setComChannel(0);
				Assert.Equal(new[] { (f & 1) > 0, (f & 2) > 0, (f & 4) > 0 }, new[] { ov.ErrFlagTmax, ov.ErrFlagVref, ov.ErrFlagCRC });
				flags.Add(f);
			}
			// At least one device has a flag set, so the bit mapping is not tested on zeros alone.
			Assert.Contains(flags, f => f != 0);
			// No answer: the error is shown and no memory can be opened from the old overview.
			Comm.SerP.PortName = "COM-none";
			Assert.Equal("box [Error]", Handler(form, "accElemPXD2Overview_Click"));
			Comm.SerP.PortName = obdator.TORVATRO.Properties.Settings.Default.ComPort;
			// After the failed read the grid holds nothing and the memory button is off, so no
			// memory can be opened from the earlier overview.
			Assert.Null(Field<PropertyGridControl>(form, "propertyGridPXD2").SelectedObject);
			Assert.False(Field<SimpleButton>(form, "btnPxd2Mem1").Enabled);
		}
	}

	[Fact]
	public void MemoryDownloadPlacesBlocksScalesTimesAndShowsTheCurve()
	{
		LOG.setComChannel(1);
		var ov = PXD.getPxdOverview();
		var counters = new[] { ov.Increment1, ov.Increment2, ov.Increment3, ov.Increment4 };
		// recorded is the first memory whose counter is not "empty", and empty is the first one
		// that is; the device must hold one of each.
		int recorded = Array.FindIndex(counters, c => c != "empty"), empty = Array.IndexOf(counters, "empty");
		var sm = new PXD.SignalMemory();
		Assert.Equal("", Run(() => sm.loadFromPXD(1, recorded)));
		// The parameter is memory * 32 + block: for memory 2 and block 5 it is 69. Block 5's 32
		// words must land at samples 160 to 191 of the 1024.
		var block = Raw(90, 67, (ushort)(recorded * 32 + 5));
		var none = new PXD.SignalMemory();
		// Loading a memory the overview calls empty leaves every sample null and the base clock
		// caption "n/a".
		none.loadFromPXD(1, empty);
		// An aborted download closes the link too.
		var abort = new Timer { Interval = 1 };
		abort.Tick += (s, e) => Application.OpenForms.OfType<Progress>().FirstOrDefault()?.CancelButton.PerformClick();
		abort.Start();
		Assert.Throws<AbortException>(() => new PXD.SignalMemory().loadFromPXD(1, recorded));
		abort.Dispose();
		// After the AbortException the serial port must be closed, just as after a finished
		// download.
		Assert.False(Comm.SerP.IsOpen);
		LOG.setComChannel(0);

		Assert.All(sm.Signal, p => Assert.NotNull(p));
		Assert.Equal(Enumerable.Range(0, 32).Select(i => (int)block.getU16FromTeleData(2 * i)), sm.Signal.Skip(160).Take(32).Select(p => p.Pressure));
		double scale = PXD.BaseClockItems.First(o => o.Caption == sm.BaseClockCaption).Scale;
		// Sample 255 sits at time 0, and samples are spaced by the base clock's scale: time =
		// (index - 255) * scale. So sample 0 is at -255 * scale and sample 256 at +scale.
		Assert.Equal(new[] { -255 * scale, 0, scale }, new[] { sm.Signal[0].Time, sm.Signal[255].Time, sm.Signal[256].Time });
		Assert.Equal(counters[recorded], sm.IncrementCaption);
		Assert.Equal("n/a", none.BaseClockCaption);
		Assert.All(none.Signal, p => Assert.Null(p));

		using (var graph = Open(new MemGraph(sm)))
		{
			// The graph plots all 1024 samples, and the info label gives the peak pressure in
			// mbar.
			Assert.Equal(1024, Field<ChartControl>(graph, "chartMem").Series[0].Points.Count);
			Assert.Contains(sm.PMax + " mbar", Field<LabelControl>(graph, "labInfo").Text);
		}
	}

	[Fact]
	public void RealTimeReadingsChangeAndArePlotted()
	{
		// The worker reports to the thread that started it, as under Application.Run.
		var context = System.Threading.SynchronizationContext.Current;
		// This context sends the worker's reports back to this thread, where Application.DoEvents
		// below handles them; the old context is restored at the end.
		System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
		using (var rt = Open(new PXDRealTime(1)))
		{
			var points = Field<ChartControl>(rt, "chartRT").Series[0].Points;
			var labels = new HashSet<string>();
			Assert.Equal("", Run(() =>
			{
				Field<SimpleButton>(rt, "btnStart").PerformClick();
				// Pumps messages every 20 ms for up to 20 s, until ten points are plotted, and
				// records the label texts on each pass. More than two distinct texts shows that
				// the readings change.
				for (var end = DateTime.Now.AddSeconds(20); points.Count < 10 && DateTime.Now < end; System.Threading.Thread.Sleep(20))
				{
					Application.DoEvents();
					labels.Add(string.Join(" ", new[] { "labPMax", "labPMin", "labAlgo" }.Select(l => Field<LabelControl>(rt, l).Text)));
				}
				Field<SimpleButton>(rt, "btnStop").PerformClick();
				// btnClose is enabled again only once the worker has stopped, so up to 10 s are
				// allowed for that.
				for (var end = DateTime.Now.AddSeconds(10); !Field<SimpleButton>(rt, "btnClose").Enabled && DateTime.Now < end; )
					Application.DoEvents();
			}));
			Assert.True(Field<SimpleButton>(rt, "btnClose").Enabled);
			Assert.True(points.Count >= 10, "points: " + points.Count);
			Assert.True(labels.Count > 2, string.Join("|", labels));
			// A limit of 3 drops the older points, leaving three in the chart's series.
			Field<obdator.TORVATRO.CL.PlotXY>(rt, "SignalPlot").addWithLimit(new MeasPoint(99, 1000), 3);
			Assert.Equal(3, points.Count);
		}
		System.Threading.SynchronizationContext.SetSynchronizationContext(context);
	}

	/// <summary>
	/// Keeps the order of the dialog's Controls; Values, Write and the per-index changes all rely
	/// on that same order.
	/// </summary>
	static List<Control> Editors(Form d) => d.Controls.Cast<Control>().Where(c => c is ComboBoxEdit || c is NumericUpDown).ToList();

	static decimal[] Values(Form d) =>
		Editors(d).Select(c => c is NumericUpDown n ? n.Value : ((Option)((ComboBoxEdit)c).SelectedItem).Value).ToArray();

	static decimal Next(ComboBoxEdit combo, decimal value)
	{
		var items = combo.Properties.Items.Cast<Option>().ToList();
		// Returns the value of the option after the one holding value, wrapping round: with three
		// options and value at index 2, it gives index (2 + 1) % 3 = 0.
		return items[(items.FindIndex(o => o.Value == value) + 1) % items.Count].Value;
	}

	static void Write(Form d, decimal[] values)
	{
		var editors = Editors(d);
		for (int i = 0; i < values.Length; i++)
		{
			if (editors[i] is NumericUpDown n)
				n.Value = values[i];
			else
			{
				var combo = (ComboBoxEdit)editors[i];
				// Picks the first option with that value; First throws if the table has none.
				combo.SelectedItem = combo.Properties.Items.Cast<Option>().First(o => o.Value == values[i]);
			}
		}
		Click(d, "btnWrite");
		Assert.Equal(DialogResult.OK, d.DialogResult);
	}

	[Fact]
	public void SettingsAreWrittenAndTheOverviewShowsThem()
	{
		foreach (int pxd in new[] { 1, 2 })
		{
			decimal[] old, changed;
			using (var d = Open(new PXDSettings(pxd)))
			{
				// PXD1's dialog has a filter combo and PXD2's a peak line combo, so each PXD is
				// checked with its own layout.
				Assert.NotNull(Field<ComboBoxEdit>(d, pxd == 1 ? "comboFilter" : "comboPeakLine"));
				old = Values(d);
				// Every option moves to the next one of its table, every number up by one.
				changed = Editors(d).Select((c, i) => c is ComboBoxEdit combo ? Next(combo, old[i]) : old[i] + 1).ToArray();
				Write(d, changed);
			}
			using (var d = Open(new PXDSettings(pxd)))
			{
				// Reopening reads the settings from the device again, so equal values prove the
				// write reached it. Writing old then restores the device.
				Assert.Equal(changed, Values(d));
				Write(d, old);
			}
			using (var d = Open(new PXDSettings(pxd)))
				Assert.Equal(old, Values(d));
		}
	}

	[Fact]
	public void CalibrationIsWrittenAndReadBack()
	{
		using (var d = Open(new Calibration(1)))
		{
			var grid = Field<PropertyGridControl>(d, "propGrid");
			var cal = (PXD.Calibration)grid.SelectedObject;
			ushort zero = cal.PCalZero, tmax = cal.ADCTmax;
			cal.PCalZero++;
			cal.ADCTmax--;
			Click(d, "btnWrite");
			var back = (PXD.Calibration)grid.SelectedObject;
			// After Write the grid shows a newly read Calibration rather than the edited object,
			// carrying the changed values and the same SN.
			Assert.NotSame(cal, back);
			Assert.Equal(new[] { zero + 1, tmax - 1 }, new int[] { back.PCalZero, back.ADCTmax });
			Assert.Equal(cal.SN, back.SN);
			back.PCalZero = zero;
			back.ADCTmax = tmax;
			Click(d, "btnWrite");
			Assert.Equal(zero, ((PXD.Calibration)grid.SelectedObject).PCalZero);
		}
	}

	[Fact]
	public void ClearMemoriesEmptiesAllFourAndAFailureIsNotReportedAsCleared()
	{
		using (var form = Open(new MainForm()))
		{
			// Clearing first asks for confirmation, then shows a box with empty text on success;
			// when the device does not answer, the second box is Error.
			Assert.Equal("box [Confirmation required]; box []", Handler(form, "accElemClearMemPXD2_Click"));
			Comm.SerP.PortName = "COM-none";
			Assert.Equal("box [Confirmation required]; box [Error]", Handler(form, "accElemClearMemPXD2_Click"));
			Comm.SerP.PortName = obdator.TORVATRO.Properties.Settings.Default.ComPort;
		}
		LOG.setComChannel(2);
		var ov = PXD.getPxdOverview();
		LOG.setComChannel(0);
		// All four PXD2 counters read "empty" afterwards, and the test leaves them that way.
		Assert.Equal(new[] { "empty", "empty", "empty", "empty" }, new[] { ov.Increment1, ov.Increment2, ov.Increment3, ov.Increment4 });
	}
}
