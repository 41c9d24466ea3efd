/*
 * Polls numbered devices over the serial port, sending one request telegram per address and
 * decoding each reply into a StatusAISC record for display. A scan runs a Progress dialog over the
 * range 0 to 19. For each step, the work handler reads the step index from e.Result, queries that
 * address, keeps active replies in the shared static StatusList and returns a status text. A
 * refresh reuses that list, so a scan must run first, and it rebuilds each entry in place from its
 * stored Address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;

namespace obdator.TORVATRO
{
    public class AISC
    {
        private static List<StatusAISC> StatusList;
        
        /// <summary>
        /// Opens the port, sends telegram 120 with the address byte 0x40 plus the zero-based index,
        /// and closes the port even if the exchange throws. For example, index 3 sends 0x43 and
        /// gives Address 4.
        /// </summary>
        public static StatusAISC getStatusAISC(int Index)
        {
            Comm.open();
            var T = new LegacyTelegram(120, (byte)(0x40 + Index));
            LegacyTelegram R;
            try { R = T.sendRecTele(); }
            finally { Comm.close(); }
            return new StatusAISC(R, Index);
        }
        
        public static List<StatusAISC> getActiveAISC()
        {
            // A new list is made on each scan, so entries from an earlier scan are dropped.
            StatusList = new List<StatusAISC>();
            
            var p = new Progress("Scanning...", 0, 19);
            p.DoWork += new EventHandler<DoWorkEventArgs>(ProgrScan_DoWork);
            p.ShowDialog();
            return StatusList;
        }
        
        private static void ProgrScan_DoWork(object sender, DoWorkEventArgs e)
        {
            int Index = (int)e.Result;
            var Status = getStatusAISC(Index);
            if (Status.Active)
                StatusList.Add(Status);
            e.Result = string.Format("Scanning address {0}", Index + 1);
        }
        
        public static void refreshActiveAISC()
        {
            // StatusList is null until getActiveAISC has run, so calling this first throws.
            Progress p = new Progress("Refreshing...", 0, StatusList.Count - 1);
            p.DoWork += new EventHandler<DoWorkEventArgs>(ProgrRefresh_DoWork);
            p.ShowDialog();
        }
        private static void ProgrRefresh_DoWork(object sender, DoWorkEventArgs e)
        {
            int Index = (int)e.Result;
            // Address is one-based, so subtracting 1 gives the index that getStatusAISC expects.
            var Status = getStatusAISC(StatusList[Index].Address - 1);
            StatusList[Index] = Status;
            e.Result = string.Format("Refreshing address {0}", StatusList[Index].Address);
        }
        
    }
    
    public class StatusAISC
    {
        public int Address {get;}
        [Browsable(false)]
        public bool Active {get;}
        [DisplayName("Comm. Error")]
        public bool ComErr {get;}
        public UInt16 SN {get;}
        
        [DisplayName("U Capacitor 1 [V]")]
        public string UCap1  {get;}
        [DisplayName("U Capacitor 2 [V]")]
        public string UCap2  {get;}
        [DisplayName("U Line [V]")]
        public string ULine  {get;}
        
        [DisplayName("Charge Status")]
        public ChargeStatus Charge {get;}
        [DisplayName("Lock Status")]
        public LockStatus Lock  {get;}
        
        [DisplayName("Ignitor 1 Error")]
        public bool Ign1Err  {get;}
        [DisplayName("Ignitor 2 Error")]
        public bool Ign2Err  {get;}
        [DisplayName("Pressure Error")]
        public bool PressErr  {get;}
        [DisplayName("CRC Error")]
        public bool CRCErr  {get;}
        
        /// <summary>
        /// Bytes 0 and 1 hold the serial number, byte 2 and byte 3 hold flags, and the 16-bit words
        /// at offsets 4, 6 and 8 hold voltages in hundredths of a volt.
        /// </summary>
        public StatusAISC(LegacyTelegram T, int Index)
        {
            Address = Index + 1;
            SN = T.getU16FromTeleData(0);
            Active = (T.Data[2] & 0x80) > 0;
            ComErr = (T.Data[2] & 0x20) > 0;
            Ign1Err = (T.Data[2] & 0x02) > 0;
            Ign2Err = (T.Data[2] & 0x04) > 0;
            // For example, Data[3] = 0x0B gives Lock 1 and Charge 1, and because bit 0 is set
            // there is no pressure error.
            Lock = (LockStatus)((T.Data[3] & 0x06) >> 1);
            Charge = (ChargeStatus)((T.Data[3] & 0x18) >> 3);
            // This flag is inverted: a cleared bit means a pressure error.
            PressErr = (T.Data[3] & 0x01) == 0;
            CRCErr = (T.Data[2] & 0x01) > 0;
            UCap1 = string.Format("{0:0.00} V", (double)T.getU16FromTeleData(4) / 100);
            UCap2 = string.Format("{0:0.00} V", (double)T.getU16FromTeleData(6) / 100);
            // For example, a raw value of 1000 gives 10.00 times 1.395, which is "13.95 V".
            ULine = string.Format("{0:0.00} V", (double)T.getU16FromTeleData(8) / 100 * 1.395);
        }
    }
}
