/*
 * Reads and configures a LOG device and downloads its event records by exchanging legacy telegrams
 * with command 0xA0, using sub-command 100 for status, 101 for one event by index, 102 for the
 * channel and 103/104 to get or set the clock. Each public call opens Comm, sends, and closes
 * again. loadEventArray keeps Comm open while a Progress dialog repeatedly invokes P_DoWork, which
 * fetches one entry and adds it to the shared static EventList. LogEntry decodes each reply's six
 * date bytes and its 16-bit flags word into display strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace obdator.TORVATRO
{
	public class LOG
	{
		public class StatusLOG
		{
			public static readonly Option[] DIPSwitch = new Option[]
			{
				new Option("PXD1", 0),
				new Option("PXD1 AND Slave", 2),
				new Option("PXD1 AND Master", 4),
				new Option("PXD1 OR PXD2", 6),
				new Option("PXD1 AND PXD2", 8),
				new Option("PXD1 2oo3 Slave", 10),
				new Option("PXD1,PXD2 2oo3 Master", 12)
			};
			[Category("1. Identification")]
			[DisplayName("1.1. Serial number")]
			[Description("Serial number of LOG.")]
			public string SN { get; }

			[Category("1. Identification")]
			[DisplayName("1.2. Firmware version")]
			[Description("Firmware version of LOG.")]
			public string Version { get; }

			[Category("1. Identification")]
			[DisplayName("1.3. Firmware CRC")]
			[Description("Firmware CRC of LOG.")]
			public string CRC { get; }

			[Category("2. Configuration")]
			[DisplayName("2.1. Configuration")]
			[Description("LOG configuration (dip switches).")]
			public string Config { get; }

			public StatusLOG(LegacyTelegram T)
			{
				// Only bits 1 to 3 of the word are kept, so a raw 0x0B becomes 10, shown as "PXD1
				// 2oo3 Slave".
				ushort U16DipSwitch;
				SN = T.getU32FromTeleData(0).ToString();
				U16DipSwitch = (ushort)((T.getU16FromTeleData(4)) & 0x0E);
				Config = Option.getCaption(DIPSwitch, U16DipSwitch);
				// The version is stored in hundredths, so 123 displays as "1.23".
				Version = (T.getU16FromTeleData(6) / 100d).ToString("0.00");
				CRC = T.getU16FromTeleData(8).ToString("X");
			}
		}
		private static LogEntry getEntry(ushort Index)
		{
			LegacyTelegram T = new LegacyTelegram(0xA0, 101, Index);
			LogEntry retVal;
			LegacyTelegram inspectDateTimeTele = T.sendRecTele();
			// An all-ones first word marks an unused slot, which becomes a placeholder entry.
			if (inspectDateTimeTele.getU32FromTeleData(0) == UInt32.MaxValue)
			{
				// this event is not yet taken, so we need another event struct
				retVal = new LogEntry();
			}
			else
			{
				retVal = new LogEntry(inspectDateTimeTele);
			}
			return retVal;
		}

		private static Progress P;
		private static List<LogEntry> EventList;
		
		#region Public Methods and Properties

		public static StatusLOG getOverview()
		{
			Comm.open();
			LegacyTelegram T = new LegacyTelegram(0xA0, 100);
			LegacyTelegram RecTel = T.sendRecTele();
			Comm.close();
			return new StatusLOG(RecTel);
		}

        public static void setComChannel(ushort Channel)
        {
            Comm.open();
            LegacyTelegram setTele = new LegacyTelegram(0xA0, 102, Channel);
            setTele.sendRecTele();
            Comm.close();
        }


        public static DateTime getDateTime()
        {
            Comm.open();
            LegacyTelegram Tele = new LegacyTelegram(0xA0, 103);
            LegacyTelegram TeleDT = Tele.sendRecTele();
            Comm.close();
            // Byte order is minute, second, day, hour, year since 2000, month; the DateTime
            // constructor throws if the device returns an impossible value.
            return (new DateTime(TeleDT.Data[4] + 2000, TeleDT.Data[5], TeleDT.Data[2], TeleDT.Data[3], TeleDT.Data[0], TeleDT.Data[1]));
        }

		public static void setDateTime(DateTime DT)
		{
			LegacyTelegram Tx = new LegacyTelegram(0xA0, 104);
			// Uses the same byte order getDateTime reads; only years 2000 to 2255 fit the year
			// byte.
			Tx.DataLength = 6;
			Tx.Data[0] = (byte)DT.Minute;
			Tx.Data[1] = (byte)DT.Second;
			Tx.Data[2] = (byte)DT.Day;
			Tx.Data[3] = (byte)DT.Hour;
			Tx.Data[4] = (byte)(DT.Year - 2000);
			Tx.Data[5] = (byte)DT.Month;
			Comm.open();
			Tx.sendRecTele();
			Comm.close();
		}

		public static LogEntry[] loadEventArray()
		{
			// Comm stays open for the whole dialog because getEntry sends without opening it, and
			// it is closed on both the error and success paths.
			Comm.open();
			EventList = new List<LogEntry>();
			P = new Progress("Downloading recorded events", 1, 0x1FE);
			P.DoWork += P_DoWork;
			P.ShowDialog();
			if (P.ErrorText.Length > 0)
			{
				Comm.close();
				throw new Exception(String.Format("Loading LOG events: {0}", P.ErrorText));
			}
			// Placeholder entries carry time zero, so the descending sort puts them last.
			EventList = EventList.OrderByDescending(x => x.TimeStamp).ToList();
			Comm.close();
			return EventList.ToArray();
		}

		private static void P_DoWork(object sender, DoWorkEventArgs e)
		{
			// e.Result is read as the index of the entry to fetch, then replaced with the entry's
			// text.
			LogEntry Entry = getEntry(Convert.ToUInt16(e.Result));
			if (Entry == null)
			{
				P.stop();
				return;
			}
			EventList.Add(Entry);
			e.Result = (Entry.ToString());
		}

		#endregion
	}

	public class LogEntry
	{
		public static readonly Option[] LogStatus = new Option[]
		{
			new Option("REV", 0),
			new Option("NOR", 2),
			new Option("FIR", 3),
			new Option("SER", 4),
			new Option("ERR", 5),
			new Option("PDW", 14),
			new Option("PUP", 15)
		};
		public DateTime TimeStamp { get; }

		public string PXD { get; }

		public string LOG { get; }

		public string Inputs { get; }

		public LogEntry(LegacyTelegram T)
		{
			// Same six-byte date layout as LOG.getDateTime.
			TimeStamp = new DateTime(T.Data[4] + 2000, T.Data[5], T.Data[2], T.Data[3], T.Data[0], T.Data[1]);
			ushort flags = T.getU16FromTeleData(6);
			PXD = getPxdString(flags);
			LOG = getLogString(flags);
			Inputs = getInputString(flags);
		}

		public LogEntry()
		{
			TimeStamp = new DateTime(0);
			PXD = "empty";
			LOG = "empty";
			Inputs = "empty";
		}

		public override string ToString()
		{
			return string.Format("{0} {1} {2} {3} {4}",
				TimeStamp.ToShortDateString(),
				TimeStamp.ToLongTimeString(),
				PXD,
				LOG,
				Inputs
			);
		}

		private string getPxdString(ushort Flags)
		{
			string[] CaptionSet = new string[] { "-", "E", "N", "F" };
			// Four 2-bit fields from the low byte, lowest bits first; flags 0x00E4 give "-ENF".
			string RetVal = CaptionSet[Flags & 0x03]
				+ CaptionSet[(Flags & 0x0C) >> 2]
				+ CaptionSet[(Flags & 0x30) >> 4]
				+ CaptionSet[(Flags & 0xC0) >> 6];
			return RetVal;
		}

		private string getLogString(ushort Flags)
		{
			ushort key;
			// Bits 8 to 11 select the status; 0x0500 gives 5, shown as "ERR".
			key = (ushort)((Flags & 0x0F00) >> 8);
			return Option.getCaption(LogStatus, key);
		}

		private string getInputString(ushort Flags)
		{
			// Bits 12, 13 and 14 become three digits in that order, so 0x5000 gives "101".
			string RetVal = (((Flags & 0x1000) > 0) ? "1" : "0")
				+ (((Flags & 0x2000) > 0) ? "1" : "0")
				+ (((Flags & 0x4000) > 0) ? "1" : "0");
			return RetVal;
		}
	}
}
