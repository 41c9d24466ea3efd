/*
 * Derives license hashes and checks a stored hash against them. createHash runs PBKDF2 through
 * Rfc2898DeriveBytes with 100 iterations and a fixed salt, keeping 8 bytes as 16 uppercase hex
 * characters. checkNodeLicense hashes this machine's identity string for each level in turn and
 * returns the first level that matches.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace obdator.TORVATRO
{
    public static partial class Crypto
    {
        private static string Seed = "LICENSE_SALT_PLACEHOLDER";
        
        public enum LicenseLevel
        {
            unlicensed = 0,
            Standard = 1,
            Pro = 2,
            Guru = 3
        }
        
        public static string createHash(string password)
        {
            // The salt is the UTF-16 encoding of Seed, so changing Seed invalidates every existing
            // hash.
            var saltBytes = Encoding.Unicode.GetBytes(Seed);
            var bytes = PBKDF2(password, saltBytes, 100, 8);
            return BitConverter.ToString(bytes).Replace("-", "");
        }
        
        public static string getMachineID(string Level)
        {
            // Joins the getProcessorID result, the user name, the domain, a fixed tag and the
            // level inside angle brackets, so a change to any part changes the hash.
            return "<" + getProcessorID() + ":" + Environment.UserName + ":" + Environment.UserDomainName + ":PLOG 3.50:" + Level + ">";
        }

        static byte[] PBKDF2(string password, byte[] salt, int iterations, int outputBytes)
        {
            return new Rfc2898DeriveBytes(password, salt){IterationCount = iterations}.GetBytes(outputBytes);
        }

        /// <summary>
        /// The comparison is exact and case-sensitive, and createHash produces uppercase hex, so a
        /// lowercase copy of a valid hash returns unlicensed.
        /// </summary>
        public static LicenseLevel checkNodeLicense(string Hash)
        {
            if (createHash(getMachineID("Standard")) == Hash)
            {
                return LicenseLevel.Standard;
            }
            else if (createHash(getMachineID("Pro")) == Hash)
            {
                return LicenseLevel.Pro;
            }
            else if (createHash(getMachineID("Guru")) == Hash)
            {
                return LicenseLevel.Guru;
            }
            else
            {
                return LicenseLevel.unlicensed;
            }
        }
    }
}
