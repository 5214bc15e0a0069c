/*
 * Checks two saved files under the application folder, history.leak and Config\LBGuide.HEM, and
 * deletes both together when either looks malformed. CheckHistoryFile judges the history file by
 * its raw text. CheckLbGuideFile judges the guide through the XML returned by
 * StepInfo.GetStep1Config, checking number formats first and then date parsing. Each public check
 * catches every exception and logs it, so a failed check leaves the files in place and the caller
 * sees no error.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using CalleDor._5.Logic;
using CalleDor._5.PageLogic;
using _ = CalleDor._.GlobalClass;

namespace CalleDor._5
{
    class CheckingSavedHistoryHelper
    {
        private static readonly DateTime CreationTimeForDelete = new DateTime(2012, 5, 28);
        /// <summary>
        /// Both paths are built once, when the class is first used, by appending fixed relative
        /// names to the application path.
        /// </summary>
        private static readonly string HistoryLeakPath = _.GlobalClass.AppPath + "\\history.leak";
        private static readonly string LbGuideLeakPath = _.GlobalClass.AppPath + "\\Config\\LBGuide.HEM";

        /// <summary>
        /// When the history file is malformed, the guide file is deleted with it, so the pair is
        /// always removed together. Nothing happens when the history file is absent.
        /// </summary>
        public static void CheckHistoryFile()
        {
            try
            {
                if (File.Exists(HistoryLeakPath))
                {
                    var historyFileCreationTime = File.GetCreationTime(HistoryLeakPath);
                    if (HistoyLeakInWrongFormat())
                    {
                        File.Delete(HistoryLeakPath);
                        File.Delete(LbGuideLeakPath);
                    }
                }
            }
            catch (Exception exc)
            {
                _.Logger.Log(String.Format("Failed to analyse history. Some exc throwed: {0}", exc));
            }
        }

        /// <summary>
        /// Treats the history as valid only if its text contains at least one '.' anywhere. For
        /// example, text holding only "12,5" has none and counts as wrong format. Any failure to
        /// open or read the file also counts as wrong format, so an unreadable file gets deleted.
        /// </summary>
        private static bool HistoyLeakInWrongFormat()
        {
            if (!File.Exists(HistoryLeakPath)) return false;

            Stream file = null;
            try
            {
                file = File.Open(HistoryLeakPath, FileMode.Open, FileAccess.Read);

                var reader = new StreamReader(file);
                var fileText = reader.ReadToEnd();
                if (fileText.Contains(".")) return false;
                return true;
            }
            catch(Exception)
            {
                return true;
            }
            finally
            {
                // Runs on every path, including the early returns inside try, so the stream is
                // always closed.
                if (file != null)
                {
                    file.Close();
                    file = null;
                }
            }
        }

        public static void CheckLbGuideFile()
        {
            try
            {
                if (File.Exists(LbGuideLeakPath))
                {
                    var lbguideFileCreationTime = File.GetCreationTime(LbGuideLeakPath);
                    // The || short-circuits, so the date check runs only when the format check
                    // finds nothing wrong. Either result deletes both files.
                    if (LbguideInWrongFormat() || LbGuideCheckDates())
                    {
                        File.Delete(LbGuideLeakPath);
                        File.Delete(HistoryLeakPath);
                    }
                }
            }
            catch (Exception exc)
            {
                _.Logger.Log(String.Format("Failed to analyse lbguide. Some exc throwed: {0}", exc));
            }
        }

        /// <summary>
        /// Returns true only when loading the config or running the pattern throws. A date that
        /// fails to parse is swallowed by the inner catch and never changes the result. A missing
        /// file returns false.
        /// </summary>
        private static bool LbGuideCheckDates()
        {
            if (!File.Exists(LbGuideLeakPath)) return false;

            try
            {
                var lbguideConfigXml = StepInfo.GetStep1Config();
                var innerXml = lbguideConfigXml.InnerXml;
                var regex = new Regex("<Date>(?<date>[^<]*?)</Date>");
                var match = regex.Match(innerXml);
                // Dates are read with the en-US culture, so numeric dates parse month first
                // whatever the machine's culture is.
                var myCultureInfo = CultureInfo.GetCultureInfo("en-US");

                for (; match.Success; match = match.NextMatch())
                {
                    var dateTime = DateTime.MinValue;
                    try
                    {
                        dateTime = DateTime.Parse(match.Groups["date"].Value, myCultureInfo);
                    }
                    catch (Exception exc)
                    {

                    }
                }

                return false;
            }
            catch (Exception exc)
            {
                return true;
            }
        }

        /// <summary>
        /// Reports wrong format when any TotalScore element, or the first value element inside any
        /// Leak element, contains a comma, e.g. a score written as 12,5 rather than 12.5. Leak
        /// elements without a value child are skipped. A failure while loading or reading the
        /// config also counts as wrong format.
        /// </summary>
        private static bool LbguideInWrongFormat()
        {
            if(!File.Exists(LbGuideLeakPath)) return false;

            try
            {
                var lbguideConfigXml = StepInfo.GetStep1Config();

                var elementsByTagName = lbguideConfigXml.GetElementsByTagName("TotalScore");
                foreach (var node in elementsByTagName)
                {
                    var xmlElement = node as XmlElement;
                    if (xmlElement == null) continue;

                    if (xmlElement.InnerXml.Contains(",")) return true;
                }

                var leakNodes = lbguideConfigXml.GetElementsByTagName("Leak");
                foreach (var node in leakNodes)
                {
                    var xmlElement = node as XmlElement;
                    if (xmlElement == null) continue;
                        
                    var valueNodes = xmlElement.GetElementsByTagName("value");
                    if (valueNodes.Count == 0) continue;
                    
                    var valueNode = valueNodes[0] as XmlElement;
                    if (valueNode == null) continue;
                    
                    if (valueNode.InnerXml.Contains(",")) return true;
                }

                return false;
            }
            catch(Exception exc)
            {
                return true;
            }
        }
    }
}
