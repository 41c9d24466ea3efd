using System;
using System.IO;
using System.Linq;

namespace obdator.TORVATRO
{
    public static partial class Crypto
    {
        /// <summary>
        /// Identifies this machine's processor by vendor, family, model and stepping: Windows names
        /// them in PROCESSOR_IDENTIFIER, other systems in /proc/cpuinfo (WMI is not there under Mono).
        /// </summary>
        private static string getProcessorID()
        {
            string id = Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER");
            if (string.IsNullOrEmpty(id) && File.Exists("/proc/cpuinfo"))
            {
                string[] keys = { "vendor_id", "cpu family", "model", "stepping" };
                id = string.Join(" ", File.ReadLines("/proc/cpuinfo").TakeWhile(l => l.Trim().Length > 0)
                    .Where(l => keys.Contains(l.Split(':')[0].Trim())).Select(l => l.Split(':')[1].Trim()));
            }
            return id ?? "";
        }
    }
}
