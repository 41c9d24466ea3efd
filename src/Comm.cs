/*
 * Holds the single serial port shared by the program. init must run before open, write or
 * readLine, because they use SerP directly. The port runs at 2400 baud with 8 data bits, no
 * parity, one stop bit and no handshake, and a line read ends at "\n" or times out after two
 * seconds.
 */
using System.IO.Ports;

namespace obdator.TORVATRO
{
    public static class Comm
    {
        public static SerialPort SerP;
        public static void init(string Name)
        {
            SerP = new SerialPort(Name, 2400, Parity.None, 8, StopBits.One);
            SerP.NewLine = "\n";
            SerP.ReadTimeout = 2000;
            SerP.Handshake = Handshake.None;
            // Mono has no DiscardNull and throws; the port works without it.
            try { SerP.DiscardNull = true; } catch (System.NotImplementedException) { }
        }
        
        public static void setPortName(string Name)
        {
            // A rename before init, or with a null name, is ignored.
            if (SerP != null && Name != null)
                SerP.PortName = Name;
        }
        
        public static void open()
        {
            // Does nothing if the port is already open.
            if (!SerP.IsOpen)
                SerP.Open();
        }
        public static void close()
        {
            // Any exception is swallowed, so close can sit in a finally block without hiding the
            // original error.
            try
            {
                SerP.Close();
            }
            catch
            {}
        }
        public static void write(string s)
        {
            SerP.Write(s);
        }
        public static string readLine()
        {
            return SerP.ReadLine();
        }
    }
}
