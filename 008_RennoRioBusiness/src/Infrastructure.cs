using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RennoRio.Business
{
    public class GlobalLogEventArgs : EventArgs
    {
        public string Contents { get; set; }
    }

    // Log lines are kept in memory and written to OutputPath\Logs by FlushLogs (or once 200 are waiting).
    public static class Logger
    {
        public static event EventHandler<GlobalLogEventArgs> logReady;
        private static readonly ConcurrentQueue<string> pending = new ConcurrentQueue<string>();

        public static void WriteLog(string message, bool isVerbose = false)
        {
            if (!GlobalController.IsLogging || isVerbose && !GlobalController.IsVerboseLogging) return;
            Add("LOG", message);
        }

        public static void WriteError(string message)
        {
            Add("ERROR", message);
        }

        static void Add(string kind, string message)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + kind + " " + message;
            pending.Enqueue(line);
            logReady?.Invoke(null, new GlobalLogEventArgs { Contents = line });
            if (pending.Count >= 200) FlushLogs();
        }

        public static void FlushLogs(bool isForced = false)
        {
            if (pending.IsEmpty) return;
            var sb = new StringBuilder();
            while (pending.TryDequeue(out string line)) sb.AppendLine(line);
            try
            {
                string dir = Path.Combine(GlobalController.OutputPath ?? "", "Logs");
                Directory.CreateDirectory(dir);
                lock (pending) File.AppendAllText(Path.Combine(dir, "DorbeRex_" + DateTime.Now.ToString("yyyy-MM-dd") + ".log"), sb.ToString());
            }
            catch (IOException)
            {
            }
        }
    }

    // Wraps the literal text of the pipe protocol.
    public static class Define
    {
        public static string Constant(string text) { return text; }
        public static string Format(string format, params object[] args) { return string.Format(format, args); }
    }

    public static class StaticConfiguration
    {
        public static string SydenixDefinitionPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Definitions");
    }

    // Keeps the database password in the settings file unreadable at a glance.
    public static class Security
    {
        static readonly byte[] key = Encoding.ASCII.GetBytes("RennoRioBusiness"), iv = Encoding.ASCII.GetBytes("DorbeRexSettings");

        public static string EncryptString(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (var aes = Aes.Create())
            using (var enc = aes.CreateEncryptor(key, iv))
            {
                var data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string DecryptString(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (var aes = Aes.Create())
            using (var dec = aes.CreateDecryptor(key, iv))
            {
                var data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    public class NotePair<T1, T2>
    {
        public T1 Note;
        public T2 Group;

        public NotePair(T1 note, T2 group)
        {
            Note = note;
            Group = group;
        }
    }

    // A dictionary the XmlSerializer can write: <item><key/><value/></item> per entry.
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public SerializableDictionary() { }

        public SerializableDictionary(IDictionary<TKey, TValue> items) : base(items) { }

        public XmlSchema GetSchema() { return null; }

        public void ReadXml(XmlReader reader)
        {
            var ks = new XmlSerializer(typeof(TKey));
            var vs = new XmlSerializer(typeof(TValue));
            bool empty = reader.IsEmptyElement;
            reader.Read();
            if (empty) return;
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                reader.ReadStartElement("item");
                reader.ReadStartElement("key");
                var k = (TKey)ks.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadStartElement("value");
                var v = (TValue)vs.Deserialize(reader);
                reader.ReadEndElement();
                reader.ReadEndElement();
                this[k] = v;
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            var ks = new XmlSerializer(typeof(TKey));
            var vs = new XmlSerializer(typeof(TValue));
            foreach (var kv in this)
            {
                writer.WriteStartElement("item");
                writer.WriteStartElement("key");
                ks.Serialize(writer, kv.Key);
                writer.WriteEndElement();
                writer.WriteStartElement("value");
                vs.Serialize(writer, kv.Value);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }

    public static class Extensions
    {
        public static bool In<T>(this T value, params T[] values) { return values.Contains(value); }

        public static bool ContainsAll<T>(this IEnumerable<T> items, IEnumerable<T> wanted) { return wanted.All(items.Contains); }

        public static bool ContainsAny(this string text, params string[] parts) { return parts.Any(text.Contains); }

        // Same items, in any order.
        public static bool Congruent<T>(this List<T> a, List<T> b)
        {
            return a.Count == b.Count && a.All(b.Contains) && b.All(a.Contains);
        }

        public static string ToAlphanumeric(this string text) { return new string(text.Where(char.IsLetterOrDigit).ToArray()); }

        // 2.50 -> "2.5", 3.00 -> "3".
        public static string ToFriendlyAmount(this decimal amount) { return amount.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture); }

        public static string ToFriendlyString(Sites site) { return site == Sites.Stars ? "PokerStars" : site == Sites.FullTilt ? "FullTilt" : site.ToString(); }

        public static string ToCSVCell(object value)
        {
            var s = Convert.ToString(value) ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }

        public static string ToCommaString(this List<int> values) { return string.Join(",", values); }

        public static ConcurrentStack<T> RealReverse<T>(this ConcurrentStack<T> stack) { return new ConcurrentStack<T>(stack); }

        public static BlockingCollection<T> ToBlockingCollection<T>(this IEnumerable<T> items)
        {
            var rv = new BlockingCollection<T>();
            foreach (var i in items) rv.Add(i);
            return rv;
        }

        public static bool Remove<T>(this BlockingCollection<T> items, T item)
        {
            var rest = new List<T>();
            bool found = false;
            while (items.TryTake(out T x))
                if (!found && Equals(x, item)) found = true; else rest.Add(x);
            rest.ForEach(items.Add);
            return found;
        }

        // Marks every filter of an earlier street as complete: its last action must be the player's last on that street.
        public static void Finalize(List<PlayerActionFilterCollection> collections)
        {
            foreach (var c in collections)
                if (c.ActionSequence.Count > 0) c.ActionSequence.Last().IsFinalAction = true;
        }

        public static char ToChar(this TableActions action)
        {
            switch (action)
            {
                case TableActions.Fold: return 'F';
                case TableActions.Check: return 'X';
                case TableActions.Call: return 'C';
                case TableActions.Bet: return 'B';
                case TableActions.Raise: return 'R';
                default: return ' ';
            }
        }

        // The log with each action's short text ("R 3") filled in.
        public static List<TableAction> QuickPrint(this List<TableAction> log)
        {
            foreach (var a in log) a.QuickDescription = a.QuickDescription ?? (a.Action.ToChar() + " " + a.Data).Trim();
            return log.ToList();
        }

        public static string GetActionColor(this TableActions action)
        {
            return action == TableActions.Raise || action == TableActions.Bet ? "#FFFF4040" : action == TableActions.Call ? "#FF40A0FF" : action == TableActions.Check ? "#FF40FF40" : "#FFC0C0C0";
        }
    }
}
