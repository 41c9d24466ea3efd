/*
 * Encodes and decodes the text telegrams of the serial line and runs one request-answer exchange
 * over Comm. Callers set Address and Command, plus DataLength and the first DataLength bytes of
 * Data. ToString encodes these, and sendRecTele writes the line and decodes the reply with parse.
 * parse checks framing, length and checksum before the caller gets anything. Multi-byte values in
 * Data are little-endian.
 */
using System;
using System.Globalization;
using System.Text;

namespace obdator.TORVATRO
{
    /// <summary>
    /// One telegram of the serial line, sent as one text line: ':' then address, command, data
    /// length, the data bytes and the checksum (their sum modulo 256), each as two hex digits.
    /// </summary>
    public class LegacyTelegram
    {
        public byte Address;
        public byte Command;
        /// <summary>
        /// DataLength counts only the data bytes, without address, command, length or checksum. It
        /// must stay within 0 to 255, because Data has 256 bytes and the length is sent as two hex
        /// digits.
        /// </summary>
        public int DataLength;
        public byte[] Data = new byte[256];

        public LegacyTelegram(byte Address, byte Command)
        {
            this.Address = Address;
            this.Command = Command;
        }

        public LegacyTelegram(byte Address, byte Command, ushort Param) : this(Address, Command)
        {
            DataLength = 2;
            setU16InTeleData(0, Param);
        }

        public ushort getU16FromTeleData(int Index)
        {
            // Data[Index] is the low byte: the bytes 0x34, 0x12 give 0x1234.
            return (ushort)(Data[Index] | Data[Index + 1] << 8);
        }

        public uint getU32FromTeleData(int Index)
        {
            // The low half comes first: the bytes 78 56 34 12 give 0x12345678.
            return getU16FromTeleData(Index) | (uint)getU16FromTeleData(Index + 2) << 16;
        }

        public void setU16InTeleData(int Index, ushort Value)
        {
            Data[Index] = (byte)Value;
            Data[Index + 1] = (byte)(Value >> 8);
        }

        public override string ToString()
        {
            var sb = new StringBuilder(":");
            // The sum covers the three header bytes and the data. Example: address 1, command 2,
            // length 2 and data 10 00 sum to 0x15, so the line is ":010202100015".
            int sum = Address + Command + DataLength;
            sb.AppendFormat("{0:X2}{1:X2}{2:X2}", Address, Command, DataLength);
            for (int i = 0; i < DataLength; i++)
            {
                sb.AppendFormat("{0:X2}", Data[i]);
                sum += Data[i];
            }
            return sb.AppendFormat("{0:X2}", sum & 0xFF).ToString();
        }

        public static LegacyTelegram parse(string Line)
        {
            Line = Line.Trim();
            // b gets one byte per hex pair after the colon, so ":010202100015" (13 characters)
            // gives 6 bytes. An empty line gives a zero-length array, which the check below
            // rejects.
            byte[] b = new byte[(Line.Length - 1) / 2];
            // Nine characters is the colon plus four bytes (address, command, length and
            // checksum). An odd length means the colon is followed by whole hex pairs.
            if (Line.Length < 9 || Line[0] != ':' || Line.Length % 2 == 0)
                throw new FormatException(string.Format("Malformed telegram \"{0}\"", Line));
            for (int i = 0; i < b.Length; i++)
                if (!byte.TryParse(Line.Substring(1 + 2 * i, 2), NumberStyles.AllowHexSpecifier, null, out b[i]))
                    throw new FormatException(string.Format("Malformed telegram \"{0}\"", Line));
            // The length byte must equal all bytes minus the four framing bytes. This check also
            // keeps the Array.Copy below within b.
            if (b[2] != b.Length - 4)
                throw new FormatException(string.Format("Telegram length {0} does not match \"{1}\"", b[2], Line));
            int sum = 0;
            // Every byte except the last is summed, and the low byte of that sum must equal the
            // last byte.
            for (int i = 0; i < b.Length - 1; i++)
                sum += b[i];
            if ((sum & 0xFF) != b[b.Length - 1])
                throw new FormatException(string.Format("Checksum error in telegram \"{0}\"", Line));
            var T = new LegacyTelegram(b[0], b[1]) { DataLength = b[2] };
            Array.Copy(b, 3, T.Data, 0, T.DataLength);
            return T;
        }

        /// <summary>
        /// Sends this telegram and returns the answer, which must come from the same address and
        /// command. No answer surfaces as the port's TimeoutException.
        /// </summary>
        public LegacyTelegram sendRecTele()
        {
            Comm.write(ToString() + "\n");
            // A malformed reply or a checksum error reaches the caller as parse's FormatException.
            LegacyTelegram R = parse(Comm.readLine());
            // An answer that does not echo both the address and the command of the request is
            // rejected.
            if (R.Address != Address || R.Command != Command)
                throw new Exception(string.Format("Answer from address {0} command {1} to a request to address {2} command {3}", R.Address, R.Command, Address, Command));
            return R;
        }
    }
}
