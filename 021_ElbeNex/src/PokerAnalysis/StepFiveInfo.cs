/*
 * Moves a review's step-five statistics, preflop advice lines and hand results between the XML
 * document from SettingsStore.StakeSettingsStorage and in-memory objects. Each loader reloads the
 * document, picks a root element (a fixed initial-state element when stake is null, otherwise the
 * stake's element) and walks down to named children. Any failure while loading yields an empty
 * list or null instead of an exception. FindLatestReview is shared by LoadHands and, when
 * useLatestReview is set, by LoadStepFive, so both read from the newest-dated review. SaveReport
 * writes the same Informations structure back and saves the whole document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace PokerAnalysis
{
	/// <summary>
	/// Holds five value/percent pairs for one stats slot. SaveReport maps Action1 to
	/// OpponentsEquity, 2 to PotSize, 3 to BoardTexture, 4 to BoardPairedLevel and 5 to
	/// AveragePostFlopDecisions, and each percent becomes an attribute on that element.
	/// </summary>
	internal class StepFiveInfo
	{
		internal int Index;

		internal double Action1Value;

		internal double Action1Percent;

		internal int Action1Count;

		internal double Action2Value;

		internal double Action2Percent;

		internal int Action2Count;

		internal double Action3Value;

		internal double Action3Percent;

		internal int Action3Count;

		internal double Action4Value;

		internal double Action4Percent;

		internal int Action4Count;

		internal double Action5Value;

		internal double Action5Percent;

		internal int Action5Count;

		internal string Label;

		internal StepFiveInfo(int index)
		{
			this.Index = index;
		}

		internal StepFiveInfo()
		{
		}

		/// <summary>
		/// Builds hand records from the HandsEVs children of the newest review. Each child's text
		/// is split on commas: the first part becomes the net-amount text and the second is parsed
		/// as big blinds, so "-4,30" gives net text "-4" and 30 big blinds. A missing review, a
		/// missing element or a malformed entry discards everything and returns an empty list.
		/// </summary>
		internal static List<PokerHandRecords.HandRecord> LoadHands()
		{
			List<PokerHandRecords.HandRecord> result;
			try
			{
				List<PokerHandRecords.HandRecord> list = new List<PokerHandRecords.HandRecord>();
				XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				XmlElement xmlElement = StepFiveInfo.FindLatestReview();
				foreach (XmlNode node in ((xmlElement.GetElementsByTagName("HandsEVs")[0] as XmlElement).ChildNodes as XmlNodeList).Cast<XmlNode>())
				{
					PokerHandRecords.HandRecord handRecord = new PokerHandRecords.HandRecord();
					handRecord.SetNetAmountWonText(node.InnerText.Split(new char[]
					{
						','
					})[0]);
					handRecord.totalBigBlinds = float.Parse(node.InnerText.Split(new char[]
					{
						','
					})[1]);
					list.Add(handRecord);
				}
				result = list;
			}
			catch (Exception)
			{
				result = new List<PokerHandRecords.HandRecord>();
			}
			return result;
		}

		/// <summary>
		/// Collects the AdviceLines child texts, keeping only the first occurrence of each text in
		/// document order, so lines A, B, A give A, B. With no stake, the opponent flag picks the
		/// MyPlayer or OpponentsPlayer initial-state element. Any failure returns an empty list.
		/// </summary>
		internal static List<string> LoadAdvices(bool opponent, ElbeNex.Stake stake)
		{
			List<string> result;
			try
			{
				XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				XmlElement xmlElement;
				if (stake == null)
				{
					xmlElement = (xmlDocument.GetElementsByTagName("ReviewStep0InitialState" + ((!opponent) ? "MyPlayer" : "OpponentsPlayer"))[0] as XmlElement);
				}
				else
				{
					xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
				}
				XmlElement xmlElement3 = xmlElement.GetElementsByTagName("AdviceLines")[0] as XmlElement;
				List<string> list2 = new List<string>();
				foreach (XmlNode xmlNode in (xmlElement3.ChildNodes as XmlNodeList).Cast<XmlNode>())
				{
					if (!list2.Contains(xmlNode.InnerText))
					{
						list2.Add(xmlNode.InnerText);
					}
				}
				result = list2;
			}
			catch (Exception)
			{
				result = new List<string>();
			}
			return result;
		}

		/// <summary>
		/// Scans every OmahaOHvsOHReview element and returns the one with the newest Datetime
		/// attribute, or null if none parses. The inner catch skips elements whose attribute is
		/// missing or fails ParseDate. The comparison is strict, so on a tie the earliest element
		/// in document order wins.
		/// </summary>
		internal static XmlElement FindLatestReview()
		{
			XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
			XmlNodeList elementsByTagName = xmlDocument.GetElementsByTagName("OmahaOHvsOHReview");
			XmlElement xmlElement = null;
			DateTime t = DateTime.MinValue;
			IEnumerator<XmlElement> enumerator = (elementsByTagName as XmlNodeList).Cast<XmlElement>().GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					XmlElement el = enumerator.Current;
					try
					{
						DateTime dateTime = Utilities.Formatting.ParseDate(el.Attributes["Datetime"].Value.ToString());
						if (xmlElement == null || dateTime > t)
						{
							xmlElement = el;
							t = dateTime;
						}
					}
					catch
					{
					}
				}
			}
			finally
			{
				if (enumerator != null)
				{
					enumerator.Dispose();
				}
			}
			return xmlElement;
		}

		/// <summary>
		/// Reads the five stats for slot statsIndex and the hand-level flags into the ref
		/// parameters. The ref values are assigned before the stats are parsed, so a later failure
		/// returns null with some of them already overwritten. Each of the first five children of
		/// Step5InitialStateStats{statsIndex} gives a value from its text and a percent from its
		/// first attribute, both rounded to two decimals; for example, 0.456 becomes 0.46.
		/// </summary>
		internal static StepFiveInfo LoadStepFive(int statsIndex, bool opponent, ElbeNex.Stake stake, ref bool opponentAllIn, ref DateTime handTime, ref DateTime heroDecisionTime, ref string gameVariant, ref bool heroAllIn, bool useLatestReview)
		{
			StepFiveInfo result;
			try
			{
				StepFiveInfo info = new StepFiveInfo();
				XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				XmlElement xmlElement;
				if (stake == null)
				{
					xmlElement = (xmlDocument.GetElementsByTagName((!opponent) ? "ReviewStep5InitialStateMyHand" : "ReviewStep5InitialStateOpponentsHand")[0] as XmlElement);
				}
				else
				{
					xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
				}
				// With useLatestReview the attributes come from the latest review's Informations
				// child.
				XmlElement xmlElement2 = useLatestReview ? (StepFiveInfo.FindLatestReview().GetElementsByTagName("Informations")[0] as XmlElement) : (xmlElement.GetElementsByTagName("Informations")[0] as XmlElement);
				opponentAllIn = bool.Parse(xmlElement2.Attributes["IsOpponentPlayerAllIn"].Value);
				heroAllIn = bool.Parse(xmlElement2.Attributes["IsMyPlayerAllIn"].Value);
				handTime = Utilities.Formatting.ParseDate(xmlElement2.Attributes["HandTime"].Value);
				heroDecisionTime = Utilities.Formatting.ParseDate(xmlElement2.Attributes["HeroDecisionTime"].Value);
				gameVariant = xmlElement2.Attributes["GameVariant"].Value;
				// Slot numbers are 1-based to match SaveReport, which writes list entry i-1 into
				// Step5InitialStateStats{i}.
				XmlElement xmlElement3 = xmlElement2.GetElementsByTagName("Step5InitialStateStats" + statsIndex.ToString())[0] as XmlElement;
				info.Action1Value = Math.Round(double.Parse(xmlElement3.ChildNodes[0].InnerText), 2);
				info.Action2Value = Math.Round(double.Parse(xmlElement3.ChildNodes[1].InnerText), 2);
				info.Action3Value = Math.Round(double.Parse(xmlElement3.ChildNodes[2].InnerText), 2);
				info.Action4Value = Math.Round(double.Parse(xmlElement3.ChildNodes[3].InnerText), 2);
				info.Action5Value = Math.Round(double.Parse(xmlElement3.ChildNodes[4].InnerText), 2);
				info.Action1Percent = Math.Round(double.Parse(xmlElement3.ChildNodes[0].Attributes[0].Value), 2);
				info.Action2Percent = Math.Round(double.Parse(xmlElement3.ChildNodes[1].Attributes[0].Value), 2);
				info.Action3Percent = Math.Round(double.Parse(xmlElement3.ChildNodes[2].Attributes[0].Value), 2);
				info.Action4Percent = Math.Round(double.Parse(xmlElement3.ChildNodes[3].Attributes[0].Value), 2);
				info.Action5Percent = Math.Round(double.Parse(xmlElement3.ChildNodes[4].Attributes[0].Value), 2);
				result = info;
			}
			catch (Exception)
			{
				result = null;
			}
			return result;
		}

		/// <summary>
		/// Writes the report into the document and saves it, trying at most twice. If anything
		/// throws on the first attempt, CreateDefaultDocument is called and the whole write is
		/// repeated; a second failure is rethrown. When a stake is given, AddStakeEntry runs on
		/// each attempt before the document is loaded.
		/// </summary>
		internal static void SaveReport(List<StepFiveInfo> step5Infos, List<PokerHandRecords.HandRecord> allHands, List<string> allAdvices, bool opponent, ElbeNex.Stake stake, bool opponentAllIn, DateTime handTime, DateTime heroDecisionTime, string gameVariant, bool heroAllIn)
		{
			int num = 1;
			for (;;)
			{
				try
				{
					if (stake != null)
					{
						SettingsStore.StakeSettingsStorage.AddStakeEntry(stake);
					}
					XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
					XmlElement xmlElement;
					if (stake == null)
					{
						// Without a stake, the opponent flag selects the OmahaOHvsOHReviewOld
						// element instead of OmahaOHvsOHReview.
						xmlElement = (xmlDocument.GetElementsByTagName("OmahaOHvsOHReview" + ((!opponent) ? "" : "Old"))[0] as XmlElement);
					}
					else
					{
						xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
					}
					XmlElement xmlElement2 = xmlElement.GetElementsByTagName("Informations")[0] as XmlElement;
					xmlElement2.Attributes["ReviewDateTime"].Value = Utilities.Formatting.GetTimestamp();
					xmlElement2.Attributes["IsOpponentPlayerAllIn"].Value = opponentAllIn.ToString();
					xmlElement2.Attributes["IsMyPlayerAllIn"].Value = heroAllIn.ToString();
					// Both times are written with the culture from CreateUsCulture, and
					// LoadStepFive reads them back through ParseDate.
					xmlElement2.Attributes["HandTime"].Value = handTime.ToString(Utilities.Formatting.CreateUsCulture());
					xmlElement2.Attributes["HeroDecisionTime"].Value = heroDecisionTime.ToString(Utilities.Formatting.CreateUsCulture());
					xmlElement2.Attributes["GameVariant"].Value = gameVariant.ToString();
					for (int i = 1; i <= step5Infos.Count; i++)
					{
						XmlElement xmlElement3 = xmlElement2.GetElementsByTagName("Step5InitialStateStats" + i.ToString())[0] as XmlElement;
						// The slot is emptied first, so a null entry leaves it with no children
						// instead of stale values.
						xmlElement3.InnerText = "";
						StepFiveInfo info = step5Infos[i - 1];
						if (info != null)
						{
							XmlElement xmlElement4 = xmlDocument.CreateElement("OpponentsEquity");
							xmlElement4.InnerText = info.Action1Value.ToString();
							xmlElement3.AppendChild(xmlElement4);
							XmlAttribute xmlAttribute = xmlDocument.CreateAttribute("EquityOpponentAvgEvRight");
							xmlAttribute.Value = info.Action1Percent.ToString();
							xmlElement4.Attributes.Append(xmlAttribute);
							XmlElement xmlElement5 = xmlDocument.CreateElement("PotSize");
							xmlElement5.InnerText = info.Action2Value.ToString();
							xmlElement3.AppendChild(xmlElement5);
							XmlAttribute xmlAttribute2 = xmlDocument.CreateAttribute("PotSizeOpponentAvgEvRight");
							xmlAttribute2.Value = info.Action2Percent.ToString();
							xmlElement5.Attributes.Append(xmlAttribute2);
							XmlElement xmlElement6 = xmlDocument.CreateElement("BoardTexture");
							xmlElement6.InnerText = info.Action3Value.ToString();
							xmlElement3.AppendChild(xmlElement6);
							XmlAttribute xmlAttribute3 = xmlDocument.CreateAttribute("BoardTextureOpponentAvgEvRight");
							xmlAttribute3.Value = info.Action3Percent.ToString();
							xmlElement6.Attributes.Append(xmlAttribute3);
							XmlElement xmlElement7 = xmlDocument.CreateElement("BoardPairedLevel");
							xmlElement7.InnerText = info.Action4Value.ToString();
							xmlElement3.AppendChild(xmlElement7);
							XmlAttribute xmlAttribute4 = xmlDocument.CreateAttribute("PairedLevelOpponentAvgEvRight");
							xmlAttribute4.Value = info.Action4Percent.ToString();
							xmlElement7.Attributes.Append(xmlAttribute4);
							XmlElement xmlElement8 = xmlDocument.CreateElement("AveragePostFlopDecisions");
							xmlElement8.InnerText = info.Action5Value.ToString();
							xmlElement3.AppendChild(xmlElement8);
							XmlAttribute xmlAttribute5 = xmlDocument.CreateAttribute("LeakOpponentAvgEvRight");
							xmlAttribute5.Value = info.Action5Percent.ToString();
							xmlElement8.Attributes.Append(xmlAttribute5);
							// The slot was found by a descendant search. AppendChild removes a
							// node that is already in the tree before adding it, so the slot ends
							// up as the last direct child of Informations.
							xmlElement2.AppendChild(xmlElement3);
						}
					}
					XmlElement xmlElement9 = SettingsStore.StakeSettingsStorage.GetOrCreateChild(xmlDocument, xmlElement2, "PreflopAdvices");
					xmlElement9.InnerText = "";
					foreach (string text in allAdvices)
					{
						XmlElement xmlElement10 = xmlDocument.CreateElement("Advice");
						XmlAttribute xmlAttribute6 = xmlDocument.CreateAttribute("Rating");
						// Every advice gets the same fixed Rating.
						xmlAttribute6.Value = "9000";
						xmlElement10.Attributes.Append(xmlAttribute6);
						xmlElement10.InnerText = text.ToString();
						xmlElement9.AppendChild(xmlElement10);
					}
					XmlElement xmlElement11 = SettingsStore.StakeSettingsStorage.GetOrCreateChild(xmlDocument, xmlElement2, "PreflopHands");
					xmlElement11.InnerXml = "";
					// Clearing InnerXml first means hands from earlier saves are replaced, not
					// appended to.
					foreach (PokerHandRecords.HandRecord handRecord in allHands)
					{
						XmlElement xmlElement12 = xmlDocument.CreateElement("PreflopHand");
						// Net-amount text and big blinds are joined by one comma, the two-part
						// form that LoadHands splits.
						xmlElement12.InnerText = handRecord.GetNetAmountWonText().ToString() + "," + handRecord.totalBigBlinds.ToString();
						xmlElement11.AppendChild(xmlElement12);
					}
					SettingsStore.StakeSettingsStorage.SaveDocument(xmlDocument);
					return;
				}
				catch (Exception ex)
				{
					// num is 1 on the first attempt and 2 on the retry.
					if (num == 2)
					{
						throw ex;
					}
					SettingsStore.StakeSettingsStorage.CreateDefaultDocument();
				}
				num++;
			}
		}
	}
}
