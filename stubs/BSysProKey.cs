// STAND-IN for BetaSysApp.BSysProKey, the program maker's licence library, which cannot be had.
// This file is not that library and knows nothing of its keys: it ALWAYS REFUSES. No key passes
// GetSystemRigersration here, whatever the arguments, and nothing in this file can make one pass.
// GetSystemSerial only gives this machine's serial, a hash of the machine name, product class and
// database type, so that the screens that show it have something real to show.
using System;
using System.Security.Cryptography;
using System.Text;

namespace BetaSysApp
{
    public class BSysProKey
    {
        /// <summary>Always false: the stand-in registers no key.</summary>
        public bool GetSystemRigersration(string key, string sysProdectClass, string sysProdectdbType,
            string arg4, string arg5, string arg6)
        {
            return false;
        }

        /// <summary>
        /// This machine's serial for the product class and database type: SHA-256 of
        /// "machine name|class|db type|extra", first 10 bytes as five groups of four hex digits
        /// (e.g. 3F2A-91C0-...). The same machine and arguments always give the same serial.
        /// </summary>
        public string GetSystemSerial(string sysProdectClass, string sysProdectdbType, string extra)
        {
            string source = Environment.MachineName + "|" + sysProdectClass + "|" + sysProdectdbType + "|" + extra;
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(source));
            var serial = new StringBuilder();
            for (int i = 0; i < 10; i += 2)
            {
                if (serial.Length > 0) serial.Append('-');
                serial.Append(hash[i].ToString("X2")).Append(hash[i + 1].ToString("X2"));
            }
            return serial.ToString();
        }
    }
}
