// Stand-in for the LOG, the two PXDs behind it and the fire Panel with its AISC units: answers
// each telegram line of ../shared/protocol.md read on stdin (socat joins stdin and stdout to a
// pseudo-terminal, see run-device) from its own state, on stdout. A line that does not parse or
// has a wrong checksum, an unknown command and a PXD telegram on channel 0 get no answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace obdator.TORVATRO.Device
{
	class Pxd
	{
		public uint SN;
		public ushort Fw, BaseClock, W2, W4, Pstat = 1300, Pmax = 1800, Pmin = 300, Filter = 4, Err, PZero = 200, PGain = 1000, Tmax = 870, CodeCRC, CalCRC;
		public ushort[] Count, MemClock = new ushort[4];
		public double[] Amp;
		double P = 1000, dPMax, PMaxRT = 1000, PMinRT = 1000;
		int Calls;
		static readonly Random Rnd = new Random();

		// The sample n of memory m: flat with a ripple, then a quick rise at sample 255 and a slow decay.
		double sample(int m, int n)
		{
			double t = n - 255, p = 1000 + 3 * Math.Sin(n * 0.7 + m);
			return t < 0 ? p : p + Amp[m] * (1 - Math.Exp(-t / 6)) * Math.Exp(-t / (150 + 60 * m));
		}

		public bool answer(LegacyTelegram T, LegacyTelegram R, ushort p)
		{
			switch (T.Command)
			{
			case 64:
				if (T.DataLength < 12)
					return false;
				BaseClock = T.getU16FromTeleData(0); W2 = T.getU16FromTeleData(2); W4 = T.getU16FromTeleData(4);
				Pstat = T.getU16FromTeleData(6); Pmax = T.getU16FromTeleData(8); Pmin = T.getU16FromTeleData(10);
				return true;
			case 65: Filter = p; return true;
			case 66: Program.put(R, Filter); return true;
			case 67:
				if (p >= 128)
					return false;
				for (int i = 0; i < 32; i++)
					R.setU16InTeleData(2 * i, Count[p / 32] == 0xFFFF ? (ushort)0xFFFF : (ushort)Math.Round(sample(p / 32, p % 32 * 32 + i)));
				R.DataLength = 64;
				return true;
			case 68:
				// V2 sends the peak line in byte 8 and the base line in byte 9, the bytes of the written word swapped.
				Program.put(R, (ushort)SN, (ushort)(SN >> 16), Fw, BaseClock, Fw < 200 ? W2 : (ushort)(W2 >> 8 | W2 << 8), W4, Pstat, Count[0], Count[1], Count[2], Count[3]);
				return true;
			case 69: Count = new ushort[] { 0xFFFF, 0xFFFF, 0xFFFF, 0xFFFF }; return true;
			case 70:
				if (p > 3)
					return false;
				Program.put(R, Count[p], MemClock[p], 0, 0, Count[p] == 0xFFFF ? (ushort)0 : (ushort)Math.Round(Enumerable.Range(0, 1024).Max(n => sample(p, n))));
				return true;
			case 71:
				double last = P;
				P = 1000 + 25 * Math.Sin(++Calls * 0.4) + Rnd.NextDouble() * 4 - 2;
				dPMax = Math.Max(dPMax, Math.Abs(P - last));
				PMaxRT = Math.Max(PMaxRT, P); PMinRT = Math.Min(PMinRT, P);
				Program.put(R, 0, (ushort)P, (ushort)dPMax, (ushort)PMaxRT, (ushort)PMinRT);
				return true;
			case 72:
				int raw = 200 + (int)((1000 + Rnd.NextDouble() * 6 - 3) * 3 / 4);
				Program.put(R, (ushort)SN, (ushort)(SN >> 16), (ushort)raw, (ushort)Math.Max(0, (raw - PZero) * PGain / 750), PZero, PGain,
					(ushort)(610 + Rnd.Next(5)), (ushort)(1021 + Rnd.Next(3)), Err, CodeCRC, CalCRC, Tmax);
				return true;
			case 100:
				if (T.DataLength < 14)
					return false;
				PZero = T.getU16FromTeleData(0); PGain = T.getU16FromTeleData(2);
				SN = (uint)T.getU16FromTeleData(4) << 16 | T.getU16FromTeleData(6);
				Tmax = T.getU16FromTeleData(8); CodeCRC = T.getU16FromTeleData(10); CalCRC = T.getU16FromTeleData(12);
				return true;
			}
			return false;
		}
	}

	static class Program
	{
		static uint LogSN = 1700123;
		static int Channel;
		static DateTime Clock = DateTime.Now, ClockSetAt = DateTime.Now;
		static readonly Pxd[] PXD =
		{
			new Pxd { SN = 20190417, Fw = 187, BaseClock = 1, W2 = 40, W4 = 20, CodeCRC = 0x4C1D, CalCRC = 0x0B7E,
				Count = new ushort[] { 5, 2, 0xFFFF, 0xFFFF }, Amp = new double[] { 420, 180, 0, 0 } },
			new Pxd { SN = 20210933, Fw = 215, BaseClock = 3, W2 = 16 << 8 | 3, W4 = 500, Err = 1, CodeCRC = 0x9E02, CalCRC = 0x7731,
				Count = new ushort[] { 1, 0xFFFF, 7, 0xFFFF }, Amp = new double[] { 650, 0, 95, 0 } }
		};
		// AISC units by address: SN, status byte 2 | byte 3 << 8, U cap 1, U cap 2, U line.
		static readonly Dictionary<int, ushort[]> Units = new Dictionary<int, ushort[]>
		{
			{ 1, new ushort[] { 4101, 0x80 | 0x11 << 8, 2450, 2447, 1721 } },	// Off, Charged
			{ 4, new ushort[] { 4117, 0x80 | 0x0B << 8, 1830, 1795, 1719 } },	// Locked, Charging
			{ 7, new ushort[] { 4133, 0x82 | 0x1C << 8, 310, 0, 1718 } },	// ignitor 1 error, lock 2, charge Error, pressure error
			{ 12, new ushort[] { 4142, 0xA0 | 0x07 << 8, 0, 0, 1724 } },	// comm. error, lock 3, Discharged
			{ 19, new ushort[] { 4158, 0x85 | 0x13 << 8, 2462, 2458, 1720 } }	// ignitor 2 and CRC error, Locked, Charged
		};
		static readonly ushort[] Spare = { 5123, 0x80 | 0x11 << 8, 2455, 2451, 1722 };

		public static void put(LegacyTelegram R, params ushort[] Words)
		{
			for (int i = 0; i < Words.Length; i++)
				R.setU16InTeleData(2 * i, Words[i]);
			R.DataLength = 2 * Words.Length;
		}

		static void stamp(LegacyTelegram R, DateTime D)
		{
			R.Data[0] = (byte)D.Minute; R.Data[1] = (byte)D.Second; R.Data[2] = (byte)D.Day;
			R.Data[3] = (byte)D.Hour; R.Data[4] = (byte)(D.Year - 2000); R.Data[5] = (byte)D.Month;
			R.DataLength = 6;
		}

		static bool log(LegacyTelegram T, LegacyTelegram R, ushort p)
		{
			switch (T.Command)
			{
			case 100: put(R, (ushort)LogSN, (ushort)(LogSN >> 16), 0x0106, 215, 0x3A7C); return true;
			case 101:
				if (p < 1 || p > 510)
					return false;
				// Slots 1..40 hold events of varied time and flags (PXD fields, LOG code, inputs); the rest are unused.
				if (p > 40)
				{
					put(R, 0xFFFF, 0xFFFF, 0, 0);
					return true;
				}
				stamp(R, new DateTime(2024, 1, 8, 6, 0, 0).AddMinutes(p * 2011 + p * p * 37 % 600).AddSeconds(p * 17));
				R.setU16InTeleData(6, (ushort)((p * 0x1B + p / 3) & 0xFF | new[] { 2, 3, 0, 4, 5, 14, 15, 7 }[p % 8] << 8 | p % 8 << 12));
				R.DataLength = 8;
				return true;
			case 102:
				if (p > 2)
					return false;
				Channel = p;
				return true;
			case 103: stamp(R, Clock + (DateTime.Now - ClockSetAt)); return true;
			case 104:
				Clock = new DateTime(T.Data[4] + 2000, T.Data[5], T.Data[2], T.Data[3], T.Data[0], T.Data[1]);
				ClockSetAt = DateTime.Now;
				return true;
			}
			return false;
		}

		static bool panel(LegacyTelegram T, LegacyTelegram R, ushort p)
		{
			if (T.Command == 0x64)
			{
				// Status word: bit 0 some unit reports an error, bit 3 a comm. error, bit 8 mechanically locked, line armed.
				int err = Units.Values.Aggregate(0, (a, u) => a | u[1] & 0x27);
				put(R, 3107, 0x5E21, 142, (ushort)(0x1100 | (err != 0 ? 1 : 0) | ((err & 0x20) != 0 ? 8 : 0)));
			}
			else if (T.Command >= 0x40 && T.Command < 0x54)
				put(R, Units.TryGetValue(T.Command - 0x3F, out var u) ? u : new ushort[5]);
			else if (T.Command == 0x30 && p >= 1 && p <= 20)
			{
				// The spare unit on the programming connector leaves its old address for the new one.
				foreach (int a in Units.Where(x => x.Value == Spare).Select(x => x.Key).ToList())
					Units.Remove(a);
				Units[p] = Spare;
				put(R, Spare[0]);
			}
			else
				return false;
			return true;
		}

		static void Main()
		{
			var In = new StreamReader(Console.OpenStandardInput());
			var Out = new StreamWriter(Console.OpenStandardOutput()) { AutoFlush = true };
			string Line;
			while ((Line = In.ReadLine()) != null)
			{
				try
				{
					var T = LegacyTelegram.parse(Line);
					var R = new LegacyTelegram(T.Address, T.Command);
					ushort p = T.getU16FromTeleData(0);
					if (T.Address == 0xA0 ? log(T, R, p) : T.Address == 90 ? Channel > 0 && PXD[Channel - 1].answer(T, R, p) : T.Address == 0x78 && panel(T, R, p))
						Out.Write(R + "\n");
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
