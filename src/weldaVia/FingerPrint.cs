using System;
using System.Security.Cryptography;
using System.Text;

namespace weldaVia
{
    /// <summary>
    /// Turns a machine's hardware identifier into its licence key text (Tools.GetLicenceKey).
    /// </summary>
    public static class FingerPrint
    {
        /// <summary>
        /// The MD5 hash of the identifier as hexadecimal pairs joined by '-', e.g. "9E-10-7D-...".
        /// The same identifier always gives the same key.
        /// </summary>
        public static string GetHash(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(s)));
            }
        }
    }
}
