/*
 * Tests the serial jobs end to end through the main form and the address dialog, and checks the
 * telegram and status-bit rules on hand-built telegrams. The UI tests find controls by field name
 * and run click handlers by name through the static Ui and DialogTests helpers. Those handlers
 * return "" on success and "box [Error]" when the port fails. Settings.Default.ComPort and the
 * Comm port name are shared state, so each test puts the fixture port back before it ends. The
 * Device collection keeps these tests from running alongside each other.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using obdator.TORVATRO;
using obdator.TORVATRO.Properties;
using DevExpress.XtraVerticalGrid;

using Xunit;
using static Ui;
using static DialogTests;

/// <summary>
/// The jobs that run over the serial line, against the device stand-in.
/// </summary>
[Collection("Device")]
public class SerialLineTests
{
	/// <summary>
	/// The fixture is shared by every test in the Device collection, and its Port is the port the
	/// form is expected to start with.
	/// </summary>
	readonly DeviceFixture Device;

	public SerialLineTests(DeviceFixture Device)
	{
		this.Device = Device;
	}

	[Fact]
	public void ComPortListOffersThePortsAndTheChoiceIsSavedAndUsed()
	{
		using (var form = new MainForm())
		{
			form.Show();
			var combo = Field<ComboBoxEdit>(form, "comboPort");
			Assert.Equal(Device.Port, combo.EditValue);
			// The drop-down is opened and closed before the item check, so the list is compared as
			// it stands after a drop-down.
			combo.DroppedDown = true;
			combo.DroppedDown = false;
			Assert.Equal(System.IO.Ports.SerialPort.GetPortNames(), combo.Properties.Items.Cast<string>());
			combo.EditValue = Device.Port + "X";
			// Changing the combo must write the setting at once, with no extra save step.
			Assert.Equal(Device.Port + "X", Settings.Default.ComPort);
			// With a port name that does not exist, the handler reports the error and leaves the
			// grid without an object.
			Assert.Equal("box [Error]", Handler(form, "accElemLOGOverview_Click"));
			Assert.Null(Field<PropertyGridControl>(form, "propGridLOG").SelectedObject);
			combo.EditValue = Device.Port;
			// Reload rereads the stored settings, so the check proves the port was saved and not
			// only held in memory.
			Settings.Default.Reload();
			Assert.Equal(Device.Port, Settings.Default.ComPort);
			Assert.Equal("", Handler(form, "accElemLOGOverview_Click"));
			var log = (LOG.StatusLOG)Field<PropertyGridControl>(form, "propGridLOG").SelectedObject;
			Assert.Equal(new[] { "1700123", "3A7C", "PXD1 OR PXD2" }, new[] { log.SN, log.CRC, log.Config });
		}
	}

	[Fact]
	public void PanelStatusReadsFlagsAndLine()
	{
		// s is declared outside the using block, so the asserts run on the status object after the
		// form is disposed.
		Panel.StatusPanel s;
		using (var form = new MainForm())
		{
			form.Show();
			Assert.Equal("", Handler(form, "accElemPanelOverview_Click"));
			s = (Panel.StatusPanel)Field<PropertyGridControl>(form, "propGridPanel").SelectedObject;
		}
		Assert.Equal("3107", s.SN);
		Assert.Equal("Armed", s.Line);
		Assert.True(s.AISC_SumError && s.Com_Err && s.Mec_Locked);
		Assert.False(s.Ready || s.El_Locked || s.CRC_Err);
	}

	[Fact]
	public void AiscScanShowsTheActiveUnitsColouredAndRefreshRereadsThem()
	{
		using (var form = new MainForm())
		{
			form.Show();
			Assert.Equal("", Handler(form, "accElemScanAISC_Click"));
			var grid = Field<VGridControl>(form, "VGrid");
			var list = (List<StatusAISC>)grid.DataSource;
			// Subset takes the superset first, so all five addresses must be found and further
			// units are allowed.
			Assert.Subset(list.Select(s => s.Address).ToHashSet(), new[] { 1, 4, 7, 12, 19 }.ToHashSet());
			Assert.DoesNotContain(list, s => s.Address == 2);
			var u7 = list.Single(s => s.Address == 7);
			Assert.True(u7.Ign1Err && u7.PressErr);
			Assert.Equal(ChargeStatus.Error, u7.Charge);
			// Charged and Off green, Discharged and Locked blue, the other states salmon.
			using (var bmp = new Bitmap(grid.Width, grid.Height))
			{
				// Refresh and DoEvents let the grid paint before the screen copy, and the copy
				// needs the form visible and uncovered.
				form.Refresh();
				System.Windows.Forms.Application.DoEvents();
				Graphics.FromImage(bmp).CopyFromScreen(grid.PointToScreen(Point.Empty), Point.Empty, grid.Size);
				var seen = new HashSet<int>();
				// Only every fourth pixel in each direction is sampled, which is one in sixteen.
				for (int x = 0; x < bmp.Width; x += 4)
					for (int y = 0; y < bmp.Height; y += 4)
						seen.Add(bmp.GetPixel(x, y).ToArgb());
				// The seen colours are the superset, so each of the three state colours must
				// appear somewhere in the grid.
				Assert.Subset(seen, new[] { Color.LightGreen, Color.LightBlue, Color.LightSalmon }.Select(c => c.ToArgb()).ToHashSet());
			}
			var before = list.ToArray();
			Assert.Equal("", Handler(form, "accElemRefreshAISC_Click"));
			// list is the list read before the refresh, so the refresh must change the entries of
			// that same list. Zip pairs entries by position, so the order has to stay the same.
			Assert.All(list.Zip(before, (now, was) => now != was && now.Address == was.Address && now.SN == was.SN), Assert.True);
		}
	}

	[Fact]
	public void ProgrammedAddressShowsAtTheNextScanAndNoPortShowsTheError()
	{
		using (var dlg = new ProgDMUAdr())
		{
			dlg.Show();
			var result = Field<TextEdit>(dlg, "txtResult");
			Field<ComboBoxEdit>(dlg, "comboAddress").EditValue = 16;
			Field<SimpleButton>(dlg, "btnProgram").PerformClick();
			Assert.Equal("Unit SN 5123 now at address 16", result.Text);
			Assert.Contains(AISC.getActiveAISC(), s => s.Address == 16 && s.SN == 5123);

			// The port is switched to a missing name for one click and restored at once, so later
			// steps use the fixture port.
			Comm.setPortName(Device.Port + ".none");
			Field<SimpleButton>(dlg, "btnProgram").PerformClick();
			Comm.setPortName(Device.Port);
			Assert.DoesNotContain("SN", result.Text);
			Assert.NotEmpty(result.Text);
		}
	}

	[Fact]
	public void NoAnswerTimesOutAfterTwoSeconds()
	{
		// A PXD telegram on channel 0 goes nowhere.
		LOG.setComChannel(0);
		var sw = Stopwatch.StartNew();
		Assert.Throws<TimeoutException>(() => PXD.getPxdOverview());
		// The range from 1900 to 4000 ms allows for timer and scheduling slack around the
		// two-second timeout.
		Assert.InRange(sw.ElapsedMilliseconds, 1900, 4000);
		// A line with a wrong checksum is ignored.
		Comm.write(":A06400FF\n");
		Assert.Throws<TimeoutException>(() => Comm.readLine());
		Comm.close();
	}
}

/// <summary>
/// The rules the jobs rest on: the telegram line and the status bits, on telegrams built here.
/// </summary>
public class TelegramRuleTests
{
	[Fact]
	public void TelegramLineCarriesHexFieldsAndChecksum()
	{
		// With no data the line is address, command, length 00 and checksum; 0xA0 + 0x64 = 0x104
		// keeps its low byte 04.
		Assert.Equal(":A0640004", new LegacyTelegram(0xA0, 100).ToString());
		// 0xA0 + 0x65 + 0x02 + 0x34 + 0x12 = 0x14D
		Assert.Equal(":A0650234124D", new LegacyTelegram(0xA0, 101, 0x1234).ToString());
		var T = LegacyTelegram.parse(":A0650234124D\n");
		Assert.Equal(new byte[] { 0xA0, 101, 2, 0x34, 0x12 }, new[] { T.Address, T.Command, (byte)T.DataLength, T.Data[0], T.Data[1] });
		Assert.Throws<FormatException>(() => LegacyTelegram.parse(":A0650234124E"));
		// The length says three bytes, so 0x50 is read as data and no checksum is left.
		Assert.Throws<FormatException>(() => LegacyTelegram.parse(":A06503341250"));
		// A line without the leading colon is rejected even though its checksum is right.
		Assert.Throws<FormatException>(() => LegacyTelegram.parse("A0650234124D"));
	}

	[Fact]
	public void WordsAreLittleEndian()
	{
		var T = Tele(0, 0x34, 0x12, 0x78, 0x56);
		Assert.Equal(0x1234, T.getU16FromTeleData(0));
		Assert.Equal(0x56781234u, T.getU32FromTeleData(0));
		// Offset 4 is past the four data bytes, and the read is expected to give 0 there.
		Assert.Equal(0, T.getU16FromTeleData(4));
		T.setU16InTeleData(2, 0xBEEF);
		Assert.Equal(new byte[] { 0xEF, 0xBE }, T.Data.Skip(2).Take(2));
	}

	[Fact]
	public void StatusBitsAreDecoded()
	{
		// LOG: DIP switch bits 1-3 only, so 0xFFF5 selects 4.
		var L = new LOG.StatusLOG(Tele(0, 0x40, 0xE2, 0x01, 0x00, 0xF5, 0xFF, 0xD7, 0x00, 0xAF, 0x00));
		Assert.Equal(new[] { "123456", "PXD1 AND Master", "AF" }, new[] { L.SN, L.Config, L.CRC });

		// Panel: status word 0x2A05.
		var P = new Panel.StatusPanel(Tele(0, 1, 0, 0, 0, 0, 0, 0x05, 0x2A));
		Assert.Equal(new[] { true, false, true, false }, new[] { P.AISC_SumError, P.CRC_Err, P.HW_Err, P.Com_Err });
		Assert.Equal(new[] { false, true, false, true }, new[] { P.Mec_Locked, P.El_Locked, P.Ready, P.Prio2 });
		Assert.Equal("Fired", P.Line);

		// AISC: byte 2 0xA5, byte 3 0x1C.
		var A = new StatusAISC(Tele(0, 0x39, 0x30, 0xA5, 0x1C), 5);
		Assert.Equal(6, A.Address);
		Assert.Equal(12345, A.SN);
		Assert.Equal(new[] { true, true, false, true, true, true }, new[] { A.Active, A.ComErr, A.Ign1Err, A.Ign2Err, A.CRCErr, A.PressErr });
		Assert.Equal((LockStatus)2, A.Lock);
		Assert.Equal(ChargeStatus.Error, A.Charge);
	}
}
