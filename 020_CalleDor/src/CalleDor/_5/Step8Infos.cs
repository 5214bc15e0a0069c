/*
 * Saves and reloads step-8 results, grouped by street, in a Step8 element of the step-1
 * configuration XML under the _6Max or FR node or a stake node. SaveStep8Infos stamps a date,
 * clears the element and rebuilds it. It writes Setting elements with name and value attributes,
 * plus a StreetsResults element with one Street per index 0 to 3 and a Filter for each result.
 * GetStep8Infos parses that layout back into four per-street lists. GetStep8SimpleLeaks turns
 * filters with negative bb/100 into leak views, which saving uses to carry previous bb/100 values
 * forward.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using CalleDor;
using CalleDor._;
using CalleDor._5.Step_1.Simple;
using CalleDor._5.Step_8;

namespace CalleDor._5
{
	class Step8Infos
	{


		/// <summary>
		/// filtersData needs four lists indexed by street 0 to 3; if the Step8 element cannot be
		/// found or created, or any step throws, the exception is swallowed and nothing is saved.
		/// </summary>
		internal static void SaveStep8Infos(List<List<Step8FiltersData>> filtersData, Boolean is6Max, Boolean is5Max, Stake stake, Boolean showAll, DateTime dtFrom, DateTime dtTo, String gameType, Boolean showAllHands)
		{
			try
			{
				XmlDocument xd = StepInfo.GetStep1Config();
				XmlElement e = GetStep8Element(xd, is6Max, stake, true);

				XmlAttribute attr;
				if(e.Attributes["date"] == null)
				{
					attr = xd.CreateAttribute("date");
					e.Attributes.Append(attr);
				}
				else attr = e.Attributes["date"];
				// Short date plus short time drops seconds, so GetLastStep8InfosElement sees two
				// saves in the same minute as equal and keeps the earlier element.
				attr.Value = (DateTime.Now.ToShortDateString()) + " " + DateTime.Now.ToShortTimeString();
				e.InnerXml = "";
				CreateElementWithNameValue(xd, e, "Setting", "is6Max", is6Max);
				CreateElementWithNameValue(xd, e, "Setting", "is5Max", is5Max);
				CreateElementWithNameValue(xd, e, "Setting", "showAll", showAll);
				CreateElementWithNameValue(xd, e, "Setting", "dtFrom", dtFrom);
				CreateElementWithNameValue(xd, e, "Setting", "dtTo", dtTo);
				CreateElementWithNameValue(xd, e, "Setting", "gametype", gameType);
				CreateElementWithNameValue(xd, e, "Setting", "showAllHands", showAllHands);

				XmlElement eltResults = StepInfo.CreateElement(xd, e, "StreetsResults");
				// Old leaks are loaded after e was cleared; a filter takes OldBB100 from the leak
				// whose LeakName equals its Title, and without a match its existing OldBB100 is
				// written.
				List<Step1SimpleViewLeak> allOldLeaks = GetStep8SimpleLeaks(is6Max, stake);

				for (int street = 0; street <= 3; street++)
				{
					XmlElement eltStreet = CreateElementWithNameValue(xd, eltResults, "Street", "index", street);

					foreach (Step8FiltersData data in filtersData[street])
					{
						XmlElement eltData = StepInfo.CreateElement(xd, eltStreet, "Filter");
						CreateElementWithNameValue(xd, eltData, "Setting", "AdviceNB", data.AdviceNB);
						CreateElementWithNameValue(xd, eltData, "Setting", "AvgEquity", data.AvgEquity);
						CreateElementWithNameValue(xd, eltData, "Setting", "SampleSize", data.AllHands.Count);
						CreateElementWithNameValue(xd, eltData, "Setting", "BB100", data.BB100);
						Double oldBB100 = Double.NaN;
						if (allOldLeaks != null)
						{
							Step1SimpleViewLeak lk = GetLeakInList(allOldLeaks, data.Title);
							if (lk != null)
								data.OldBB100 = lk.BB100;
						}
						CreateElementWithNameValue(xd, eltData, "Setting", "OldBB100", data.OldBB100);
						CreateElementWithNameValue(xd, eltData, "Setting", "CountEquity", data.CountEquity);
						CreateElementWithNameValue(xd, eltData, "Setting", "Title", data.Title);
						CreateElementWithNameValue(xd, eltData, "Setting", "TotalAmount", data.TotalAmount);
						CreateElementWithNameValue(xd, eltData, "Setting", "TotEquity", data.TotEquity);
						CreateElementWithNameValue(xd, eltData, "Setting", "VideoUrl", data.VideoUrl);
						String allHands = "";
						// Ids are comma-joined and the trailing comma trimmed, so ids 5 and 9 give
						// "5,9" and no hands give an empty value.
						foreach (Hand h in data.AllHands)
						{
							allHands += h.PokerHand_ID + ",";
						}
						if (allHands.EndsWith(","))
							allHands = allHands.Substring(0, allHands.Length - 1);
						CreateElementWithNameValue(xd, eltData, "Setting", "AllHandsIDs", allHands);
					}
				}
				StepInfo.SaveStep1Config(xd);
			}
			catch (Exception ex)
			{

			}

		}

		/// <summary>
		/// Returns the first leak whose LeakName equals name exactly, or null.
		/// </summary>
		internal static Step1SimpleViewLeak GetLeakInList(List<CalleDor._5.Step_1.Simple.Step1SimpleViewLeak> allLeaks, String name)
		{
			foreach (Step1SimpleViewLeak l in allLeaks)
				if (l.LeakName.Equals(name))
					return l;
			return null;
		}

		/// <summary>
		/// Keeps only filters with negative BB100 from the table-size or stake node's Step8, one
		/// leak each, with the video link null when empty and the sample size taken from the
		/// hand-id count. If GetStep8Infos returns null, the loop throws and the catch leaves the
		/// list empty.
		/// </summary>
		internal static List<Step1SimpleViewLeak> GetStep8SimpleLeaks(Boolean is6Max, Stake stake)
		{
			List<Step1SimpleViewLeak> leaks = new List<Step1SimpleViewLeak>();
			try
			{
				List<List<Step8FiltersData>> all = GetStep8Infos(is6Max, stake, false);

				foreach (List<Step8FiltersData> lst in all)
				{
					foreach (Step8FiltersData data in lst)
					{
						if (data.BB100 < 0)
						{
							Step1SimpleViewLeak leak = new Step1SimpleViewLeak(GlobalClass.Registered ? true : false);
							leak.LeakName = data.Title;
							leak.AdviceNBs.Add(data.AdviceNB);
							leak.AdviceModuleLink = data.VideoUrl.Equals("") ? null : data.VideoUrl;
							leak.AdviceModuleTitleNB = null;
							leak.BB100 = data.BB100;
							leak.OldBB100 = data.OldBB100;
							leak.SampleSize = data.AllHandsIDs.Count;
							leak.StepNo = 8;
							leaks.Add(leak);
						}
					}
				}
			}
			catch (Exception ex)
			{

			}
			return leaks;
		}
		/// <summary>
		/// Returns four lists indexed by street, read from either the latest-dated Step8 anywhere
		/// or the one for the table-size or stake node. Any missing or unparseable setting discards
		/// everything read and returns null instead of partial lists.
		/// </summary>
		internal static List<List<Step8FiltersData>> GetStep8Infos(Boolean is6Max, Stake stake, Boolean getLastElement)
		{
			List<List<Step8FiltersData>> all = new List<List<Step8FiltersData>>();
			all.Add(new List<Step8FiltersData>());
			all.Add(new List<Step8FiltersData>());
			all.Add(new List<Step8FiltersData>());
			all.Add(new List<Step8FiltersData>());
			try
			{
				XmlDocument xd = StepInfo.GetStep1Config();
				XmlElement e = getLastElement ? GetLastStep8InfosElement() : GetStep8Element(xd, is6Max, stake, false);
				XmlElement eltResults = StepInfo.GetElement(e, "StreetsResults");
				for (int street = 0; street <= 3; street++)
				{
					XmlElement eltStreet = StepInfo.GetElementByNameValue(eltResults, "Street", "index", street);
					foreach (XmlElement eltData in eltStreet.ChildNodes)
					{
						Step8FiltersData data = new Step8FiltersData();
						data.AdviceNB = StepInfo.GetElementValueByName(eltData, "Setting", "AdviceNB");
						data.AvgEquity = Double.Parse(StepInfo.GetElementValueByName(eltData, "Setting", "AvgEquity"));
						data.BB100 = Double.Parse(StepInfo.GetElementValueByName(eltData, "Setting", "BB100"));
						data.OldBB100 = Double.Parse(StepInfo.GetElementValueByName(eltData, "Setting", "OldBB100"));
						data.CountEquity = Int32.Parse(StepInfo.GetElementValueByName(eltData, "Setting", "CountEquity"));
						data.Title = StepInfo.GetElementValueByName(eltData, "Setting", "Title");
						data.TotalAmount = Double.Parse(StepInfo.GetElementValueByName(eltData, "Setting", "TotalAmount"));
						data.TotEquity = Double.Parse(StepInfo.GetElementValueByName(eltData, "Setting", "TotEquity"));
						data.VideoUrl = StepInfo.GetElementValueByName(eltData, "Setting", "VideoUrl");
						data.AllHandsIDs = new List<String>();
						String allHands = StepInfo.GetElementValueByName(eltData, "Setting", "AllHandsIDs");
						// Splitting an empty stored value yields one empty id, so the list never
						// comes back empty.
						foreach (String HandID in allHands.Split(','))
						{
							data.AllHandsIDs.Add(HandID);
						}
						all[street].Add(data);

					}
				}

			}
			catch (Exception ex)
			{
				return null;
			}

			return all;
		}

		/// <summary>
		/// Appends a tag element with name and value attributes and returns it; null becomes an
		/// empty value, anything else uses ToString in the current culture, so true is written as
		/// "True".
		/// </summary>
		internal static XmlElement CreateElementWithNameValue(XmlDocument xd, XmlElement xeParent, String tag, String name, Object val)
		{
			XmlElement xeData = xd.CreateElement(tag);
			xeParent.AppendChild(xeData);
			XmlAttribute attr = xd.CreateAttribute("name");
			xeData.Attributes.Append(attr);
			attr.Value = name;
			XmlAttribute attrValue = xd.CreateAttribute("value");
			xeData.Attributes.Append(attrValue);
			attrValue.Value = val == null ? "" : val.ToString();

			return xeData;
		}


		/// <summary>
		/// Returns the first Step8 under the table-size or stake node, creating one when asked;
		/// without creation an absent Step8 gives null, as does any exception.
		/// </summary>
		internal static XmlElement GetStep8Element(XmlDocument xd, Boolean is6Max, Stake stake, Boolean createIfDoesntExist)
		{
			try
			{
				XmlElement e;
				if (stake == null)
					e = (XmlElement)xd.GetElementsByTagName(is6Max ? "_6Max" : "FR")[0];
				else
					e = StepInfo.GetStakeConfig(xd, stake);
				if (createIfDoesntExist)
					return StepInfo.CheckIfElementExistsOrCreate(xd, e, "Step8", false);
				else
				{
					return (XmlElement)e.GetElementsByTagName("Step8")[0];
				}
			}
			catch (Exception ex)
			{
			}
			return null;
		}
		internal static XmlElement GetLastStep8InfosElement()
		{
			XmlDocument xd = StepInfo.GetStep1Config();
			XmlNodeList lsElt = xd.GetElementsByTagName("Step8");
			XmlElement lastElement = null;
			DateTime lastDate = DateTime.MinValue;

			foreach (XmlElement element in lsElt)
			{
				try
				{
					DateTime date = DateTime.Parse(element.Attributes["date"].Value);
					if (lastElement == null || date > lastDate)
					{
						lastElement = element;
						lastDate = date;
					}
				}
				catch { }
			}

			return lastElement;
		}

	}

}
