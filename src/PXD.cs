/*
 * Reads and writes a PXD device's settings, status, calibration and recorded pressure curves over
 * a request/reply telegram link. Each operation builds a LegacyTelegram, sends it with sendRecTele
 * and decodes the reply's payload at fixed byte offsets. A firmware version below 200 selects the
 * V1 layout (dP, dt, filter); any higher version selects the V2 layout (base line, peak line,
 * integral). The Overview and Calibration types carry property-grid attributes and can also be
 * flattened to a table. getPxdOverview, clearMemory, getRT, both settings writers and
 * SignalMemory.loadFromPXD open the link themselves; getFilter, getErrFlags, getCalibration and
 * Calibration.writeToPXD expect it to be open already.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace obdator.TORVATRO;

public class PXD
{
	/// <summary>
	/// Maps the device's base clock code to a caption and a millisecond scale. The scale is (code +
	/// 1) * 0.5 ms, so code 3 gives 2.0 ms and code 7 gives 4.0 ms. Codes 2, 4, 5 and 6 have no
	/// entry here.
	/// </summary>
	public static readonly Option[] BaseClockItems = new Option[4]
	{
		new Option("0.5 ms", 0, 0.5),
		new Option("1.0 ms", 1, 1.0),
		new Option("2.0 ms", 3, 2.0),
		new Option("4.0 ms", 7, 4.0)
	};

	/// <summary>
	/// Single-byte V2 base-line codes read from payload byte 9; Option.getCaption turns the raw
	/// code into the caption shown here.
	/// </summary>
	public static readonly Option[] BaseLineItems = new Option[3]
	{
		new Option("normal [62 mbar/s]", 1),
		new Option("medium [187 mbar/s]", 3),
		new Option("fast [562 mbar/s]", 9)
	};

	/// <summary>
	/// Single-byte V2 peak-line codes read from payload byte 8. Code 255 is the largest value a
	/// byte can hold.
	/// </summary>
	public static readonly Option[] PeakLineItems = new Option[4]
	{
		new Option("slow [1 mbar/s]", 4),
		new Option("normal [2 mbar/s]", 8),
		new Option("fast [4 mbar/s]", 16),
		new Option("extreme [64 mbar/s]", 255)
	};

	/// <summary>
	/// A counter of 0xFFFF marks an unused memory and becomes "empty". SignalMemory.loadFromPXD
	/// compares against that exact string, so the two must stay in step.
	/// </summary>
	private static string formatIncrement(ushort Inc)
	{
		string result = "empty";
		if (Inc < ushort.MaxValue)
		{
			result = Inc.ToString();
		}
		return result;
	}

	/// <summary>
	/// Builds the overview from one reply. The version word at offset 4 is in hundredths, so 200
	/// means V2.00. That word decides the subclass and whether the filter must be fetched
	/// separately.
	/// </summary>
	public static Overview getPxdOverview()
	{
		Comm.open();
		LegacyTelegram T = new LegacyTelegram(90, 68);
		Overview result;
		LegacyTelegram R = T.sendRecTele();
		ushort version = R.getU16FromTeleData(4);
		// Pauses before issuing the next request on the same open link.
		System.Threading.Thread.Sleep(300);
		ushort errFlags = getErrFlags();
		if (version < 200)
		{
			result = new OverviewV1(R, errFlags);
			// The V1 overview reply does not carry the filter value. It is fetched by a second
			// request and set on the object after construction.
			ushort filter = getFilter();
			((OverviewV1)result).FilterCaption = Option.getCaption(SettingsV1.FilterItems, filter);
		}
		else
		{
			result = new OverviewV2(R, errFlags);
		}
		Comm.close();
		return result;
	}

	/// <summary>
	/// Returns the raw filter value. SettingsV1.FilterItems gives its caption.
	/// </summary>
	public static ushort getFilter()
	{
		LegacyTelegram T = new LegacyTelegram(90, 66);
		return T.sendRecTele().getU16FromTeleData(0);
	}

	/// <summary>
	/// Sends the same request as getCalibration and takes the word at offset 16. Calibration skips
	/// that word. Its bits 0 to 2 become the Overview error flags.
	/// </summary>
	private static ushort getErrFlags()
	{
		LegacyTelegram T = new LegacyTelegram(90, 72);
		return T.sendRecTele().getU16FromTeleData(16);
	}

	/// <summary>
	/// Sends a single request and ignores the reply payload.
	/// </summary>
	public static void clearMemory()
	{
		Comm.open();
		LegacyTelegram T = new LegacyTelegram(90, 69);
		T.sendRecTele();
		Comm.close();
	}

	public static PxdRT getRT()
	{
		Comm.open();
		LegacyTelegram T = new LegacyTelegram(90, 71);
		return new PxdRT(T.sendRecTele());
	}

	public static Calibration getCalibration()
	{
		LegacyTelegram T = new LegacyTelegram(90, 72);
		return new Calibration(T.sendRecTele());
	}

	/// <summary>
	/// Shared part of both settings layouts. It holds the serial number at offset 0 (32 bits),
	/// version at 4, base clock at 6 and Pstat at 12. Pmax and Pmin are never read from a reply.
	/// Their defaults of 1800 and 300 are what the writers send unless a caller changes them.
	/// </summary>
	public class Settings
	{
		public uint SN { get; }

		public int Version { get; }

		public ushort BaseClock { get; set; }

		public ushort Pstat { get; set; }

		public ushort Pmax { get; set; } = 1800;

		public ushort Pmin { get; set; } = 300;

		public Settings()
		{
		}

		public Settings(LegacyTelegram T)
		{
			SN = T.getU32FromTeleData(0);
			Version = T.getU16FromTeleData(4);
			BaseClock = T.getU16FromTeleData(6);
			Pstat = T.getU16FromTeleData(12);
		}
	}

	public class SettingsV1 : Settings
	{
		public static readonly Option[] FilterItems = new Option[5]
		{
			new Option("off", 0),
			new Option("2", 2),
			new Option("4", 4),
			new Option("8", 8),
			new Option("16", 16)
		};

		public ushort DeltaP { get; set; }

		public ushort DeltaT { get; set; }

		public ushort Filter { get; set; }

		public SettingsV1()
		{
		}

		/// <summary>
		/// Filter is not in this reply and stays 0 unless the caller sets it, for example from
		/// getFilter.
		/// </summary>
		public SettingsV1(LegacyTelegram T)
			: base(T)
		{
			DeltaP = T.getU16FromTeleData(8);
			DeltaT = T.getU16FromTeleData(10);
			Pstat = T.getU16FromTeleData(12);
		}

		/// <summary>
		/// Sends the six settings words in one telegram, then the filter in a second telegram that
		/// carries Filter as its argument. Both requests run on one open link.
		/// </summary>
		public void writeToPXD()
		{
			Comm.open();
			LegacyTelegram T = new LegacyTelegram(90, 64)
			{
				DataLength = 12
			};
			T.setU16InTeleData(0, BaseClock);
			T.setU16InTeleData(2, DeltaP);
			T.setU16InTeleData(4, DeltaT);
			T.setU16InTeleData(6, Pstat);
			T.setU16InTeleData(8, Pmax);
			T.setU16InTeleData(10, Pmin);
			T.setU16InTeleData(12, 0);
			T.sendRecTele();
			LegacyTelegram filterTele = new LegacyTelegram(90, 65, Filter);
			filterTele.sendRecTele();
			Comm.close();
		}

		public override string ToString()
		{
			StringBuilder text = new StringBuilder();
			text.Append("PXD settings V1:\r\n" + string.Format("Base clock: {0} [(x + 1) * 0.5 ms]\r\n", BaseClock));
			text.Append(string.Format("Delta P: {0} [mbar]\r\n", DeltaP));
			// Converts DeltaT ticks into milliseconds using the base clock. For example, DeltaT 10
			// with BaseClock 3 gives 10 * 4 * 0.5 = 20 ms.
			text.Append(string.Format("Delta T: {0} [{1} ms]\r\n", DeltaT, (double)DeltaT * (BaseClock + 1) * 0.5));
			text.Append(string.Format("Pstat: {0} [mbar]\r\n", Pstat));
			text.Append(string.Format("Pmax: {0} [mbar]\r\n", Pmax));
			text.Append(string.Format("Pmin: {0} [mbar]\r\n", Pmin));
			text.Append(string.Format("Filter: {0}\r\n", Filter));
			return text.ToString();
		}
	}

	/// <summary>
	/// In V2 the word at offset 8 holds two byte-sized codes, and offset 10 holds the integral in
	/// place of V1's DeltaT.
	/// </summary>
	public class SettingsV2 : Settings
	{
		public ushort BaseLine;

		public ushort PeakLine;

		public ushort Integral;

		public SettingsV2()
		{
		}

		/// <summary>
		/// Takes the two line codes as separate payload bytes: byte 9 for the base line and byte 8
		/// for the peak line.
		/// </summary>
		public SettingsV2(LegacyTelegram T)
			: base(T)
		{
			BaseLine = T.Data[9];
			PeakLine = T.Data[8];
			Integral = T.getU16FromTeleData(10);
		}

		public void writeToPXD()
		{
			Comm.open();
			LegacyTelegram T = new LegacyTelegram(90, 64)
			{
				DataLength = 12
			};
			T.setU16InTeleData(0, BaseClock);
			// Packs the peak line into the high byte and the base line into the low byte. For
			// example, PeakLine 16 and BaseLine 3 give 0x1003 = 4099. The ushort cast drops any
			// peak-line bits above 8, and the mask drops them for the base line.
			int value = (PeakLine << 8) + (BaseLine & 0xFF);
			T.setU16InTeleData(2, (ushort)value);
			T.setU16InTeleData(4, Integral);
			T.setU16InTeleData(6, Pstat);
			T.setU16InTeleData(8, Pmax);
			T.setU16InTeleData(10, Pmin);
			T.setU16InTeleData(12, 0);
			T.sendRecTele();
			Comm.close();
		}
	}

	/// <summary>
	/// Display model of the overview reply. Every value is preformatted as text for a property
	/// grid, and the Category and DisplayName prefixes set the grid's order. BaseClock stays raw so
	/// subclasses can scale tick counts.
	/// </summary>
	public abstract class Overview
	{
		protected ushort BaseClock;

		[Category("1. Identification")]
		[DisplayName("1.1. Serial number")]
		[Description("Serial number of PXD.")]
		public string SN { get; }

		[Category("1. Identification")]
		[DisplayName("1.2. Firmware version")]
		[Description("Firmware version of PXD.")]
		public string Version { get; }

		[Category("2. Settings")]
		[DisplayName("2.1. Base clock / log interval")]
		[Description("Base clock of PXD signal processing.")]
		public string BaseClockCaption { get; }

		[Category("2. Settings")]
		[DisplayName("2.7. Pstatic")]
		[Description("Pressure level for static alarm")]
		public string Pstat { get; }

		[Category("3. Memories")]
		[DisplayName("3.1. Memory 1")]
		[Description("Incrementing event counter for memory 1")]
		public string Increment1 { get; }

		[Category("3. Memories")]
		[DisplayName("3.2. Memory 2")]
		[Description("Incrementing event counter for memory 2")]
		public string Increment2 { get; }

		[Category("3. Memories")]
		[DisplayName("3.3. Memory 3")]
		[Description("Incrementing event counter for memory 3")]
		public string Increment3 { get; }

		[Category("3. Memories")]
		[DisplayName("3.4. Memory 4")]
		[Description("Incrementing event counter for memory 4")]
		public string Increment4 { get; }

		[Category("4. Error Flags")]
		[DisplayName("4.1 Tmax")]
		[Description("The Tmax error flag is permanently set if the measured temperature has exceeded 90°C at least once.")]
		public bool ErrFlagTmax { get; }

		[Category("4. Error Flags")]
		[DisplayName("4.2 Vref")]
		[Description("The Vref error flag is set permanently if the two internal reference voltages differ.")]
		public bool ErrFlagVref { get; }

		[Category("4. Error Flags")]
		[DisplayName("4.3 CRC")]
		[Description("The CRC error flag is set permanently if the calculation of the CRC deviates from the default value.")]
		public bool ErrFlagCRC { get; }

		public Overview(LegacyTelegram T, ushort ErrFlags)
		{
			SN = T.getU32FromTeleData(0).ToString();
			// The version is stored in hundredths, so 123 is shown as "V1.23".
			Version = "V" + (T.getU16FromTeleData(4) / 100.0).ToString("0.00");
			BaseClock = T.getU16FromTeleData(6);
			BaseClockCaption = Option.getCaption(BaseClockItems, BaseClock);
			Pstat = T.getU16FromTeleData(12).ToString() + " mbar";
			// The four event counters sit at offsets 14 to 20, two bytes apart. 0xFFFF shows as
			// "empty".
			Increment1 = formatIncrement(T.getU16FromTeleData(14));
			Increment2 = formatIncrement(T.getU16FromTeleData(16));
			Increment3 = formatIncrement(T.getU16FromTeleData(18));
			Increment4 = formatIncrement(T.getU16FromTeleData(20));
			// Each error flag is one bit of the separately fetched word: bit 0 is Tmax, bit 1 is
			// Vref and bit 2 is CRC.
			ErrFlagTmax = (ErrFlags & 1) > 0;
			ErrFlagVref = (ErrFlags & 2) > 0;
			ErrFlagCRC = (ErrFlags & 4) > 0;
		}

		public abstract string[,] toTable();

		/// <summary>
		/// Returns a 14-row table of label/value pairs. Rows 3 to 5 stay null so each subclass's
		/// toTable can fill its own three version-specific settings.
		/// </summary>
		protected string[,] prefillTable()
		{
			string[,] table = new string[14, 2]
			{
				{ "Serial number", SN },
				{ "Firmware version", Version },
				{ "Base clock / log interval", BaseClockCaption },
				{ null, null },
				{ null, null },
				{ null, null },
				{ "Pstatic", Pstat },
				{ "Memory 1", Increment1 },
				{ "Memory 2", Increment2 },
				{ "Memory 3", Increment3 },
				{ "Memory 4", Increment4 },
				{ "Error flag Tmax", null },
				{ null, null },
				{ null, null }
			};
			table[11, 1] = ErrFlagTmax.ToString();
			table[12, 0] = "Error flag Vref";
			table[12, 1] = ErrFlagVref.ToString();
			table[13, 0] = "Error flag CRC";
			table[13, 1] = ErrFlagCRC.ToString();
			return table;
		}
	}

	public class OverviewV1 : Overview
	{
		[Category("2. Settings")]
		[DisplayName("2.2. dP dynamic")]
		[Description("Minimal Pressure rise dP for dynamic alarm detection.")]
		public string deltaP { get; }

		[Category("2. Settings")]
		[DisplayName("2.3. dt dynamic")]
		[Description("Time window for dynamic alarm detection.")]
		public string deltaT { get; }

		[Category("2. Settings")]
		[DisplayName("2.8. Filter")]
		[Description("Moving average filter over n samples serves as low pass filter")]
		[ReadOnly(true)]
		public string FilterCaption { get; set; } = "?";

		public OverviewV1(LegacyTelegram T, ushort ErrFlags)
			: base(T, ErrFlags)
		{
			deltaP = T.getU16FromTeleData(8).ToString() + " mbar";
			// dt is stored in base-clock ticks and shown in milliseconds. For example, 10 ticks
			// with base clock code 3 (scale 2.0) gives "20 ms".
			deltaT = T.getU16FromTeleData(10) * Option.getScale(BaseClockItems, BaseClock) + " ms";
		}

		public override string[,] toTable()
		{
			string[,] table = prefillTable();
			table[3, 0] = "dP dynamic";
			table[3, 1] = deltaP;
			table[4, 0] = "dT dynamic";
			table[4, 1] = deltaT;
			table[5, 0] = "Filter";
			table[5, 1] = FilterCaption;
			return table;
		}
	}

	public class OverviewV2 : Overview
	{
		[Category("2. Settings")]
		[DisplayName("2.4. dP Max Base")]
		[Description("Maximal pressure change followed by the base-line")]
		public string BaseLineCaption { get; }

		[Category("2. Settings")]
		[DisplayName("2.5. dP Max Peak")]
		[Description("Maximal pressure change followed by the peak-line")]
		public string PeakLineCaption { get; }

		[Category("2. Settings")]
		[DisplayName("2.6. Integral")]
		[Description("Area (integral between base- and peak-line) for alarm condition")]
		public ushort Integral { get; }

		public OverviewV2(LegacyTelegram T, ushort ErrFlags)
			: base(T, ErrFlags)
		{
			// The codes are turned into captions straight from the raw bytes, using the tables at
			// the top of PXD.
			BaseLineCaption = Option.getCaption(BaseLineItems, T.Data[9]);
			PeakLineCaption = Option.getCaption(PeakLineItems, T.Data[8]);
			Integral = T.getU16FromTeleData(10);
		}

		public override string[,] toTable()
		{
			string[,] table = prefillTable();
			table[3, 0] = "Base line";
			table[3, 1] = BaseLineCaption;
			table[4, 0] = "Peak line";
			table[4, 1] = PeakLineCaption;
			table[5, 0] = "Integral";
			table[5, 1] = Integral.ToString();
			return table;
		}
	}

	/// <summary>
	/// One recorded pressure curve of 1024 points, downloaded in 32 blocks of 32 samples.
	/// loadFromPXD fills the header fields, and the Progress dialog's DoWork handler fills Signal
	/// one block per call.
	/// </summary>
	public class SignalMemory
	{
		/// <summary>
		/// Entries stay null when the memory is empty, because no blocks are downloaded then.
		/// </summary>
		public MeasPoint[] Signal = new MeasPoint[1024];

		public int PMax;

		public string IncrementCaption = string.Empty;

		public string BaseClockCaption = string.Empty;

		/// <summary>
		/// Milliseconds per sample, taken from the memory header's base clock and used to place
		/// each sample on the time axis.
		/// </summary>
		private double Scale;

		private Progress Prog;

		public SignalMemory()
		{
		}

		/// <summary>
		/// Reads the memory header and, if the memory is not empty, runs the block download. Memory
		/// MemIndex uses block numbers MemIndex * 32 to MemIndex * 32 + 31, so memory 2 uses blocks
		/// 64 to 95. PXD12 appears only in the dialog title.
		/// </summary>
		public void loadFromPXD(int PXD12, int MemIndex)
		{
			Comm.open();
			LegacyTelegram T = new LegacyTelegram(90, 70, (ushort)MemIndex);
			LegacyTelegram R = T.sendRecTele();
			IncrementCaption = formatIncrement(R.getU16FromTeleData(0));
			ushort baseClock = R.getU16FromTeleData(2);
			// The header's peak pressure is at offset 8. The increment counter is at 0 and the
			// base clock at 2.
			PMax = R.getU16FromTeleData(8);
			if (IncrementCaption != "empty")
			{
				BaseClockCaption = Option.getCaption(BaseClockItems, baseClock);
				Scale = Option.getScale(BaseClockItems, baseClock);
				int min = MemIndex * 32;
				Prog = new Progress($"Downloading pressure curve {MemIndex + 1} from PXD{PXD12}", min, min + 32 - 1);
				Prog.DoWork += Prog_DoWork;
				Prog.ShowDialog();
				Comm.close();
				// Abort becomes an AbortException and No becomes an Exception carrying the
				// dialog's error text; the link is closed before either.
				switch (Prog.DialogResult)
				{
				case DialogResult.Abort:
					throw new AbortException();
				case DialogResult.OK:
					break;
				default:
					if (Prog.DialogResult == DialogResult.No)
					{
						throw new Exception(Prog.ErrorText);
					}
					break;
				}
				// Pauses after a successful download before the link is closed.
				System.Threading.Thread.Sleep(500);
			}
			else
			{
				BaseClockCaption = "n/a";
			}
			Comm.close();
		}

		/// <summary>
		/// Reads the block number to fetch from e.Result. After filling the samples it replaces
		/// e.Result with a progress text.
		/// </summary>
		private void Prog_DoWork(object sender, DoWorkEventArgs e)
		{
			ushort block = Convert.ToUInt16(e.Result);
			LegacyTelegram T = new LegacyTelegram(90, 67, block);
			LegacyTelegram R = T.sendRecTele();
			for (int i = 0; i < 32; i++)
			{
				// Slot in the 1024-point curve. Each block holds 32 samples and block % 32 is the
				// block's place within its memory, so 32 blocks fill it. Example: MemIndex 2 gives
				// block 70, 70 % 32 = 6, and samples land at 192..223.
				int slot = i + 32 * (block % 32);
				// Each sample is a 16-bit pressure, two bytes apart in the block reply.
				int pressure = R.getU16FromTeleData(i * 2);
				// Slot 255 is time zero, so earlier slots get negative times. With a scale of 2.0
				// ms, slot 0 is at -510 ms and slot 1023 is at 1536 ms.
				double time = (slot - 255) * Scale;
				Signal[slot] = new MeasPoint(time, pressure);
			}
			// Short pause between block requests.
			System.Threading.Thread.Sleep(50);
			int blockInMemory = block % 32 + 1;
			// The text counts blocks within the memory, so block 70 becomes "7 of 32".
			e.Result = $"{blockInMemory} of 32";
		}
	}

	/// <summary>
	/// Live readings from a single reply. Offset 0 is not read. The words at 2 to 8 are pressure,
	/// IdPmax, PMax and PMin, in that order.
	/// </summary>
	public class PxdRT
	{
		public int Pressure { get; }

		public int IdPmax { get; }

		public int PMin { get; }

		public int PMax { get; }

		public PxdRT(LegacyTelegram R)
		{
			Pressure = R.getU16FromTeleData(2);
			IdPmax = R.getU16FromTeleData(4);
			PMax = R.getU16FromTeleData(6);
			PMin = R.getU16FromTeleData(8);
		}
	}

	/// <summary>
	/// Calibration and diagnostic words from one reply, shown in a property grid. The word at
	/// offset 16 is skipped here; getErrFlags reads it. Only the zero, gain and Tmax values have
	/// setters.
	/// </summary>
	public class Calibration
	{
		[Category("1. Identification")]
		[DisplayName("1.1. Serial number")]
		[Description("Serial number of PXD.")]
		public uint SN { get; }

		[Category("2. Raw ADC data")]
		[DisplayName("2.1. Pressure [ADC]")]
		[Description("Raw actual pressure [ADC].")]
		public ushort PressureRaw { get; }

		[Category("3. Calibration")]
		[DisplayName("3.1. Pressure [mbar]")]
		[Description("Calibrated actual pressure [mbar].")]
		public ushort PressureCal { get; }

		[Category("3. Calibration")]
		[DisplayName("3.2. P Zero")]
		[Description("Pressure calibration zero.")]
		public ushort PCalZero { get; set; }

		[Category("3. Calibration")]
		[DisplayName("3.3. P Gain")]
		[Description("Pressure calibration gain.")]
		public ushort PCalGain { get; set; }

		[Category("2. Raw ADC data")]
		[DisplayName("2.2. Temperature [ADC]")]
		[Description("Raw data from CPU temperature sensor [ADC].")]
		public ushort TempRaw { get; }

		[Category("2. Raw ADC data")]
		[DisplayName("2.2. Vref [ADC]")]
		[Description("Raw data from voltage reference [ADC]. Deviations between CPU and external voltage reference will permanently set the corresponding Error-Flag")]
		public ushort VrefRaw { get; }

		[Category("4. CRC")]
		[DisplayName("4.1. Code CRC")]
		[Description("Deviation between calculated and stored CRC will permanently set the corresponding Error-Flag.")]
		public ushort CodeCRC { get; }

		[Category("4. CRC")]
		[DisplayName("4.2. Calibration CRC")]
		[Description("Deviation between calculated and stored CRC will permanently set the corresponding Error-Flag.")]
		public ushort CalCRC { get; }

		[Category("3. Calibration")]
		[DisplayName("3.4. Tmax [ADC]")]
		[Description("Temperature readings [ADC] higher than Tmax will permanently set the corresponding Error-Flag.")]
		public ushort ADCTmax { get; set; }

		public Calibration(LegacyTelegram R)
		{
			SN = R.getU32FromTeleData(0);
			PressureRaw = R.getU16FromTeleData(4);
			PressureCal = R.getU16FromTeleData(6);
			PCalZero = R.getU16FromTeleData(8);
			PCalGain = R.getU16FromTeleData(10);
			TempRaw = R.getU16FromTeleData(12);
			VrefRaw = R.getU16FromTeleData(14);
			CodeCRC = R.getU16FromTeleData(18);
			CalCRC = R.getU16FromTeleData(20);
			ADCTmax = R.getU16FromTeleData(22);
		}

		/// <summary>
		/// Writes seven words in a 14-byte payload on a link the caller must have opened. The
		/// serial number is split into its high word at offset 4 and low word at offset 6, and the
		/// CRC values read earlier are sent back unchanged.
		/// </summary>
		public void writeToPXD()
		{
			LegacyTelegram T = new LegacyTelegram(90, 100)
			{
				DataLength = 14
			};
			T.setU16InTeleData(0, PCalZero);
			T.setU16InTeleData(2, PCalGain);
			T.setU16InTeleData(4, (ushort)(SN >> 16));
			T.setU16InTeleData(6, (ushort)(SN & 0xFFFF));
			T.setU16InTeleData(8, ADCTmax);
			T.setU16InTeleData(10, CodeCRC);
			T.setU16InTeleData(12, CalCRC);
			T.sendRecTele();
		}
	}
}
