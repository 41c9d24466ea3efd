/*
 * Reads a panel's status with one request/reply exchange and turns the reply into read-only
 * properties for display. getStatusPanel opens Comm, sends the request telegram, takes the reply,
 * closes Comm and passes the reply to the StatusPanel constructor. That constructor reads four
 * 16-bit words from the reply data and splits the fourth into flags and a two-bit line state. The
 * Category and DisplayName attributes set how a property grid groups and orders the values.
 */
using System;
using System.ComponentModel;

namespace obdator.TORVATRO
{
    public class Panel
    {
        
        /// <summary>
        /// The values match the two-bit field at bits 12–13 of the status word; field value 3 has
        /// no name, so its ToString gives "3".
        /// </summary>
        public enum LineStatus
        {
            Disarmed = 0,
            Armed = 1,
            Fired = 2
        }

        public class StatusPanel
        {
            #region General
            [Category("1. Panel Status"), DisplayName("1.1. Serial number"), Description("Serial number of panel.")]
            public string SN { get; }
            [Category("1. Panel Status"), DisplayName("1.2. Firmware version"), Description("")]
            public string Version { get; }
            [Category("1. Panel Status"), DisplayName("1.3. Firmware CRC"), Description("")]
            public string CRC { get; }
            [Category("1. Panel Status"), DisplayName("1.4. Line status"), Description("")]
            public string Line { get; }
            [Category("1. Panel Status"), DisplayName("1.5. CRC error"), Description("")]
            public bool CRC_Err { get; }
            [Category("1. Panel Status"), DisplayName("1.6. Prio 2 output set"), Description("")]
            public bool Prio2 { get; }
            [Category("1. Panel Status"), DisplayName("1.7. Hardware error detected"), Description("")]
            public bool HW_Err { get; }
            #endregion
            #region Aktivierungsmodul
            [Category("2. Bus Status"), DisplayName("2.1. All activated devices charged and ready to fire"), Description("")]
            public bool Ready { get; }
            [Category("2. Bus Status"), DisplayName("2.2. All devices mechanically locked"), Description("")]
            public bool Mec_Locked { get; }
            [Category("2. Bus Status"), DisplayName("2.3. All devices elecronically locked"), Description("")]
            public bool El_Locked { get; }
            [Category("2. Bus Status"), DisplayName("2.4. At least one device reports an error"), Description("")]
            public bool AISC_SumError { get; }
            [Category("2. Bus Status"), DisplayName("2.5. Communication error with at least one device"), Description("")]
            public bool Com_Err { get; }
            #endregion
            /// <summary>
            /// Reads words at data offsets 0, 2, 4 and 6. CRC is hex text, so 0x1A2B gives "1A2B",
            /// and Version is the raw value divided by 100, so 123 gives "1.23" in the current
            /// culture.
            /// </summary>
            public StatusPanel(LegacyTelegram T)
            {
                SN = T.getU16FromTeleData(0).ToString();
                CRC = T.getU16FromTeleData(2).ToString("X");
                Version = (T.getU16FromTeleData(4) / 100d).ToString();

                // Bits 0–3 are error flags, bits 8–11 state flags and bits 12–13 the line state;
                // the other bits are not read.
                UInt32 status_mask = T.getU16FromTeleData(6);
                AISC_SumError = (status_mask & (1 << 0)) != 0;
                CRC_Err = (status_mask & (1 << 1)) != 0;
                HW_Err = (status_mask & (1 << 2)) != 0;
                Com_Err = (status_mask & (1 << 3)) != 0;
                Mec_Locked = (status_mask & (1 << 8)) != 0;
                El_Locked = (status_mask & (1 << 9)) != 0;
                Ready = (status_mask & (1 << 10)) != 0;
                Prio2 = (status_mask & (1<<11)) != 0;
                // Example: status 0x2400 masks to 0x2000 and shifts to 2, giving "Fired", and bit
                // 10 is set, so Ready is true.
                Line = ((LineStatus)((status_mask & 0x3000)>>12)).ToString();
            }
        }
        /// <summary>
        /// Comm is opened before the exchange and closed before decoding.
        /// </summary>
        public static StatusPanel getStatusPanel()
        {
            LegacyTelegram tx = new LegacyTelegram(0x78, 0x64);
            Comm.open();
            LegacyTelegram rx = tx.sendRecTele();
            Comm.close();

            return new StatusPanel(rx);
        }
    }
}
