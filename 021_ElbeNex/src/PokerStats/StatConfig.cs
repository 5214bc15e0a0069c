/*
 * Reads and writes poker analysis settings held in one XML document that
 * SettingsStore.StakeSettingsStorage loads and saves, either in global sections chosen by boolean
 * flags or in a per-stake element found by FindStakeElement. Each method loads a fresh copy of the
 * document, locates its section with GetElementsByTagName(...)[0], and then either parses values
 * into AnalysisRecord lists and StatConfig instances or edits nodes and saves the whole document
 * back. SelectBestConfig builds on LoadConfig to pick the config whose Title parses to the latest
 * date across global and per-stake sections. GetSortedNames and GetSortedNamesFallback match a
 * loaded config's records against entries in a separately decrypted XML file and return the
 * matching names ordered by summed Pot. Most methods swallow exceptions and return defaults, while
 * SaveStats and SaveConfig retry once after CreateDefaultDocument and rethrow on the second
 * failure.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using ElbeNex;
using PokerRecords;

namespace PokerStats
{
	/// <summary>
	/// Serves both as a set of static settings helpers and as the data holder they fill: one
	/// instance carries one section's scalar values plus its records.
	/// </summary>
	internal class StatConfig
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Reload()
		{
			XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
		}

		/// <summary>
		/// With no stake, isHh picks which of two global sections to read; with a stake, that
		/// stake's own element is used. Any failure (absent element, absent attribute, non-numeric
		/// text) sets initialRange to 30, even if it had already been parsed, and leaves
		/// persistQuestions as the caller passed it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ReadStatus(ref int initialRange, ref string persistQuestions, bool isHh, Stake stake)
		{
			XmlDocument xmlDocument = new XmlDocument();
			try
			{
				xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				XmlElement xmlElement;
				if (stake == null)
				{
					XmlElement xmlElement2;
					if (isHh)
					{
						xmlElement2 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(415742))[0];
					}
					else
					{
						xmlElement2 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(415734))[0];
					}
					xmlElement = xmlElement2;
				}
				else
				{
					xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
				}
				// An absent tag yields null from the indexer, so the dereference on the next line
				// throws into the catch.
				XmlElement xmlElement3 = (XmlElement)xmlElement.GetElementsByTagName(StringTable.StringTable.Get(415756))[0];
				initialRange = int.Parse(xmlElement3.Attributes[StringTable.StringTable.Get(415802)].Value);
				persistQuestions = xmlElement3.Attributes[StringTable.StringTable.Get(415822)].Value;
			}
			catch (Exception)
			{
				initialRange = 30;
			}
		}

		/// <summary>
		/// Sets the same attribute on every element with one tag anywhere in the document, global
		/// and per-stake alike, then saves once. If any such element lacks the attribute the loop
		/// throws before the save, so nothing is written and the caller sees no error.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteStatusToAll(int initialRange)
		{
			XmlDocument xmlDocument = new XmlDocument();
			try
			{
				xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				foreach (XmlElement xmlElement in xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(415844)))
				{
					xmlElement.Attributes[StringTable.StringTable.Get(415890)].Value = initialRange.ToString();
				}
				SettingsStore.StakeSettingsStorage.SaveDocument(xmlDocument);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Uses the same section lookup as ReadStatus but writes persistQuestions into the string
		/// attribute and saves. The attribute must already exist; otherwise the assignment throws
		/// and the document stays unsaved with the error swallowed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteTextValue(string persistQuestions, bool isHh, Stake stake)
		{
			XmlDocument xmlDocument = new XmlDocument();
			try
			{
				xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				XmlElement xmlElement;
				if (stake == null)
				{
					XmlElement xmlElement2;
					if (isHh)
					{
						xmlElement2 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(415918))[0];
					}
					else
					{
						xmlElement2 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(415910))[0];
					}
					xmlElement = xmlElement2;
				}
				else
				{
					xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
				}
				XmlElement xmlElement3 = (XmlElement)xmlElement.GetElementsByTagName(StringTable.StringTable.Get(415932))[0];
				xmlElement3.Attributes[StringTable.StringTable.Get(415978)].Value = persistQuestions;
				SettingsStore.StakeSettingsStorage.SaveDocument(xmlDocument);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// With no stake, filterAll picks one of two global sections. Records whose Pot equals
		/// Stack are left out, e.g. Pot 5 and Stack 5 is dropped while Pot 5 and Stack 7 is kept.
		/// Any lookup or parse failure discards what was read so far and returns an empty list,
		/// never null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<AnalysisRecord> LoadStats(bool filterAll, Stake stake)
		{
			List<AnalysisRecord> list = new List<AnalysisRecord>();
			XmlDocument xmlDocument = new XmlDocument();
			XmlElement xmlElement;
			XmlElement xmlElement2;
			AnalysisRecord analysisRecord;
			try
			{
				xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				if (stake == null)
				{
					XmlElement xmlElement3;
					if (filterAll)
					{
						xmlElement3 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(416008))[0];
					}
					else
					{
						xmlElement3 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(416000))[0];
					}
					xmlElement = xmlElement3;
				}
				else
				{
					xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
				}
				XmlElement xmlElement4 = (XmlElement)xmlElement.GetElementsByTagName(StringTable.StringTable.Get(416022))[0];
				// Each child is cast to XmlElement, so a comment or text node among the children
				// throws and empties the result.
				foreach (object obj in xmlElement4.ChildNodes)
				{
					xmlElement2 = (XmlElement)obj;
					analysisRecord = new AnalysisRecord();
					analysisRecord.HeroCards = xmlElement2.Attributes[StringTable.StringTable.Get(416068)].Value;
					analysisRecord.Pot = float.Parse(xmlElement2.Attributes[StringTable.StringTable.Get(416080)].Value);
					analysisRecord.Stack = float.Parse(xmlElement2.Attributes[StringTable.StringTable.Get(416094)].Value);
					if (analysisRecord.Pot != analysisRecord.Stack)
					{
						list.Add(analysisRecord);
					}
				}
			}
			catch (Exception)
			{
				return new List<AnalysisRecord>();
			}
			return list;
		}

		/// <summary>
		/// Runs at most two attempts: on the first failure the storage recreates its default
		/// document and the whole sequence repeats; a second failure is rethrown to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveStats(List<AnalysisRecord> allStatInfos, bool filterAll, int persistCount, Stake stake)
		{
			for (int i = 1; i <= 2; i++)
			{
				try
				{
					// Called on every attempt and before LoadDocument, so a retry after
					// CreateDefaultDocument asks for the stake entry again ahead of the lookup
					// below.
					if (stake != null)
					{
						SettingsStore.StakeSettingsStorage.AddStakeEntry(stake);
					}
					XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
					XmlElement xmlElement;
					if (stake == null)
					{
						XmlElement xmlElement2;
						if (filterAll)
						{
							xmlElement2 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(416122))[0];
						}
						else
						{
							xmlElement2 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(416114))[0];
						}
						xmlElement = xmlElement2;
					}
					else
					{
						xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
					}
					XmlElement xmlElement3 = (XmlElement)xmlElement.GetElementsByTagName(StringTable.StringTable.Get(416136))[0];
					// The attribute value joins a timestamp from Utilities.Formatting, a separator
					// from the string table and persistCount.
					xmlElement3.Attributes[StringTable.StringTable.Get(416182)].Value = Utilities.Formatting.GetTimestamp() + StringTable.StringTable.Get(416204) + persistCount.ToString();
					// Clearing InnerText drops the previous record children, so afterwards the
					// section holds only allStatInfos.
					xmlElement3.InnerText = "";
					foreach (AnalysisRecord analysisRecord in allStatInfos)
					{
						XmlElement xmlElement4 = xmlDocument.CreateElement(StringTable.StringTable.Get(416210));
						XmlAttribute xmlAttribute = xmlDocument.CreateAttribute(StringTable.StringTable.Get(416230));
						xmlAttribute.Value = analysisRecord.HeroCards.ToString();
						xmlElement4.Attributes.Append(xmlAttribute);
						XmlAttribute xmlAttribute2 = xmlDocument.CreateAttribute(StringTable.StringTable.Get(416242));
						// Stack and Pot are written with the current culture's number format, the
						// same format float.Parse in LoadStats expects.
						xmlAttribute2.Value = analysisRecord.Stack.ToString();
						xmlElement4.Attributes.Append(xmlAttribute2);
						XmlAttribute xmlAttribute3 = xmlDocument.CreateAttribute(StringTable.StringTable.Get(416262));
						xmlAttribute3.Value = analysisRecord.Pot.ToString();
						xmlElement4.Attributes.Append(xmlAttribute3);
						xmlElement3.AppendChild(xmlElement4);
					}
					SettingsStore.StakeSettingsStorage.SaveDocument(xmlDocument);
					break;
				}
				catch (Exception ex)
				{
					if (i == 2)
					{
						throw ex;
					}
					SettingsStore.StakeSettingsStorage.CreateDefaultDocument();
				}
			}
		}

		/// <summary>
		/// With no stake, usePFR picks the global root; fullboardRange and filterAll together pick
		/// one of four section tags. Only the first entry whose first child's text equals
		/// opponentName exactly (case-sensitive) is changed, and its seventh child receives "True"
		/// or "False". The document is saved even when no entry matched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void UpdateNodeValue(string opponentName, bool fullboardRange, bool filterAll, bool usePFR, bool usedVillain, Stake stake)
		{
			try
			{
				XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				XmlElement xmlElement;
				if (stake == null)
				{
					XmlElement xmlElement2;
					if (usePFR)
					{
						xmlElement2 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(416284))[0];
					}
					else
					{
						xmlElement2 = (XmlElement)xmlDocument.GetElementsByTagName(StringTable.StringTable.Get(416276))[0];
					}
					xmlElement = xmlElement2;
				}
				else
				{
					xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
				}
				XmlElement xmlElement3;
				if (fullboardRange)
				{
					xmlElement3 = (XmlElement)xmlElement.GetElementsByTagName(filterAll ? StringTable.StringTable.Get(416396) : StringTable.StringTable.Get(416364))[0];
				}
				else
				{
					xmlElement3 = (XmlElement)xmlElement.GetElementsByTagName(filterAll ? StringTable.StringTable.Get(416330) : StringTable.StringTable.Get(416298))[0];
				}
				XmlNodeList elementsByTagName = xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416430));
				foreach (object obj in elementsByTagName)
				{
					XmlNode xmlNode = (XmlNode)obj;
					if (xmlNode.ChildNodes[0].InnerText.Equals(opponentName))
					{
						xmlNode.ChildNodes[6].InnerText = usedVillain.ToString();
						break;
					}
				}
				SettingsStore.StakeSettingsStorage.SaveDocument(xmlDocument);
			}
			catch (Exception)
			{
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static StatConfig SelectBestConfig(bool isAdvertiseMode, ref bool usedVillain, ref bool setAtVillainLevel, ref string opponentName)
		{
			// For each usePFR value the non-fullboard section is tried first and the fullboard one
			// only if that returns null, giving two global candidates.
			StatConfig statConfig = LoadConfig(false, isAdvertiseMode, true, null, true);
			if (statConfig == null)
			{
				statConfig = LoadConfig(true, isAdvertiseMode, true, null, true);
			}
			StatConfig statConfig2 = LoadConfig(false, isAdvertiseMode, false, null, true);
			if (statConfig2 == null)
			{
				statConfig2 = LoadConfig(true, isAdvertiseMode, false, null, true);
			}
			StatConfig statConfig3 = null;
			if (statConfig == null)
			{
				statConfig3 = statConfig2;
			}
			else
			{
				if (statConfig2 == null)
				{
					statConfig3 = statConfig;
				}
				else
				{
					// The newer Title date wins; on equal dates the usePFR=false candidate is kept
					// because the comparison is strict.
					statConfig3 = ((Utilities.Formatting.ParseDate(statConfig.Title) > Utilities.Formatting.ParseDate(statConfig2.Title)) ? statConfig : statConfig2);
				}
			}
			// Stays null when a global candidate wins, so a non-null opponentName marks a
			// stake-level winner.
			opponentName = null;
			List<string> list = SettingsStore.StakeSettingsStorage.GetStakeNames();
			using (List<string>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string text = enumerator.Current;
					Stake stake = new Stake(text);
					// With no global config loaded, the first stake whose section loads becomes
					// the baseline and its name is recorded.
					if (statConfig3 == null)
					{
						statConfig3 = LoadConfig(false, isAdvertiseMode, false, stake, true);
						if (statConfig3 == null)
						{
							statConfig3 = LoadConfig(true, isAdvertiseMode, false, stake, true);
						}
						if (statConfig3 != null)
						{
							opponentName = text;
						}
					}
					else
					{
						StatConfig statConfig4 = LoadConfig(false, isAdvertiseMode, false, stake, true);
						if (statConfig4 == null)
						{
							statConfig4 = LoadConfig(true, isAdvertiseMode, false, stake, true);
						}
						// A stake replaces the current choice only when its date is strictly
						// later, e.g. a stake dated one day after the global winner takes over,
						// one dated the same day does not.
						if (statConfig4 != null && Utilities.Formatting.ParseDate(statConfig4.Title) > Utilities.Formatting.ParseDate(statConfig3.Title))
						{
							statConfig3 = statConfig4;
							opponentName = text;
						}
					}
				}
			}
			// The first test is reference equality with the global usePFR=true candidate, so it
			// holds only when that instance survived every comparison. The second holds when a
			// stake won and its name lacks a string from the table.
			usedVillain = (statConfig3 == statConfig || (opponentName != null && !opponentName.Contains(StringTable.StringTable.Get(416442))));
			// False when nothing loaded, in which case null is returned as well.
			setAtVillainLevel = (statConfig3 != null && statConfig3.IsEnabled);
			return statConfig3;
		}

		/// <summary>
		/// Returns null on any failure of the required parts, never a partly filled config.
		/// SelectBestConfig passes useHandRange true so every record is kept; the probe in
		/// SaveConfig passes false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static StatConfig LoadConfig(bool fullboardRange, bool filterAll, bool usePFR, Stake stake, bool useHandRange)
		{
			StatConfig statConfig = new StatConfig();
			XmlDocument xmlDocument = new XmlDocument();
			try
			{
				xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
				XmlElement xmlElement;
				if (stake == null)
				{
					xmlElement = (XmlElement)xmlDocument.GetElementsByTagName(usePFR ? StringTable.StringTable.Get(416462) : StringTable.StringTable.Get(416454))[0];
				}
				else
				{
					xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
				}
				XmlElement xmlElement3;
				// filterAll and fullboardRange together choose one of four section tags under the
				// chosen root.
				if (filterAll)
				{
					xmlElement3 = (XmlElement)xmlElement.GetElementsByTagName(fullboardRange ? StringTable.StringTable.Get(416574) : StringTable.StringTable.Get(416542))[0];
				}
				else
				{
					xmlElement3 = (XmlElement)xmlElement.GetElementsByTagName(fullboardRange ? StringTable.StringTable.Get(416508) : StringTable.StringTable.Get(416476))[0];
				}
				// A missing or unparsable enabled attribute leaves IsEnabled false without failing
				// the load.
				try
				{
					statConfig.IsEnabled = bool.Parse(xmlElement3.Attributes[StringTable.StringTable.Get(416608)].Value);
				}
				catch (Exception)
				{
				}
				// These seven values are required: a missing tag or text that fails to parse
				// reaches the outer catch and the method returns null.
				statConfig.Title = xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416624))[0].InnerText;
				// Rounded to two decimals, e.g. 2.456 becomes 2.46; Limit below is treated the
				// same way.
				statConfig.BuyIn = Math.Round(double.Parse(xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416636))[0].InnerText), 2);
				statConfig.Limit = Math.Round(double.Parse(xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416660))[0].InnerText), 2);
				statConfig.Seats = int.Parse(xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416678))[0].InnerText);
				statConfig.Players = int.Parse(xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416696))[0].InnerText);
				statConfig.Rounds = int.Parse(xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416732))[0].InnerText);
				statConfig.Weight = float.Parse(xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416756))[0].InnerText);
				XmlElement xmlElement4 = (XmlElement)xmlElement3.GetElementsByTagName(StringTable.StringTable.Get(416784))[0];
				// Each record node's children are read by position 0 through 8, so their order
				// must match what SaveConfig writes; a node with fewer than nine children gets
				// null at the missing index and fails the whole load.
				foreach (object obj in xmlElement4.ChildNodes)
				{
					XmlNode xmlNode = (XmlNode)obj;
					AnalysisRecord analysisRecord = new AnalysisRecord();
					analysisRecord.HeroCards = xmlNode.ChildNodes[0].InnerText;
					analysisRecord.IsAllIn = bool.Parse(xmlNode.ChildNodes[1].InnerText);
					analysisRecord.IsPreflop = bool.Parse(xmlNode.ChildNodes[2].InnerText);
					analysisRecord.Pot = double.Parse(xmlNode.ChildNodes[3].InnerText);
					analysisRecord.Bet = double.Parse(xmlNode.ChildNodes[4].InnerText);
					analysisRecord.Description = xmlNode.ChildNodes[5].InnerText.Replace(StringTable.StringTable.Get(416798), StringTable.StringTable.Get(416804));
					analysisRecord.BoardCards = xmlNode.ChildNodes[6].InnerText;
					analysisRecord.IsFolded = bool.Parse(xmlNode.ChildNodes[7].InnerText);
					analysisRecord.IsBlind = bool.Parse(xmlNode.ChildNodes[8].InnerText);
					try
					{
						// An optional child found by name filters records: when it exists and
						// reads false, the record is skipped unless useHandRange is true. If the
						// child is absent, or its text does not parse, the record is kept.
						XmlElement xmlElement5 = SettingsStore.StakeSettingsStorage.FindChild(xmlDocument, (XmlElement)xmlNode, StringTable.StringTable.Get(416814));
						if (xmlElement5 != null && !bool.Parse(xmlElement5.InnerText) && !useHandRange)
						{
							continue;
						}
					}
					catch (Exception)
					{
					}
					statConfig.Stats.Add(analysisRecord);
				}
			}
			catch (Exception)
			{
				return null;
			}
			return statConfig;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<string> GetSortedNames(StatConfig hhRangeInfo)
		{
			try
			{
				string text = SettingsStore.SettingsLoader.DecryptFile(Activation2.AppState.AppDirectory + StringTable.StringTable.Get(416838), SettingsStore.SettingsLoader.EncryptionKey);
				XmlDocument xmlDocument = new XmlDocument();
				// A null resolver keeps the parser from resolving external references while
				// loading the decrypted text.
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(text);
				XmlElement xmlElement = SettingsStore.StakeSettingsStorage.FindElementByFirstAttribute(xmlDocument);
				XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(StringTable.StringTable.Get(416864))[0];
				// The attribute is cut at the first case-insensitive match of one table string,
				// then everything through the first character of a second match is dropped,
				// leaving a comma-separated name list. If the first string is absent, IndexOf
				// gives -1, Substring throws and an empty list is returned.
				string text2 = xmlElement2.GetAttribute(StringTable.StringTable.Get(416882));
				text2 = text2.Substring(text2.ToLower().IndexOf(StringTable.StringTable.Get(416896)));
				text2 = text2.Substring(text2.IndexOf(StringTable.StringTable.Get(416912)) + 1);
				string[] array = text2.Split(new char[]
				{
					','
				});
				XmlElement xmlElement3 = (XmlElement)xmlElement.GetElementsByTagName(StringTable.StringTable.Get(416918))[0];
				List<object[]> list = new List<object[]>();
				// When an entry has more than two attributes and its third is named by a table
				// string, the entry right after it is skipped without evaluation.
				bool flag = false;
				foreach (object obj in xmlElement3.ChildNodes)
				{
					XmlElement xmlElement4 = (XmlElement)obj;
					if (flag)
					{
						flag = false;
					}
					else
					{
						string[] array2 = xmlElement4.Attributes[0].Value.Split(new char[]
						{
							','
						});
						flag = (xmlElement4.Attributes.Count > 2 && xmlElement4.Attributes[2].Name.Equals(StringTable.StringTable.Get(416946)));
						bool flag2 = true;
						double num = 0.0;
						foreach (string text3 in array2)
						{
							// Each token is a 1-based index followed by one suffix character: the
							// last character is removed, the rest parsed and 1 subtracted, so "3"
							// plus a suffix selects array[2]. A non-numeric or out-of-range index
							// throws and empties the result.
							string text4 = array[int.Parse(text3.Substring(0, text3.Length - 1).ToString()) - 1];
							bool flag3 = false;
							foreach (AnalysisRecord analysisRecord in hhRangeInfo.Stats)
							{
								if (analysisRecord.HeroCards.ToLower().Equals(text4.ToLower()))
								{
									bool flag4 = text3.EndsWith(StringTable.StringTable.Get(416966));
									// A token ending in the table suffix matches only blind
									// records, any other token only non-blind ones; the record
									// must also be all-in or preflop, and either the app is active
									// or the name is allowed by ChartDashboardControl.
									if ((analysisRecord.IsAllIn || analysisRecord.IsPreflop) && ((analysisRecord.IsBlind && flag4) || (!analysisRecord.IsBlind && !flag4)) && (Activation2.AppState.GetIsActive() || ChartDashboard.ChartDashboardControl.IsNameAllowed(text4)))
									{
										flag3 = true;
										// The first qualifying record adds its Pot to the entry's
										// score; a token with no qualifying record rejects the
										// whole entry.
										num += analysisRecord.Pot;
										break;
									}
								}
							}
							if (!flag3)
							{
								flag2 = false;
								break;
							}
						}
						if (flag2)
						{
							bool flag5 = true;
							// For attributes with a given name, the first character selects the
							// direction and the rest is parsed as a threshold. With the prefix and
							// 50, Limit 60 rejects and Limit 40 passes; without it, Limit 40
							// rejects and 60 passes; a Limit equal to the threshold passes either
							// way.
							foreach (object obj2 in xmlElement4.Attributes)
							{
								XmlAttribute xmlAttribute = (XmlAttribute)obj2;
								if (xmlAttribute.Name.Equals(StringTable.StringTable.Get(416972)))
								{
									bool flag6 = xmlAttribute.Value.StartsWith(StringTable.StringTable.Get(416986));
									double num2 = double.Parse(xmlAttribute.Value.Substring(1));
									if ((flag6 && hhRangeInfo.Limit > num2) || (!flag6 && hhRangeInfo.Limit < num2))
									{
										flag5 = false;
										break;
									}
								}
							}
							if (flag2 && flag5)
							{
								// GetAttribute gives an empty string when the name attribute is
								// missing, so such an entry still yields a name.
								list.Add(new object[]
								{
									num,
									xmlElement4.GetAttribute(StringTable.StringTable.Get(416992))
								});
							}
						}
					}
				}
				// Selection sort by score, ascending: scores 7, 2, 5 come out as 2, 5, 7, so the
				// lowest summed Pot is listed first.
				for (int j = 0; j < list.Count - 1; j++)
				{
					int num3 = j;
					int num4 = j + 1;
					while (num4 < list.Count)
					{
						if ((double)list[num4][0] < (double)list[num3][0])
						{
							num3 = num4;
						}
						num4++;
					}
					if (num3 != j)
					{
						object[] array3 = list[num3];
						list[num3] = list[j];
						list[j] = array3;
					}
				}
				List<string> list2 = new List<string>();
				using (List<object[]>.Enumerator enumerator3 = list.GetEnumerator())
				{
					while (enumerator3.MoveNext())
					{
						object[] array4 = enumerator3.Current;
						list2.Add(array4[1].ToString());
					}
				}
				return list2;
			}
			catch (Exception)
			{
				return new List<string>();
			}
		}

		/// <summary>
		/// Differs from GetSortedNames in three ways: each token minus its last character is itself
		/// the name, with no index list; non-suffixed tokens accept any non-blind record without
		/// the all-in or preflop test; and permission comes from CertificateControl.IsAllowed.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static List<string> GetSortedNamesFallback(StatConfig hhRangeInfo)
		{
			try
			{
				string text = SettingsStore.SettingsLoader.DecryptFile(Activation2.AppState.AppDirectory + StringTable.StringTable.Get(417008), SettingsStore.SettingsLoader.EncryptionKey);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.XmlResolver = null;
				xmlDocument.LoadXml(text);
				XmlElement xmlElement = SettingsStore.StakeSettingsStorage.FindElementByFirstAttribute(xmlDocument);
				XmlElement xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(StringTable.StringTable.Get(417040))[0];
				List<object[]> list = new List<object[]>();
				bool flag = false;
				foreach (object obj in xmlElement2.ChildNodes)
				{
					XmlElement xmlElement3 = (XmlElement)obj;
					if (flag)
					{
						flag = false;
					}
					else
					{
						string[] array = xmlElement3.Attributes[0].Value.Split(new char[]
						{
							','
						});
						flag = (xmlElement3.Attributes.Count > 2 && xmlElement3.Attributes[2].Name.Equals(StringTable.StringTable.Get(417068)));
						bool flag2 = true;
						double num = 0.0;
						foreach (string text2 in array)
						{
							bool flag3 = false;
							foreach (AnalysisRecord analysisRecord in hhRangeInfo.Stats)
							{
								bool flag4 = text2.ToUpper().EndsWith(StringTable.StringTable.Get(417088));
								// An empty token, as two adjacent commas produce, makes Remove(-1)
								// throw once Stats has a record, which empties the result.
								string text3 = text2.Remove(text2.Length - 1);
								// HeroCards is lowercased and passed through a chain of
								// table-driven replacements, then compared with the trimmed,
								// lowercased name.
								if (analysisRecord.HeroCards.ToLower().Replace(StringTable.StringTable.Get(417094), StringTable.StringTable.Get(417100)).Replace(StringTable.StringTable.Get(417106), StringTable.StringTable.Get(417132)).Replace(StringTable.StringTable.Get(417140), StringTable.StringTable.Get(417162)).Replace(StringTable.StringTable.Get(417170), StringTable.StringTable.Get(417184)).Replace(StringTable.StringTable.Get(417192), StringTable.StringTable.Get(417208)).Replace(StringTable.StringTable.Get(417216), StringTable.StringTable.Get(417232)).Replace(StringTable.StringTable.Get(417240), StringTable.StringTable.Get(417256)).Equals(text3.ToLower().Trim()) && (((analysisRecord.IsAllIn || analysisRecord.IsPreflop) && analysisRecord.IsBlind && flag4) || (!analysisRecord.IsBlind && !flag4)))
								{
									bool flag5 = App.Shared.CertificateControl.IsAllowed(text3);
									// The permission check runs only after the card match, and an
									// active app skips it.
									if (Activation2.AppState.GetIsActive() || flag5)
									{
										flag3 = true;
										num += analysisRecord.Pot;
										break;
									}
								}
							}
							if (!flag3)
							{
								flag2 = false;
								break;
							}
						}
						if (flag2)
						{
							bool flag6 = true;
							foreach (object obj2 in xmlElement3.Attributes)
							{
								XmlAttribute xmlAttribute = (XmlAttribute)obj2;
								if (xmlAttribute.Name.Equals(StringTable.StringTable.Get(417266)))
								{
									bool flag7 = xmlAttribute.Value.StartsWith(StringTable.StringTable.Get(417280));
									double num2 = double.Parse(xmlAttribute.Value.Substring(1));
									if ((flag7 && hhRangeInfo.Limit > num2) || (!flag7 && hhRangeInfo.Limit < num2))
									{
										flag6 = false;
										break;
									}
								}
							}
							if (flag2 && flag6)
							{
								list.Add(new object[]
								{
									num,
									xmlElement3.GetAttribute(StringTable.StringTable.Get(417286))
								});
							}
						}
					}
				}
				// Same ascending selection sort by summed Pot as in GetSortedNames.
				for (int j = 0; j < list.Count - 1; j++)
				{
					int num3 = j;
					int num4 = j + 1;
					while (num4 < list.Count)
					{
						if ((double)list[num4][0] < (double)list[num3][0])
						{
							num3 = num4;
						}
						num4++;
					}
					if (num3 != j)
					{
						object[] array3 = list[num3];
						list[num3] = list[j];
						list[j] = array3;
					}
				}
				List<string> list2 = new List<string>();
				using (List<object[]>.Enumerator enumerator3 = list.GetEnumerator())
				{
					while (enumerator3.MoveNext())
					{
						object[] array4 = enumerator3.Current;
						list2.Add(array4[1].ToString());
					}
				}
				return list2;
			}
			catch (Exception)
			{
				return new List<string>();
			}
		}

		/// <summary>
		/// Runs at most two attempts: after a first failure the default document is recreated and
		/// everything repeats; a second failure is logged and rethrown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SaveConfig(StatConfig hhRangeInfo, bool fullboardRange, bool filterAll, bool usePFR, Stake stake)
		{
			Logger.LogAdvanced(StringTable.StringTable.Get(417302) + (fullboardRange ? StringTable.StringTable.Get(417336) : StringTable.StringTable.Get(417330)) + StringTable.StringTable.Get(417342));
			for (int i = 1; i <= 2; i++)
			{
				try
				{
					if (stake != null)
					{
						SettingsStore.StakeSettingsStorage.AddStakeEntry(stake);
					}
					XmlDocument xmlDocument = SettingsStore.StakeSettingsStorage.LoadDocument();
					bool flag = false;
					// The probe passes fullboardRange and filterAll into LoadConfig's second and
					// third slots with useHandRange false; a null result sets flag, which picks an
					// alternate section tag below.
					StatConfig statConfig = LoadConfig(false, fullboardRange, filterAll, stake, false);
					if (statConfig == null)
					{
						flag = true;
					}
					XmlElement xmlElement;
					if (stake == null)
					{
						xmlElement = (XmlElement)xmlDocument.GetElementsByTagName(filterAll ? StringTable.StringTable.Get(417386) : StringTable.StringTable.Get(417378))[0];
					}
					else
					{
						xmlElement = SettingsStore.StakeSettingsStorage.FindStakeElement(xmlDocument, stake);
					}
					Logger.LogAdvanced(StringTable.StringTable.Get(417400) + xmlElement.OuterXml);
					XmlElement xmlElement2;
					if (fullboardRange)
					{
						xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(flag ? StringTable.StringTable.Get(417524) : StringTable.StringTable.Get(417492))[0];
					}
					else
					{
						xmlElement2 = (XmlElement)xmlElement.GetElementsByTagName(flag ? StringTable.StringTable.Get(417458) : StringTable.StringTable.Get(417426))[0];
					}
					// The attribute is created when missing and otherwise overwritten, holding
					// "True" or "False" from usePFR.
					if (xmlElement2.Attributes[StringTable.StringTable.Get(417558)] == null)
					{
						XmlAttribute xmlAttribute = xmlDocument.CreateAttribute(StringTable.StringTable.Get(417574));
						xmlAttribute.Value = usePFR.ToString();
						xmlElement2.Attributes.Append(xmlAttribute);
					}
					else
					{
						xmlElement2.Attributes[StringTable.StringTable.Get(417590)].Value = usePFR.ToString();
					}
					// The seven value tags must already exist in the section; a missing one throws
					// and sends the attempt to the retry path.
					xmlElement2.GetElementsByTagName(StringTable.StringTable.Get(417606))[0].InnerText = hhRangeInfo.Title;
					xmlElement2.GetElementsByTagName(StringTable.StringTable.Get(417618))[0].InnerText = hhRangeInfo.BuyIn.ToString();
					xmlElement2.GetElementsByTagName(StringTable.StringTable.Get(417642))[0].InnerText = hhRangeInfo.Limit.ToString();
					xmlElement2.GetElementsByTagName(StringTable.StringTable.Get(417660))[0].InnerText = hhRangeInfo.Seats.ToString();
					xmlElement2.GetElementsByTagName(StringTable.StringTable.Get(417678))[0].InnerText = hhRangeInfo.Players.ToString();
					xmlElement2.GetElementsByTagName(StringTable.StringTable.Get(417714))[0].InnerText = hhRangeInfo.Rounds.ToString();
					xmlElement2.GetElementsByTagName(StringTable.StringTable.Get(417738))[0].InnerText = hhRangeInfo.Weight.ToString();
					Logger.LogAdvanced(StringTable.StringTable.Get(417766) + hhRangeInfo.Title + StringTable.StringTable.Get(417782) + hhRangeInfo.BuyIn.ToString() + StringTable.StringTable.Get(417812) + hhRangeInfo.Limit.ToString() + StringTable.StringTable.Get(417836) + hhRangeInfo.Seats.ToString() + StringTable.StringTable.Get(417860) + hhRangeInfo.Players.ToString() + StringTable.StringTable.Get(417902) + hhRangeInfo.Rounds.ToString() + StringTable.StringTable.Get(417932) + hhRangeInfo.Weight.ToString());
					XmlElement xmlElement3 = (XmlElement)xmlElement2.GetElementsByTagName(StringTable.StringTable.Get(417966))[0];
					// Clearing InnerText drops the old record nodes so the list holds exactly
					// hhRangeInfo.Stats afterwards.
					xmlElement3.InnerText = "";
					foreach (AnalysisRecord analysisRecord in hhRangeInfo.Stats)
					{
						// The nine children are appended in the order LoadConfig reads by index;
						// reordering them would misread every field on the next load.
						XmlElement xmlElement4 = xmlDocument.CreateElement(StringTable.StringTable.Get(417980));
						XmlElement xmlElement5 = xmlDocument.CreateElement(StringTable.StringTable.Get(417992));
						xmlElement5.InnerText = analysisRecord.HeroCards;
						xmlElement4.AppendChild(xmlElement5);
						XmlElement xmlElement6 = xmlDocument.CreateElement(StringTable.StringTable.Get(418004));
						xmlElement6.InnerText = analysisRecord.IsAllIn.ToString();
						xmlElement4.AppendChild(xmlElement6);
						XmlElement xmlElement7 = xmlDocument.CreateElement(StringTable.StringTable.Get(418020));
						xmlElement7.InnerText = analysisRecord.IsPreflop.ToString();
						xmlElement4.AppendChild(xmlElement7);
						XmlElement xmlElement8 = xmlDocument.CreateElement(StringTable.StringTable.Get(418054));
						xmlElement8.InnerText = analysisRecord.Pot.ToString();
						xmlElement4.AppendChild(xmlElement8);
						XmlElement xmlElement9 = xmlDocument.CreateElement(StringTable.StringTable.Get(418068));
						xmlElement9.InnerText = analysisRecord.Bet.ToString();
						xmlElement4.AppendChild(xmlElement9);
						XmlElement xmlElement10 = xmlDocument.CreateElement(StringTable.StringTable.Get(418082));
						xmlElement10.InnerText = analysisRecord.Description;
						xmlElement4.AppendChild(xmlElement10);
						XmlElement xmlElement11 = xmlDocument.CreateElement(StringTable.StringTable.Get(418106));
						xmlElement11.InnerText = analysisRecord.BoardCards;
						xmlElement4.AppendChild(xmlElement11);
						XmlElement xmlElement12 = xmlDocument.CreateElement(StringTable.StringTable.Get(418132));
						xmlElement12.InnerText = analysisRecord.IsFolded.ToString();
						xmlElement4.AppendChild(xmlElement12);
						XmlElement xmlElement13 = xmlDocument.CreateElement(StringTable.StringTable.Get(418150));
						xmlElement13.InnerText = analysisRecord.IsBlind.ToString();
						xmlElement4.AppendChild(xmlElement13);
						xmlElement3.AppendChild(xmlElement4);
						Logger.LogAdvanced(xmlElement4.OuterXml);
					}
					Logger.LogAdvanced(StringTable.StringTable.Get(418166));
					// The save happens only after every record is built, so a failure earlier in
					// an attempt leaves the stored document as it was.
					SettingsStore.StakeSettingsStorage.SaveDocument(xmlDocument);
					break;
				}
				catch (Exception ex)
				{
					Logger.LogAdvanced(ex.ToString());
					if (i == 2)
					{
						throw ex;
					}
					SettingsStore.StakeSettingsStorage.CreateDefaultDocument();
				}
			}
		}

		/// <summary>
		/// Filled by LoadConfig in document order and read by GetSortedNames,
		/// GetSortedNamesFallback and SaveConfig.
		/// </summary>
		internal List<AnalysisRecord> Stats = new List<AnalysisRecord>();

		internal double BuyIn = 0.0;

		/// <summary>
		/// Compared against the prefixed thresholds in GetSortedNames and GetSortedNamesFallback.
		/// </summary>
		internal double Limit = 0.0;

		internal float Weight = 0f;

		internal int Seats = 0;

		internal int Players = 0;

		internal int Rounds = 0;

		internal List<string> Names = new List<string>();

		/// <summary>
		/// Parsed as a date by SelectBestConfig to choose the newest config.
		/// </summary>
		internal string Title;

		/// <summary>
		/// Read from an optional attribute and stays false when it is absent; SelectBestConfig
		/// copies it into setAtVillainLevel.
		/// </summary>
		internal bool IsEnabled = false;
	}
}
