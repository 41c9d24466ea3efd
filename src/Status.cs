using System;

namespace obdator.TORVATRO
{
    /// <summary>
    /// Charge state of an AISC (bits 3-4 of its status byte 3).
    /// </summary>
    public enum ChargeStatus
    {
        Discharged = 0,
        Charging = 1,
        Charged = 2,
        Error = 3
    }

    /// <summary>
    /// Lock state of an AISC (bits 1-2 of its status byte 3); values 2 and 3 are shown as numbers.
    /// </summary>
    public enum LockStatus
    {
        Off = 0,
        Locked = 1
    }

    /// <summary>
    /// A sample of a pressure curve: time (ms in a memory, s in real time) and pressure in mbar.
    /// </summary>
    public class MeasPoint
    {
        public double Time { get; }
        public int Pressure { get; }

        public MeasPoint(double Time, int Pressure)
        {
            this.Time = Time;
            this.Pressure = Pressure;
        }
    }

    /// <summary>
    /// Thrown when the user aborts a download.
    /// </summary>
    public class AbortException : Exception
    {
        public AbortException() : base("Aborted by user")
        {
        }
    }
}
