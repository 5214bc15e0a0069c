using System;
using System.Linq;
using System.Text;
using System.Net;
using System.IO;
using System.Security.Cryptography;
using System.Runtime.CompilerServices;
using ReverseHashing;

namespace ReverseHashing
{
    class RemoteHashFetcher
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FetchHash(string input)
        {
            WebClient client = new WebClient();

            Stream stream = client.OpenRead(Resources2.StringTable.GetString(6806));

            StreamReader reader = new StreamReader(stream);
            string remoteText = reader.ReadToEnd();
            string combined = Reverse(remoteText);

            combined = input + Resources2.StringTable.GetString(6922) + combined;

            // Reversing again after the join puts input's characters last and the downloaded text,
            // restored to its original order, first.
            combined = Reverse(combined);

            combined = ComputeMd5Hex(combined).Replace(Resources2.StringTable.GetString(6928), "").ToLower();
            string result = combined;
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string ComputeMd5Hex(string input)
        {
            byte[] data, hash;
            MD5 md5 = new MD5CryptoServiceProvider();

            // Encoding.Default is the machine's ANSI code page, so non-ASCII input can hash
            // differently on machines with other locale settings.
            data = Encoding.Default.GetBytes(input);
            hash = md5.ComputeHash(data);

            // BitConverter.ToString gives uppercase byte pairs joined by hyphens, e.g.
            // "0A-1B-...", 47 characters for the 16-byte hash.
            string hex = BitConverter.ToString(hash);
            return hex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Reverse(string input)
        {
            // Reverses UTF-16 code units, so surrogate pairs come out split.
            char[] chars = input.ToCharArray();
            Array.Reverse(chars);

            string reversed = new string(chars);
            return reversed;
        }
    }
}
