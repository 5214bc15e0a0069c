/*
 * Writes diagnostic text files into a utyperr folder next to the executable. One file lists every
 * public enum from the assembly holding FlushDrawType, with its numeric values. The other is a
 * comma-separated dump, read by reflection, of the player hands currently selected in
 * ElbeNexModule.pokerManager. Each public method opens its file with InitializeSr, writes lines
 * through Write and finishes with Close. The two fields hold the single open file between these
 * calls, and a new InitializeSr closes whatever file was still open.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using System;
using System.Collections.Generic;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Concurrent;
using System.Linq;

namespace ElbeNex.Logic
{
    public class Hm2DataDumper
    {
        private StreamWriter _sw = null;
        private Stream _s = null;

        /// <summary>
        /// Text is dropped without error when no file is open, for example after Close.
        /// </summary>
        private void Write(string text)
        {
            if (_sw != null)
            {
                _sw.WriteLine(text);
            }
        }

        /// <summary>
        /// FileMode.Create empties an existing file of the same name. FileShare.ReadWrite lets
        /// other programs read the file while it is being written.
        /// </summary>
        private void InitializeSr(string fileName)
        {
            if ((_sw != null) || (_s != null))
            {
                Close();
            }
            string dir = System.Windows.Forms.Application.ExecutablePath;
            // Keeps everything up to and including the last backslash, so C:\x\app.exe becomes
            // C:\x\.
            dir = dir.Substring(0, dir.LastIndexOf(@"\") + 1);
            Directory.CreateDirectory(dir + "utyperr");
            _s = File.Open(dir + "utyperr\\" + fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
            _sw = new StreamWriter(_s);
        }

        /// <summary>
        /// The writer is closed first so its buffered text reaches the stream before the stream
        /// closes. Any exception is swallowed.
        /// </summary>
        private void Close()
        {
            try
            {
                if (_sw != null)
                {
                    _sw.Close();
                    _sw = null;
                }
                if (_s != null)
                {
                    _s.Close();
                    _s = null;
                }
            }
            catch
            {
            }
        }

        public void DumpAllTypesFromInfrastructureAssembly()
        {
            InitializeSr("Enums.txt");
            Assembly assembly = Assembly.GetAssembly(typeof(FlushDrawType));

            Type[] types = assembly.GetTypes();
            // Only enum types that are public are dumped.
            IEnumerable<Type> query = types.Where(t => t.IsEnum && t.IsPublic);

            foreach (Type type in query)
            {
                DumpTypeData(type.Name, type);
            }

            Close();
        }

        public void DumpHandsWithFilter()
        {
            InitializeSr("Hands.txt");

            BlockingCollection<IHM2PlayerHand> filteredHands = ElbeNexModule.pokerManager.SelectedPlayerHands;

            // The header row comes from the first hand's runtime type. With no hands, neither a
            // header nor any rows are written, and the file stays empty.
            DumpPropertiesOfTheObject(filteredHands.Count > 0 ? filteredHands.ElementAt(0) : null);

            foreach (IHM2PlayerHand hand in filteredHands)
            {
                PrintHandInfo(hand);
            }
            Close();
        }

        /// <summary>
        /// Writes one line per hand, with values in the same GetProperties order as the header. A
        /// getter that throws writes Error in its slot, so the columns stay aligned.
        /// </summary>
        private void PrintHandInfo(IHM2PlayerHand hand)
        {
            string handInfo = "";

            foreach (PropertyInfo x in hand.GetType().GetProperties())
            {
                if (!string.IsNullOrEmpty(handInfo)) handInfo += ",";
                try
                {
                    object val = x.GetValue(hand, null);
                    if (x.PropertyType.IsEnum)
                    {
                        // Enums print as number and name, such as "2 - Name". The (int) unbox only
                        // succeeds for int-based enums; for any other enum the catch writes Error.
                        handInfo += val == null ? "NULL" : string.Format("{0} - {1}", (int)val, val);
                    }
                    else
                    {
                        handInfo += val == null ? "NULL" : val.ToString();
                    }
                }
                catch (Exception)
                {
                    handInfo += "Error";
                }
            }
            Write(handInfo);
        }

        private void DumpPropertiesOfTheObject(IHM2PlayerHand hand)
        {
            if (hand == null) return;
            string handInfo = "";
            foreach (PropertyInfo x in hand.GetType().GetProperties())
            {
                // Comma goes before every name but the first, so the header's separators line up
                // with the hand rows.
                if (!string.IsNullOrEmpty(handInfo)) handInfo += String.Format(",{0}", x.Name);
                else handInfo += x.Name;
            }
            Write(handInfo);
        }

        private void DumpTypeData(string name, Type type)
        {
            Write(name);
            string[] names = Enum.GetNames(type);
            Array values = Enum.GetValues(type);
            for (int i = 0; i < names.Length; i++)
            {
                // GetNames and GetValues return members in the same value order, so index i pairs
                // each number with its name.
                Write(string.Format("{0} - {1}", (int)values.GetValue(i), names[i]));
            }
            // Two blank lines separate one enum from the next.
            Write("");
            Write("");
        }
    }
}
