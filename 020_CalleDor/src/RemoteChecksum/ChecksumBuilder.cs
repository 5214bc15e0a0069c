using System;
using System.Security.Cryptography;
using System.Text;

namespace RemoteChecksum
{
    // The checksum the members area and the upload page check the serial against.
    internal static class ChecksumBuilder
    {
        internal static string ComputeChecksum(string serial)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(serial ?? ""))).Replace("-", "").ToLower();
        }
    }
}
