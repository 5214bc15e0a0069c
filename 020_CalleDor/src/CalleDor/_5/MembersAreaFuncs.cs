/*
 * Builds a lowercase hex MD5 token from a serial and the time text served by the members area's
 * GetTime.php.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Net;
using System.IO;

namespace CalleDor._5
{
    class MembersAreaFuncs
    {
        /// <summary>
        /// Reverses the time text, joins it as serial, space, reversed time, then reverses the
        /// whole string. For serial "AB12" and time "900" this gives "AB12 009", then "900 21BA". A
        /// null serial concatenates as empty, giving "900 ".
        /// </summary>
        internal static String GetHash(String serial)
        {
            WebClient client = new WebClient();
            Stream data = client.OpenRead(Options.AppEnvironment.MembersArea + "GetTime.php");
            StreamReader reader = new StreamReader(data);
            String s = reader.ReadToEnd();
            String reverse = ReverseString(s);

            String hashserial = serial + " " + reverse;
            hashserial = ReverseString(hashserial);

            // BitConverter gives dash-separated pairs, so removing the dashes and lowercasing
            // yields 32 hex characters.
            String hash = EncryptMD5(hashserial).Replace("-", "").ToLower();

            return hash;
        }

        private static String EncryptMD5(String s)
        {
            System.Security.Cryptography.MD5 md5 = new MD5CryptoServiceProvider();
            byte[] encBytes, hash;
            // Encoding.Default follows the machine's code page, so non-ASCII serials may hash
            // differently on different systems.
            encBytes = System.Text.Encoding.Default.GetBytes(s);
            hash = md5.ComputeHash(encBytes);
            return BitConverter.ToString(hash);
        }

        private static String ReverseString(String s)
        {
            char[] arr = s.ToCharArray();
            Array.Reverse(arr);
            return new string(arr);
        }
    }
}
