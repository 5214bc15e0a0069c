/*
 * Reads and writes parts of a shared XML ranking document managed by Storage.RankingHelper: a
 * title, a report section of named step elements holding data points and leak lists, and scored
 * advice entries. Each static method finds its root element the same way. With no selector, it
 * takes the first element of one of two tag names, chosen by isHero. With a selector, it asks
 * RankingHelper for the element that matches it. Readers catch every exception and fall back to
 * null or an empty result, while writers retry once after ResetDocument and rethrow a second
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace ReportAnalysis
{
    /// <summary>
    /// One step of a report: Title names the report section, ElementName is the XML tag the step is
    /// stored under, Points holds the measured values and Leaks the ranked leaks.
    /// </summary>
    class AnalysisStep
    {
        /// <summary>
        /// SaveReport reads Title only from the first step in its list.
        /// </summary>
        internal string Title;

        internal List<Measurements.DataPoint> Points;

        /// <summary>
        /// Used verbatim as the XML tag name by SaveReport and LoadStep, so it must be a valid XML
        /// name.
        /// </summary>
        internal string ElementName;

        internal List<LeakRanking.Leak> Leaks;

        /// <summary>
        /// Returns the value of the first attribute of the first title element under the chosen
        /// root. Because every exception is caught, a missing root, element or attribute yields
        /// null.
        /// </summary>
        static internal string ReadTitle(bool isHero, CalleDor._5.Stake selector)
        {
            try
            {
                AnalysisStep step = new AnalysisStep();
                XmlDocument document = Storage.RankingHelper.LoadDocument();
                XmlElement root;

                if (selector == null)
                    root = (XmlElement)document.GetElementsByTagName(isHero ? Strings.StringResources.Get(288360) : Strings.StringResources.Get(288352))[0];
                else
                    root = Storage.RankingHelper.FindSelectorElement(document, selector);

                XmlElement titleElement = (XmlElement)root.GetElementsByTagName(Strings.StringResources.Get(288374))[0];
                // Relies on attribute order: whatever attribute comes first is taken as the title.
                return titleElement.Attributes[0].Value;
            }
            catch (Exception)
            {
            }

            return null;
        }

        /// <summary>
        /// Overwrites the stored title and saves the document. The loop allows two attempts: if the
        /// first throws, ResetDocument is called and the whole sequence, including
        /// EnsureSelectorElement, runs again; a second failure propagates to the caller.
        /// </summary>
        static internal void SaveTitle(bool isHero, string title, CalleDor._5.Stake selector)
        {
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    // Called before LoadDocument on each attempt, so FindSelectorElement below
                    // looks for the element in the document loaded after it.
                    if (selector != null)
						Storage.RankingHelper.EnsureSelectorElement(selector);

                    XmlDocument document = Storage.RankingHelper.LoadDocument();
                    XmlElement root;

                    if (selector == null)
                        root = (XmlElement)document.GetElementsByTagName(isHero ? Strings.StringResources.Get(288396) : Strings.StringResources.Get(288388))[0];
                    else
                        root = Storage.RankingHelper.FindSelectorElement(document, selector);

                    XmlElement titleElement = (XmlElement)root.GetElementsByTagName(Strings.StringResources.Get(288410))[0];
                    titleElement.Attributes[0].Value = title;
                    Storage.RankingHelper.SaveDocument(document);
                    // Leaving the loop after a successful save means the second attempt runs only
                    // after a failure.
                    break;
                }
                catch (Exception ex)
                {
                    if (attempt == 2)
						throw ex;
					else
						Storage.RankingHelper.ResetDocument();
                }
            }
        }

        /// <summary>
        /// Walks from the root to the report element, then to the element named after the title,
        /// then to the first element named elementName, and reads every point element beneath it.
        /// On any failure it returns a new empty step rather than null. Title and ElementName are
        /// never set on the returned step.
        /// </summary>
        static internal AnalysisStep LoadStep(string title, string elementName, bool isHero, CalleDor._5.Stake selector)
        {
            try
            {
                AnalysisStep step = new AnalysisStep();
                XmlDocument document = Storage.RankingHelper.LoadDocument();
                XmlElement root;

                if (selector == null)
                    root = (XmlElement)document.GetElementsByTagName(isHero ? Strings.StringResources.Get(288432) : Strings.StringResources.Get(288424))[0];
                else
                    root = Storage.RankingHelper.FindSelectorElement(document, selector);

                XmlElement reportElement = (XmlElement)root.GetElementsByTagName(Strings.StringResources.Get(288446))[0];
                // The title goes through a string replacement before it is used as a tag name.
                // SaveReport and LoadSortedLabels apply the same replacement, so all three address
                // the same element.
                XmlElement titleElement = (XmlElement)reportElement.GetElementsByTagName(title.Replace(Strings.StringResources.Get(288460),Strings.StringResources.Get(288466)))[0];
                XmlElement stepElement = (XmlElement)titleElement.GetElementsByTagName(elementName)[0];

                // GetElementsByTagName searches all descendants, not only direct children.
                foreach (XmlNode node in stepElement.GetElementsByTagName(Strings.StringResources.Get(288472)))
                {
                    Measurements.DataPoint point = new Measurements.DataPoint();
                    // Children are read by position: the first is the name, the second the value,
                    // and the value's first attribute, if present, is the percentage. This matches
                    // the layout SaveReport writes.
                    point.Name = node.ChildNodes[0].InnerText;
                    // The value is rounded to two decimals (3.14159 becomes 3.14) and the
                    // percentage to one (33.3333 becomes 33.3). A value that fails to parse makes
                    // the whole method return an empty step, discarding the points already read.
                    point.Value = Math.Round(double.Parse(node.ChildNodes[1].InnerText), 2);

                    if (node.ChildNodes[1].Attributes.Count > 0)
                    {
                        point.Percent = Math.Round(double.Parse(node.ChildNodes[1].Attributes[0].Value), 1);
                    }

                    step.Points.Add(point);
                }

                return step;
            }
            catch (Exception)
            {
            }

            return new AnalysisStep();
        }

        /// <summary>
        /// Hands the first leaks element under the root to RankingHelper.ReadLeaks for parsing; any
        /// failure gives an empty list.
        /// </summary>
        static internal List<LeakRanking.Leak> LoadLeaks(bool isHero, CalleDor._5.Stake selector)
        {
            try
            {
                AnalysisStep step = new AnalysisStep();
                XmlDocument document = Storage.RankingHelper.LoadDocument();
                XmlElement root;

                if (selector == null)
                    root = (XmlElement)document.GetElementsByTagName(isHero ? Strings.StringResources.Get(288492) : Strings.StringResources.Get(288484))[0];
                else
                    root = Storage.RankingHelper.FindSelectorElement(document, selector);

                XmlElement leaksElement = (XmlElement)root.GetElementsByTagName(Strings.StringResources.Get(288506))[0];
                return Storage.RankingHelper.ReadLeaks(leaksElement);
            }
            catch (Exception)
            {
            }

            return new List<LeakRanking.Leak>();
        }

        /// <summary>
        /// For each leak in allLeaks, looks up a stored leak with the same label and copies its
        /// BaseScore into the leak's Ratio. Leaks with no stored match keep their Ratio. All leaks
        /// are then written under parent. The stored leaks come from LoadLeaks, which calls
        /// LoadDocument itself rather than using the document parameter.
        /// </summary>
        static internal void MergeLeakValues(List<LeakRanking.Leak> allLeaks, bool isHero, CalleDor._5.Stake selector, XmlDocument document, XmlElement parent)
        {
            List<LeakRanking.Leak> storedLeaks = LoadLeaks(isHero, selector);

            foreach (LeakRanking.Leak leak in allLeaks)
            {
                LeakRanking.Leak stored = Storage.RankingHelper.FindLeak(leak.GetLabel(), storedLeaks);

                // This mutates the caller's leak objects, not copies.
                if (stored != null)
					leak.Ratio = stored.BaseScore;
            }

            Storage.RankingHelper.WriteLeaks(allLeaks, document, parent);
        }

        /// <summary>
        /// Pairs each matching element under the title element with a score, parsed from its first
        /// attribute, and its translated text. It then sorts the pairs by ascending score and
        /// returns only the texts. Any failure gives an empty list.
        /// </summary>
        static internal List<string> LoadSortedLabels(string title, bool isHero, CalleDor._5.Stake selector)
        {
            try
            {
                List<object[]> entries = new List<object[]>();
                AnalysisStep step = new AnalysisStep();
                XmlDocument document = Storage.RankingHelper.LoadDocument();
                XmlElement root;

                if (selector == null)
                    root = (XmlElement)document.GetElementsByTagName(isHero ? Strings.StringResources.Get(288528) : Strings.StringResources.Get(288520))[0];
                else
                    root = Storage.RankingHelper.FindSelectorElement(document, selector);

                XmlElement reportElement = (XmlElement)root.GetElementsByTagName(Strings.StringResources.Get(288542))[0];
                XmlElement titleElement = (XmlElement)reportElement.GetElementsByTagName(title.Replace(Strings.StringResources.Get(288556),Strings.StringResources.Get(288562)))[0];

                foreach (XmlNode node in titleElement.GetElementsByTagName(Strings.StringResources.Get(288568)))
                {
                    // Translation happens at read time, so the returned labels are localized while
                    // the stored text is not.
                    entries.Add(new object[] { double.Parse(node.Attributes[0].Value), Localization.Localizer.Translate(node.InnerText) });
                }

                // Selection sort: each pass finds the smallest remaining score and swaps it into
                // position i. For scores [3,1,2], pass 0 gives [1,3,2] and pass 1 gives [1,2,3].
                // The outer loop stops one short of the end because the last entry is then already
                // in place, and lists of zero or one entries skip it.
                for (int i = 0; i < entries.Count - 1; i++)
                {
                    int minIndex = i;

                    for (int j = i + 1; j < entries.Count; j++)
                    {
                        if ((double)entries[j][0] < (double)entries[minIndex][0])
							minIndex = j;
                    }

                    if (minIndex != i)
                    {
                        object[] swap = entries[minIndex];
                        entries[minIndex] = entries[i];
                        entries[i] = swap;
                    }
                }

                List<string> labels = new List<string>();

                foreach (object[] entry in entries)
                {
                    labels.Add(entry[1].ToString());
                }

                return labels;
            }
            catch (Exception)
            {
            }

            return new List<string>();
        }

        /// <summary>
        /// Rewrites one report section, with the same two-attempt retry as SaveTitle. The title of
        /// step4Infos[0] sets the report's first attribute and selects the title element, so every
        /// step is filed under that title. An empty list throws inside the try, triggers a reset
        /// and retry, and then propagates.
        /// </summary>
        static internal void SaveReport(List<AnalysisStep> step4Infos, List<object[]> allAdvices, bool isHero, CalleDor._5.Stake selector)
        {
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    if (selector != null)
						Storage.RankingHelper.EnsureSelectorElement(selector);

                    XmlDocument document = Storage.RankingHelper.LoadDocument();
                    XmlElement root;

                    if (selector == null)
                        root = (XmlElement)document.GetElementsByTagName(isHero ? Strings.StringResources.Get(288592) : Strings.StringResources.Get(288584))[0];
                    else
                        root = Storage.RankingHelper.FindSelectorElement(document, selector);

                    XmlElement reportElement = (XmlElement)root.GetElementsByTagName(Strings.StringResources.Get(288606))[0];
                    reportElement.Attributes[0].Value = step4Infos[0].Title;
                    XmlElement titleElement = (XmlElement)reportElement.GetElementsByTagName(step4Infos[0].Title.Replace(Strings.StringResources.Get(288620),Strings.StringResources.Get(288626)))[0];
                    // Clearing the content drops previously stored steps and advices, so the
                    // section holds only what this call writes.
                    titleElement.InnerXml = "";

                    foreach (AnalysisStep step in step4Infos)
                    {
                        XmlElement stepElement = document.CreateElement(step.ElementName);

                        foreach (Measurements.DataPoint point in step.Points)
                        {
                            XmlElement pointElement = document.CreateElement(Strings.StringResources.Get(288632));
                            XmlElement nameElement = document.CreateElement(Strings.StringResources.Get(288644));
                            nameElement.InnerText = point.Name;
                            pointElement.AppendChild(nameElement);
                            XmlElement valueElement = document.CreateElement(Strings.StringResources.Get(288658));
                            valueElement.InnerText = point.Value.ToString();
                            pointElement.AppendChild(valueElement);
                            XmlAttribute percentAttribute = document.CreateAttribute(Strings.StringResources.Get(288674));
                            // Percentage is Count * 100 / Total in floating point; for example,
                            // Count 3 and Total 12 give 25. A Total of zero gives infinity or NaN,
                            // not an exception.
                            percentAttribute.Value = (point.Count * 100.0 / point.Total).ToString();
                            valueElement.Attributes.Append(percentAttribute);
                            stepElement.AppendChild(pointElement);
                        }

                        // The leaks are written into stepElement before that element is attached
                        // to the title element.
                        MergeLeakValues(step.Leaks, isHero, selector, document, stepElement);
                        titleElement.AppendChild(stepElement);
                    }

                    // Each advice array is read by position: index 0 becomes the score attribute
                    // and index 1 the text.
                    foreach (object[] advice in allAdvices)
                    {
                        XmlElement adviceElement = document.CreateElement(Strings.StringResources.Get(288688));
                        XmlAttribute scoreAttribute = document.CreateAttribute(Strings.StringResources.Get(288704));
                        scoreAttribute.Value = advice[0].ToString();
                        adviceElement.Attributes.Append(scoreAttribute);
                        adviceElement.InnerText = advice[1].ToString();
                        titleElement.AppendChild(adviceElement);
                    }

                    Storage.RankingHelper.SaveDocument(document);
                    break;
                }
                catch (Exception ex)
                {
                    if (attempt == 2)
						throw ex;
					else
						Storage.RankingHelper.ResetDocument();
                }
            }
        }

        /// <summary>
        /// Both lists are created here, so every instance, including the fallback returned by
        /// LoadStep, has non-null empty lists.
        /// </summary>
        public AnalysisStep()
        {
            Points = new List<Measurements.DataPoint>();
            Leaks = new List<LeakRanking.Leak>();
        }
    }
}
