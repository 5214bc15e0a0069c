/*
 * Builds poker read definitions as ReadDescription objects and saves each one to a folder.
 * GenerateAllDefinitions walks every preflop action code, then nested flop, turn and river codes
 * with suffix, position and heads-up variants, and passes each kept combination to
 * GenerateDefinition. GenerateDefinition picks the starting street, builds tags, a name and
 * board-texture settings, and has GetPreflopActions or GetPostflopActions parse each code into
 * PlayerActionFilterCollections. Both parsers read the code one character at a time and hand each
 * recognised token to CreateFilter. CreateFilter returns the opponent filters that must come
 * before the player's action, followed by that action's own filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Linq.Expressions;

namespace RennoRio.Business
{
	/// <summary>
	/// Wordt gebruikt om algoritmisch dezelfde action files te maken als die ik vroeger uit mijn kop leerde.
	/// </summary>
	public class DefinitionGenerator
	{
		/// <summary>
		/// Holds the file names found in the configured definition folder. GenerateAllDefinitions
		/// rebuilds it at the start of each call.
		/// </summary>
		private HashSet<string> _preExistingFiles;

		/// <summary>
		/// Generates and saves one definition per accepted combination of street codes to savePath.
		/// Preflop-only definitions come first, then flop, turn and river combinations, each nested
		/// inside the code for the street before it.
		/// </summary>
		public void GenerateAllDefinitions(String savePath)
		{
			// A fresh set on every call, so names from an earlier run do not carry over.
			this._preExistingFiles = new HashSet<string>();
			foreach (String f in Directory.GetFiles(StaticConfiguration.SydenixDefinitionPath))
			{
				FileInfo info = new FileInfo(f);
				// FileInfo.Name is the bare file name. Any occurrence of the configured folder
				// path is also removed from it.
				this._preExistingFiles.Add(info.Name.Replace(StaticConfiguration.SydenixDefinitionPath, ""));
			}

			// Each strength list holds one empty string, so the strength loops below run exactly
			// once. Their loop variables are not passed on to GenerateDefinition.
			var postflopStrengths = new List<string>() { "" };
			var preflopStrengths = new List<string>() { "" };
			var postflopDrawStrengths = new List<string>() { "" };
			// These three lists are used as the preflop position strings for some codes (see the
			// branch chain below). They are passed as positionString into GenerateDefinition.
			var boardHighCards = new List<string>() { "688", "867", "876", "968", "7789", "7798" };
			var boardMediumCards = new List<string>() { "987", "J67", "76T", "778", "889", "768", "GG567", "TT87", "JJ876", "RIrt4", "RIrt5", "RIrt6", "rfrt", "rfrq", "qfjt", "qfqt", "qfqj", "Jgn9", "Qfqj", "Hfjj", "Nfnj", "Rfrj", "Hfjt", "Nfnt", "Rfrt", "Lgl9", "Hfjq", "Nfnq" };
			var boardDiscardCards = new List<string>() { "fgs", "Jkn", "Qkn", "efn", "Ghn", "qmn", "zBn", "Kcn", "Icn", "IbB", "Rer", "2s2", "92s", "8ef", "hAi", "AbB", "Rer", "mVN", "VmW", "ihn", "xwn", "vwn", "utn", "Ouv", "BcD", "PqO", "KiJ", "zzx" };
			// An empty string means no position filter. "IP" and "OOP" make GenerateDefinition set
			// the per-street InPosition lists.
			var positions = new List<string>() { "", "IP", "OOP" };
			// The suffix is appended to the action code of the street being generated. The parsers
			// read "*A" as all-in and "*NA" as not all-in.
			var actionSuffixes = new List<string>() { "", "*A", "*NA" };
			// null means no heads-up setting. true adds the heads-up tag and FlopMultiway false.
			// false adds multiway once the definition starts on the flop or later.
			var headsUpOptions = new List<Boolean?>() { null, false, true };
			// Preflop codes, parsed character by character by GetPreflopActions. Characters
			// without a case in that parser are skipped.
			var preflopActions = new List<string>() { "Rfqr", "ibti", "ibqi", "ibc9", "iaqi", "hcs8", "YBM6", "iqah", "Rfrq", "Rfqt", "Yw86", "Yw97", "Yw98", "WBT8", "WBJ8", "ywtj", "Yw7g", "Yw8g", "Yw4g", "YBQ4", "YBQ5", "WBJ7", "WBQ7", "YBQ8", "wrt4", "wrj4", "wrq4", "dekr", "DEAB", "Dekr", "dekL", "Heke", "Iebe", "HEKE", "acyq", "acyk", "abqj", "beqy", "QHVI", "YZ82", "gmh2", "fpoj", "pqFH", "ennr", "RST6", "56ST" };
			// Postflop codes, parsed by GetPostflopActions. The same codes serve the flop, turn
			// and river.
			var postflopActions = new List<string>() { "zLzt", "RMzy", "Rnzr", "uzrn", "gzen", "rfzn", "ttyv", "szsx", "tkz4", "RQz3", "dzsr", "MDzR", "nfse", "eFze", "zetc", "zwABe", "svwdc", "lncde", "lmde", "D9zE", "KLzd" };
			// Each street gets its own list filled with the same postflop codes.
			var flopActions = new List<string>();
			flopActions.AddRange(postflopActions);
			var turnActions = new List<string>();
			turnActions.AddRange(postflopActions);
			var riverActions = new List<string>();
			riverActions.AddRange(postflopActions);

			//Preflop
			for (int k = 0; k < preflopActions.Count; k++)
			{
				String preflopType = preflopActions[k];

				//Positions belonging to this preflop action
				var preflopPositions = new List<string>() { "" };
				// The first matching branch wins, so any code containing a lowercase 'r' goes to
				// the medium list before the later prefix tests run. A code that matches nothing,
				// such as "ibti", keeps the one-element list, so it gets a single pass with an
				// empty position.
				if (preflopType.Contains("r") || preflopType == "t")
					preflopPositions = boardMediumCards;
				else if (preflopType.StartsWith("RI") || preflopType == "rf")
					preflopPositions = boardMediumCards;
				else if (preflopType.StartsWith("qf"))
					preflopPositions = boardHighCards;
				else if (preflopType.StartsWith("Hf"))
				{
					// Unlike the other branches, this one appends to the fresh list instead of
					// replacing it. Its positions therefore start with the empty string, followed
					// by the high and then the medium entries.
					preflopPositions.AddRange(boardHighCards);
					preflopPositions.AddRange(boardMediumCards);
				}
				else if (preflopType == "Jgn9" || preflopType == "Qykc")
					preflopPositions = boardHighCards;
				else if (preflopType.StartsWith("Nf"))
					preflopPositions = boardDiscardCards;

				foreach (String position in preflopPositions)
				{
					foreach (String suffix in actionSuffixes)
					{
						// Codes containing 'F' or ending in 'X' or 'C' are generated only without
						// a suffix.
						if (suffix != "" && (preflopType.Contains("F") || preflopType.EndsWith("X") || preflopType.EndsWith("C")))
							continue;
						// Codes ending in 'B' or 'R' are generated only with a suffix. For
						// example, "DEAB" yields "DEAB*A" and "DEAB*NA" but not plain "DEAB".
						if (suffix == "" && (preflopType.EndsWith("B") || preflopType.EndsWith("R")))
							continue;
						if (preflopType == "")
							continue;

						//Save
						var def = GenerateDefinition(preflopType + suffix, "", "", "", position, false, false, "", 0, 0);
						// The defaults are applied after generation, so their player counts and
						// popup flag replace whatever GenerateDefinition set.
						ApplySydenixPokerDefaults(def, ActionStreets.PreFlop);
						def.SaveToFolder(savePath);

						// For single-character "r" or "q" codes with a position longer than three
						// characters, the second save below is skipped.
						if (position.Length > 3 && preflopType.Length == 1)
						{
							if (preflopType.In(new String[] { "r", "q" }))
								continue;
						}

						//Save
						def.SaveToFolder(savePath);
					}
				}

				//Flop
				if (!preflopType.Contains("Discard") || preflopType.Contains("SSSS"))
				{
					// Flop combinations are generated only for preflop codes that do not contain
					// "Discard", or that also contain "SSSS".
					for (int k2 = 0; k2 < flopActions.Count; k2++)
					{
						String flopAction = flopActions[k2];
						if (preflopType == "")
							continue;

						foreach (String flopStrength in postflopStrengths)
						{
							foreach (Boolean? headsUp in headsUpOptions)
							{
								foreach (String position in positions)
								{
									// With IP or OOP, flop codes that start with 'F' and have more
									// than one character are skipped. A lone "F" is still allowed.
									if (position.In(new String[] { "IP", "OOP" }) && flopAction.StartsWith("F") && flopAction.Length > 1)
										continue;

									foreach (String suffix in actionSuffixes)
									{
										// Unlike the preflop loop, only a trailing 'F', 'X' or 'C'
										// blocks the suffix variants here.
										if (suffix != "" && (flopAction.EndsWith("F") || flopAction.EndsWith("X") || flopAction.EndsWith("C")))
											continue;
										if (suffix == "" && (flopAction.EndsWith("B") || flopAction.EndsWith("R")))
											continue;
										if (flopAction == "")
											continue;

										//Save
										var defFlop = GenerateDefinition(preflopType, flopAction + suffix, "", "", position, false, headsUp, "", 0, 0);
										ApplySydenixPokerDefaults(defFlop, ActionStreets.Flop);
										defFlop.SaveToFolder(savePath);
									}
								}
							}
						}

						//Turn
						if (!flopAction.EndsWith("Folded"))
						{
							// Turn combinations are built only under flop codes that do not end in
							// "Folded".
							for (int k3 = 0; k3 < turnActions.Count; k3++)
							{
								String turnAction = turnActions[k3];
								if (flopAction == "")
									continue;

								// The turn loop iterates preflopStrengths, whose single empty
								// entry makes it run once.
								foreach (String turnStrength in preflopStrengths)
								{
									// The turn definition below passes null for isHeadsUp, so this
									// loop's value does not reach it.
									foreach (Boolean? headsUp in headsUpOptions)
									{
										foreach (String position in positions)
										{
											// The IP/OOP rule on 'F' codes is applied to both the
											// turn and the flop code.
											if (position.In(new String[] { "IP", "OOP" }) && turnAction.StartsWith("F") && turnAction.Length > 1)
												continue;
											if (position.In(new String[] { "IP", "OOP" }) && flopAction.StartsWith("F") && flopAction.Length > 1)
												continue;

											foreach (String suffix in actionSuffixes)
											{
												if (suffix != "" && (turnAction.EndsWith("F") || turnAction.EndsWith("X") || turnAction.EndsWith("C")))
													continue;
												if (suffix == "" && (turnAction.EndsWith("B") || turnAction.EndsWith("R")))
													continue;
												if (turnAction == "")
													continue;

												// hcCount approximates the action count. It starts
												// from the preflop length with every 'C' and 'o'
												// removed, adds the flop and turn lengths, and
												// subtracts one for each of those codes that starts
												// with 'B' and is longer than one character.
												// Suffixes are not counted.
												int hcCount = preflopType.Replace("C", "").Replace("o", "").Length;
												hcCount += flopAction.Length;
												if (flopAction.StartsWith("B") && flopAction.Length > 1)
													hcCount--;
												if (turnAction.StartsWith("B") && turnAction.Length > 1)
													hcCount--;
												hcCount += turnAction.Length;
												// Only combinations below 5 are saved. Example:
												// preflop "fpoj" counts 3 after dropping 'o', flop
												// "lmde" brings it to 7, and turn "zLzt" brings it
												// to 11, so nothing is saved.
												if (hcCount < 5)
												{
													//Save
													var defTurn = GenerateDefinition(preflopType, flopAction, turnAction + suffix, "", position, false, null, "", 0, 0);
													ApplySydenixPokerDefaults(defTurn, ActionStreets.Turn);
													defTurn.SaveToFolder(savePath);
												}
											}
										}
									}
								}

								//River
								if (!turnAction.EndsWith("Folded"))
								{
									// River combinations are built only under turn codes that do
									// not end in "Folded".
									for (int k4 = 0; k4 < riverActions.Count; k4++)
									{
										String riverAction = riverActions[k4];
										if (flopAction == "" || turnAction == "")
											continue;

										// postflopDrawStrengths holds one empty string, so this
										// loop also runs once.
										foreach (String riverStrength in postflopDrawStrengths)
										{
											foreach (Boolean? headsUp in headsUpOptions)
											{
												foreach (String position in positions)
												{
													if (position.In(new String[] { "IP", "OOP" }) && riverAction.StartsWith("F") && riverAction.Length > 1)
														continue;
													if (position.In(new String[] { "IP", "OOP" }) && turnAction.StartsWith("F") && turnAction.Length > 1)
														continue;
													if (position.In(new String[] { "IP", "OOP" }) && flopAction.StartsWith("F") && flopAction.Length > 1)
														continue;

													foreach (String suffix in actionSuffixes)
													{
														if (suffix != "" && (riverAction.EndsWith("F") || riverAction.EndsWith("X") || riverAction.EndsWith("C")))
															continue;
														if (suffix == "" && (riverAction.EndsWith("B") || riverAction.EndsWith("R")))
															continue;
														if (riverAction == "")
															continue;

														// Same count as the turn check, now including the
														// river code and its own 'B' reduction. Example:
														// "fpoj" 3, plus three four-character codes, gives
														// 15.
														int riverCount = preflopType.Replace("C", "").Replace("o", "").Length;
														riverCount += flopAction.Length;
														riverCount += turnAction.Length;
														riverCount += riverAction.Length;
														if (flopAction.StartsWith("B") && flopAction.Length > 1)
															riverCount--;
														if (turnAction.StartsWith("B") && turnAction.Length > 1)
															riverCount--;
														if (riverAction.StartsWith("B") && riverAction.Length > 1)
															riverCount--;
														// Rivers are kept only when the count is below 6,
														// one more than the turn limit.
														if (riverCount < 6)
														{
															//Save
															var defRiver = GenerateDefinition(preflopType, flopAction, turnAction, riverAction + suffix, position, false, null, "", 0, 0);
															ApplySydenixPokerDefaults(defRiver, ActionStreets.River);
															defRiver.SaveToFolder(savePath);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the player-count bounds and popup flag on every definition. When scatter is still
		/// false, it also enables scatter and spark and appends the same per-street path markup
		/// that GenerateDefinition appends when it enables scatter itself. A startStreet with no
		/// case appends no markup.
		/// </summary>
		private void ApplySydenixPokerDefaults(ReadDescription definition, ActionStreets startStreet)
		{
			if (definition.UseCaddyScatter == false)
			{
				definition.UseCaddyScatter = true;
				definition.UseCaddySpark = true;
				switch (startStreet)
				{
					case ActionStreets.PreFlop:
						definition.Output += @"<Path id=""ActionLabel1"" Data=""M 128.9775,4.7575 L 129.1725,2.205 L 129.5625,4.7225 L 158.475,4.7575 L 114.765,4.7575 L 128.9775,4.7575 z M 128.565,11.7775 L 123.075,8.8525 L 115.2575,4.7225 L 100.965,4.7225 L 114.765,4.7575 L 128.1225,4.9325 L 128.565,11.7775 z"" />";

						break;
					case ActionStreets.Flop:
						definition.Output += @"<Path id=""ActionLabel1"" Data=""M 100.59,4.7575 L 100.785,2.205 L 101.175,4.7225 L 130.0875,4.7575 L 86.3775,4.7575 L 100.59,4.7575 z M 100.1775,11.7775 L 94.6875,8.8525 L 86.87,4.7225 L 72.5775,4.7225 L 86.3775,4.7575 L 99.735,4.9325 L 100.1775,11.7775 z"" />";

						break;
					case ActionStreets.Turn:
						definition.Output += @"<Path id=""ActionLabel1"" Data=""M 116.415,4.7575 L 130.62,4.7575 L 116.8275,4.7575 L 130.62,4.7575 L 102.0075,4.7575 L 58.2975,4.7575 L 102.0075,4.7575 L 130.62,4.7575 L 116.415,4.7575 M 116.0025,11.7775 L 110.5125,8.8525 L 102.695,4.7225 L 88.4025,4.7225 L 102,4.7575 L 115.5575,4.9325 L 116.0025,11.7775 z"" />";

						break;
					case ActionStreets.River:
						definition.Output += @"<Path id=""ActionLabel1"" Data=""M 142.6875,4.7575 L 156.885,4.7575 L 143.0925,4.7575 L 156.885,4.7575 L 128.28,4.7575 L 84.57,4.7575 L 128.28,4.7575 L 156.885,4.7575 L 142.6875,4.7575 M 142.275,11.7775 L 136.785,8.8525 L 128.9675,4.7225 L 114.675,4.7225 L 128.29,4.7575 L 141.8475,4.9325 L 142.275,11.7775 z"" />";

						break;
				}
			}

			// Fixed range of 3 to 6 dealt players, set on every generated definition.
			definition.MinimumPlayersDealt = 3;
			definition.MaximumPlayersDealt = 6;
			definition.IsAllowNonShownDownRange = true;
			definition.IsShowInNotesPopup = false;
		}

		/// <summary>
		/// Genereert even snel alle paden.
		/// </summary>
		private List<String> getAllPaths(List<String> path, Boolean allLevels)
		{ 
			// Builds label combinations from path. Single entries come with "S" and "F" variants;
			// runs of adjacent entries start at index 1, so path[0] only appears alone. Example
			// with [a,b,c,d] and allLevels false: a,aS,aF,b,bS,bF,c,cS,cF plus bc and cd, which is
			// 11 entries. With allLevels true: "XX", all four entries with their variants, bc and
			// cd with variants, bcd with variants, then Nil, B, C, F, which is 26 entries.
			List<String> rv = new List<String>();

			// "XX" is the first entry, and only in full mode.
			if (allLevels)
				rv.Add("XX");
			for (int i = 0; i < path.Count; i++)
			{
				if (!allLevels)
				{
					if (i > 2)
						continue;
				}

				rv.Add(path[i]);
				rv.Add(path[i] + "S");
				rv.Add(path[i] + "F");
			}

			// The pair loop starts at 1. In limited mode only pairs starting at index 1 or 2 are
			// kept.
			for (int i = 1; i + 1 < path.Count; i++)
			{
				if (!allLevels)
				{
					if (i > 2)
						continue;
				}

				rv.Add(path[i] + path[i + 1]);
				// Suffixed pairs, triples and quads are added only in full mode.
				if (allLevels)
				{
					rv.Add(path[i] + path[i + 1] + "S");
					rv.Add(path[i] + path[i + 1] + "F");
				}
			}

			if (allLevels)
			{
				for (int i = 1; i + 2 < path.Count; i++)
				{
					rv.Add(path[i] + path[i + 1] + path[i + 2]);
					rv.Add(path[i] + path[i + 1] + path[i + 2] + "S");
					rv.Add(path[i] + path[i + 1] + path[i + 2] + "F");
				}
				for (int i = 1; i + 3 < path.Count; i++)
				{
					rv.Add(path[i] + path[i + 1] + path[i + 2] + path[i + 3]);
					rv.Add(path[i] + path[i + 1] + path[i + 2] + path[i + 3] + "S");
					rv.Add(path[i] + path[i + 1] + path[i + 2] + path[i + 3] + "F");
				}

				// Fixed entries appended after all combinations.
				rv.Add("Nil");
				rv.Add("B");
				rv.Add("C");
				rv.Add("F");
			}

			return rv;
		}

		/// <summary>
		/// Builds one definition from the four street codes. Filters are parsed per street, tags
		/// and the name are assembled in a fixed order, and board-texture filters are applied.
		/// Output is then reset to the tag description and the scatter path is added when scatter
		/// is on. The raise bounds only take effect when a preflop code is given.
		/// </summary>
		public ReadDescription GenerateDefinition(String preflopAction, String flopAction, String turnAction, String riverAction, String positionString, Boolean isVersusHero, Boolean? isHeadsUp, String boardTexture, Decimal minPFRaise, Decimal maxPFRaise, Boolean? isPFLastRaiser = null)
		{
			//Create new
			ReadDescription rv = new ReadDescription();
			rv.IsShowOpportunities = true;
			rv.IsShowInNotesPopup = false;

			//Start steet
			ActionStreets startStreet = ActionStreets.PreFlop;
			// Later streets override earlier ones, so the last non-blank code decides. Flop ""
			// with turn "X" starts on the Turn.
			if (!String.IsNullOrWhiteSpace(flopAction))
				startStreet = ActionStreets.Flop;
			if (!String.IsNullOrWhiteSpace(turnAction))
				startStreet = ActionStreets.Turn;
			if (!String.IsNullOrWhiteSpace(riverAction))
				startStreet = ActionStreets.River;

			//Position
			String position = "";
			// "EP" and "MP" reach the preflop parser only for preflop-start definitions.
			// positionString itself is still used unchanged for the tags, the name and IP/OOP.
			if (positionString.In(new String[] { "EP", "MP" }))
			{
				if (startStreet == ActionStreets.PreFlop)
					position = positionString;
			}
			else
				position = positionString;

			//Raises 
			String raiseSizes = "";
			// Minimum only gives the friendly minimum followed by "bb only".
			if (minPFRaise != 0 && maxPFRaise == 0)
				raiseSizes = minPFRaise.ToFriendlyAmount() + "bb only";
			// A nonzero maximum replaces the text above with "<min> till <max>bb", even when the
			// minimum is 0.
			if (maxPFRaise != 0)
				raiseSizes = minPFRaise.ToFriendlyAmount() + " till " + maxPFRaise.ToFriendlyAmount() + "bb";


			//Streets
			if (!String.IsNullOrWhiteSpace(preflopAction))
			{
				rv.Tags.Add(@"Preflop");

				// The parser also adds its own readable tag to rv, right after the "Preflop" tag.
				rv.PreflopActionFilters = GetPreflopActions(preflopAction, position, isVersusHero, rv, startStreet);
				if (raiseSizes != "")
				{
					// The raise bounds go onto the first player-raise filter of the first
					// collection only. The BvS/SvB copies built by the parser are left as they
					// are.
					var flopRaiseFilter = rv.PreflopActionFilters[0].ActionSequence.FirstOrDefault(q => q.ActionType == TableActions.Raise && q.IsPlayerHadToBeRecipient);
					if (flopRaiseFilter != null)
					{
						flopRaiseFilter.MinimumInBigBlinds = minPFRaise;
						flopRaiseFilter.MaximumInBigBlinds = maxPFRaise;
					}
					rv.Tags.Add(raiseSizes);
				}
				// Extensions.Finalize runs on a street's filters only when a later street follows
				// it.
				if (startStreet >= ActionStreets.Flop)
					Extensions.Finalize(rv.PreflopActionFilters);
			}

			//Flop
			if (!String.IsNullOrWhiteSpace(flopAction))
			{
				rv.Tags.Add(@"Flop");

				rv.FlopActionFilters = GetPostflopActions(flopAction, isVersusHero, rv, ActionStreets.Flop);
				if (startStreet >= ActionStreets.Turn)
					Extensions.Finalize(rv.FlopActionFilters);

				// Only exactly "IP" or "OOP" set the in-position list. Other position strings
				// leave it unset.
				if (positionString == "IP")
					rv.FlopInPosition = new List<bool>() { true };
				else if (positionString == "OOP")
					rv.FlopInPosition = new List<bool>() { false };
			}

			//Turn
			if (!String.IsNullOrWhiteSpace(turnAction))
			{
				rv.Tags.Add(@"Turn");


				rv.TurnActionFilters = GetPostflopActions(turnAction, isVersusHero, rv, ActionStreets.Turn);
				// The turn filters are finalized only when the definition continues to the river.
				// River filters are never finalized.
				if (startStreet >= ActionStreets.River)
					Extensions.Finalize(rv.TurnActionFilters);
				if (positionString == "IP")
					rv.TurnInPosition = new List<bool>() { true };
				else if (positionString == "OOP")
					rv.TurnInPosition = new List<bool>() { false };
			}

			//River
			if (!String.IsNullOrWhiteSpace(riverAction))
			{
				rv.Tags.Add(@"River");

				// The river has no later street, so there is no Finalize call here.
				rv.RiverActionFilters = GetPostflopActions(riverAction, isVersusHero, rv, ActionStreets.River);

				if (positionString == "IP")
					rv.RiverInPosition = new List<bool>() { true };
				else if (positionString == "OOP")
					rv.RiverInPosition = new List<bool>() { false };

			}

			//Set card caddy settings
			if (new Func<ActionStreets, bool>((street) =>
				{
					// Scatter is enabled when the first filter collection of the start street has
					// no fold filter for the player. It reads element 0 of that street's list,
					// which was filled above. For example, preflop "F" gives one player fold, so
					// scatter is not enabled here and the defaults step enables it later.
					switch (street)
					{
						case ActionStreets.PreFlop: if (rv.PreflopActionFilters[0].ActionSequence.Count(q => q.IsPlayerHadToBeRecipient && q.ActionType == TableActions.Fold) == 0) return true; break;
						case ActionStreets.Flop: if (rv.FlopActionFilters[0].ActionSequence.Count(q => q.IsPlayerHadToBeRecipient && q.ActionType == TableActions.Fold) == 0) return true; break;
						case ActionStreets.Turn: if (rv.TurnActionFilters[0].ActionSequence.Count(q => q.IsPlayerHadToBeRecipient && q.ActionType == TableActions.Fold) == 0) return true; break;
						case ActionStreets.River: if (rv.RiverActionFilters[0].ActionSequence.Count(q => q.IsPlayerHadToBeRecipient && q.ActionType == TableActions.Fold) == 0) return true; break;
					}
					return false;
				}).Invoke(startStreet))
			{
				// This flag also makes the Output path markup below get appended.
				rv.UseCaddyScatter = true;
				rv.UseCaddySpark = true;
			}

			//Set tagList
			if (!String.IsNullOrEmpty(positionString))
				rv.Tags.Add(positionString);
			if (isVersusHero)
				rv.Tags.Add("vs♥");
			if (isHeadsUp == true)
				rv.Tags.Add("heads-up");
			// Uses AutoDetectStreet rather than startStreet to decide the multiway tag.
			if (isHeadsUp == false && rv.AutoDetectStreet() > ActionStreets.PreFlop)
				rv.Tags.Add("multiway");

			//Read from document
			switch (boardTexture)
			{
				// There is no default case, so null and any unlisted texture add no tag,
				// documentation or board filter. Each listed texture adds a tag, appends a text
				// snippet to Documentation, and sets the matching board filter lists.
				case null:
					break;
				case @"3Flush|Draw":
					rv.Tags.Add(@"3Flush");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopFlushDraws = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.ThreeFlush },";
					rv.FlopFlushDraws = new List<FlushDraws>() { FlushDraws.ThreeFlush };
					break;
				case @"Rainbow":
					rv.Tags.Add(@"Rainbow");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopFlushDraws = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.None },";
					rv.FlopFlushDraws = new List<FlushDraws>() { FlushDraws.None };

					break;
				case @"2Pair":
					// The "2Pair" texture is stored under the tag "1Pair" and filters for OnePair.
					rv.Tags.Add(@"1Pair");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopPairing = new CardTypeFlopPairings[] { CardTypeFlopPairings.OnePair },";
					rv.FlopBoardPairing = new List<BoardPairings>() { BoardPairings.OnePair };

					break;
				case @"Ace":
					rv.Tags.Add(@"Ace-High");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopStrengths = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.AceHigh },";
					rv.FlopHighCard = new List<HighCard>() { HighCard.AceHigh };

					break;
				case @"King":
					rv.Tags.Add(@"King-High");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopStrengths = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.KingHigh },";
					rv.FlopHighCard = new List<HighCard>() { HighCard.KingHigh };

					break;
				case @"Two-Big":
					rv.Tags.Add(@"Two-Big");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopStrengths = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.QueenOrJackHigh },";
					rv.FlopHighCard = new List<HighCard>() { HighCard.QueenOrJackHigh };

					break;
				case @"Jack":
					rv.Tags.Add(@"Jack-High");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopStrengths = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.JackHigh },";
					rv.FlopHighCard = new List<HighCard>() { HighCard.JackHigh };

					break;
				case @"Unpaired|Low":
					rv.Tags.Add(@"Unpaired|Low");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopStrengths = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.TenHigh, CardTypeFlopStrengths.None },";
					rv.FlopHighCard = new List<HighCard>() { HighCard.TenHigh, HighCard.None };

					break;
				case @"2Flush":
					rv.Tags.Add(@"2Flush");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopFlushDraws = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.TwoFlush },
							TurnFlushDraws = new CardTypeTurnStrengths[] { CardTypeTurnStrengths.ThreeFlush },";
					rv.FlopFlushDraws = new List<FlushDraws>() { FlushDraws.TwoFlush };
					rv.TurnFlushDraws = new List<FlushDraws>() { FlushDraws.ThreeFlush };

					break;
				case @"2Flush|1Flush":
					rv.Tags.Add(@"2Flush|1Flush");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							TurnFlushDraws = new CardTypeTurnStrengths[] { CardTypeTurnStrengths.TwoFlush },
							FlopFlushDraws = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.TwoFlush },";
					rv.TurnFlushDraws = new List<FlushDraws>() { FlushDraws.TwoFlush };
					rv.FlopFlushDraws = new List<FlushDraws>() { FlushDraws.TwoFlush };
					break;

				case @"2Pair|2Pair":
					rv.Tags.Add(@"2Pair|2Pair");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopPairing = new CardTypeFlopPairings[] { CardTypeFlopPairings.None },
							TurnPairing = new CardTypeTurnPairings[] { CardTypeTurnPairings.OnePair },";
					rv.FlopBoardPairing = new List<BoardPairings>() { BoardPairings.None };
					rv.TurnBoardPairing = new List<BoardPairings>() { BoardPairings.OnePair };
					break;
				case @"Unpaired|Ace":
					rv.Tags.Add(@"Unpaired|Ace");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopStrengths = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.KingHigh, CardTypeFlopStrengths.QueenOrJackHigh, CardTypeFlopStrengths.JackHigh, CardTypeFlopStrengths.TenHigh, CardTypeFlopStrengths.None },
							TurnStrengths = new CardTypeTurnStrengths[] { CardTypeTurnStrengths.AceHigh },";
					rv.FlopHighCard = new List<HighCard>() { HighCard.KingHigh, HighCard.QueenOrJackHigh, HighCard.JackHigh, HighCard.TenHigh, HighCard.None };
					rv.TurnHighCard = new List<HighCard>() { HighCard.AceHigh };
					break;
				case @"Unpaired|King":
					rv.Tags.Add(@"Unpaired|King");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopStrengths = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.QueenOrJackHigh, CardTypeFlopStrengths.JackHigh, CardTypeFlopStrengths.TenHigh, CardTypeFlopStrengths.None },
							TurnStrengths = new CardTypeTurnStrengths[] { CardTypeTurnStrengths.KingHigh },";
					rv.FlopHighCard = new List<HighCard>() { HighCard.QueenOrJackHigh, HighCard.JackHigh, HighCard.TenHigh, HighCard.None };
					rv.TurnHighCard = new List<HighCard>() { HighCard.KingHigh };
					break;
				case @"3Flush|2Flush":
					// The "3Flush|2Flush" texture is tagged "3Flush|1Flush" and filters two-flush,
					// two-flush, three-flush across the three streets.
					rv.Tags.Add(@"3Flush|1Flush");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopFlushDraws = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.TwoFlush },
							TurnFlushDraws = new CardTypeTurnStrengths[] { CardTypeTurnStrengths.TwoFlush },							
							RiverFlushDraws = new CardTypeRiverStrengths[] { CardTypeRiverStrengths.ThreeFlush },";
					rv.FlopFlushDraws = new List<FlushDraws>() { FlushDraws.TwoFlush };
					rv.TurnFlushDraws = new List<FlushDraws>() { FlushDraws.TwoFlush };
					rv.RiverFlushDraws = new List<FlushDraws>() { FlushDraws.ThreeFlush };
					break;
				case @"2Flush|2Flush":
					rv.Tags.Add(@"2Flush|2Flush");
					rv.Documentation += @"
				WithSydenixScatterSettingsAttribute(   
							FlopFlushDraws = new CardTypeFlopStrengths[] { CardTypeFlopStrengths.TwoFlush },
							TurnFlushDraws = new CardTypeTurnStrengths[] { CardTypeTurnStrengths.TwoFlush },							
							RiverFlushDraws = new CardTypeRiverStrengths[] { CardTypeRiverStrengths.TwoFlush },";
					rv.FlopFlushDraws = new List<FlushDraws>() { FlushDraws.TwoFlush };
					rv.TurnFlushDraws = new List<FlushDraws>() { FlushDraws.TwoFlush };
					rv.RiverFlushDraws = new List<FlushDraws>() { FlushDraws.TwoFlush };
					break;
			}

			//Categories
			rv.Category = rv.AutoDetectCategory();

			//Name
			var sb = @"";
			// Name assembly. Example: preflop "Rfqr", flop "zLzt", position "IP", heads-up gives
			// "Preflop Rfqr  Flop zLzt IP headsup", with two spaces before Flop because a
			// separator is added ahead of the leading space. Raise text is appended with no space.
			if (!string.IsNullOrWhiteSpace(preflopAction))
				sb = @"Preflop " + preflopAction;
			if (raiseSizes != "")
				sb += raiseSizes;

			if (!string.IsNullOrWhiteSpace(flopAction))
			{
				if (!string.IsNullOrWhiteSpace(sb))
					sb += " ";
				// The same doubled space appears before Turn, River and " vs. Hero".
				sb += @" Flop " + flopAction;
			}
			if (!string.IsNullOrWhiteSpace(turnAction))
			{
				if (!string.IsNullOrWhiteSpace(sb))
					sb += " ";
				sb += @" Turn " + turnAction;
			}
			if (!string.IsNullOrWhiteSpace(riverAction))
			{
				if (!string.IsNullOrWhiteSpace(sb))
					sb += " ";
				sb += @" River " + riverAction;
			}

			if (!string.IsNullOrWhiteSpace(positionString))
			{
				if (!string.IsNullOrWhiteSpace(sb))
					sb += " ";
				sb += positionString;
			}

			if (isVersusHero)
			{
				if (!string.IsNullOrWhiteSpace(sb))
					sb += " ";
				sb += @" vs. Hero";
			}

			if (isHeadsUp == true)
			{
				// Heads-up sets FlopMultiway to false even for preflop-start definitions.
				rv.FlopMultiway = new List<bool>() { false };
				if (!string.IsNullOrWhiteSpace(sb))
					sb += " ";
				sb += @"headsup";
			}

			// Multiway is set only when the definition starts on the flop or later.
			if (isHeadsUp == false && startStreet >= ActionStreets.Flop)
			{
				rv.FlopMultiway = new List<bool>() { true };
				if (!string.IsNullOrWhiteSpace(sb))
					sb += " ";
				sb += @"multiway";
			}



			if (!string.IsNullOrWhiteSpace(boardTexture))
			{
				if (!string.IsNullOrWhiteSpace(sb))
					sb += " ";
				sb += boardTexture;
			}

			//Save name
			rv.Name = sb;
			// Output is replaced here, so this is its starting content. The scatter path is
			// appended after it.
			rv.Output = rv.TagDescriptionSpaces;

			//Enable layerable
			if (rv.UseCaddyScatter)
			{
				// Same per-street markup as the defaults step, so the two never both add it: the
				// defaults step only acts while scatter is false.
				switch (startStreet)
				{
					case ActionStreets.PreFlop:
						rv.Output += @"<Path id=""ActionLabel1"" Data=""M 128.9775,4.7575 L 129.1725,2.205 L 129.5625,4.7225 L 158.475,4.7575 L 114.765,4.7575 L 128.9775,4.7575 z M 128.565,11.7775 L 123.075,8.8525 L 115.2575,4.7225 L 100.965,4.7225 L 114.765,4.7575 L 128.1225,4.9325 L 128.565,11.7775 z"" />";

						break;
					case ActionStreets.Flop:
						rv.Output += @"<Path id=""ActionLabel1"" Data=""M 100.59,4.7575 L 100.785,2.205 L 101.175,4.7225 L 130.0875,4.7575 L 86.3775,4.7575 L 100.59,4.7575 z M 100.1775,11.7775 L 94.6875,8.8525 L 86.87,4.7225 L 72.5775,4.7225 L 86.3775,4.7575 L 99.735,4.9325 L 100.1775,11.7775 z"" />";

						break;
					case ActionStreets.Turn:
						rv.Output += @"<Path id=""ActionLabel1"" Data=""M 116.415,4.7575 L 130.62,4.7575 L 116.8275,4.7575 L 130.62,4.7575 L 102.0075,4.7575 L 58.2975,4.7575 L 102.0075,4.7575 L 130.62,4.7575 L 116.415,4.7575 M 116.0025,11.7775 L 110.5125,8.8525 L 102.695,4.7225 L 88.4025,4.7225 L 102,4.7575 L 115.5575,4.9325 L 116.0025,11.7775 z"" />";

						break;
					case ActionStreets.River:
						rv.Output += @"<Path id=""ActionLabel1"" Data=""M 142.6875,4.7575 L 156.885,4.7575 L 143.0925,4.7575 L 156.885,4.7575 L 128.28,4.7575 L 84.57,4.7575 L 128.28,4.7575 L 156.885,4.7575 L 142.6875,4.7575 M 142.275,11.7775 L 136.785,8.8525 L 128.9675,4.7225 L 114.675,4.7225 L 128.29,4.7575 L 141.8475,4.9325 L 142.275,11.7775 z"" />";

						break;
				}
			}
			// Marks the whole definition as opponent-versus-hero when requested.
			rv.IsOnlyVersusHero = isVersusHero;

			//Return
			return rv;

		}
		/// <summary>
		/// Reads a position string and returns the matching preflop positions
		/// </summary>
		private List<ExactPreflopPosition> ReadPreflopDiscard(String path)
		{
			// Maps letters to positions. Each test is independent and case-sensitive, so positions
			// can repeat. Example: "BS" adds SmallBlind for 'S', BigBlind for 'B', then BigBlind
			// and SmallBlind again for "BS". An empty string gives an empty list.
			List<ExactPreflopPosition> rv = new List<ExactPreflopPosition>();

			// 'T' covers the three under-the-gun seats. 'U' adds only the first of them.
			if (path.Contains("T"))
			{
				rv.Add(ExactPreflopPosition.UnderTheGun);
				rv.Add(ExactPreflopPosition.UnderTheGunPlusOne);
				rv.Add(ExactPreflopPosition.UnderTheGunPlusTwo);
			}

			if (path.Contains("U"))
			{
				rv.Add(ExactPreflopPosition.UnderTheGun);
			}
			if (path.Contains("M"))
			{
				rv.Add(ExactPreflopPosition.MiddlePosition);
				rv.Add(ExactPreflopPosition.MiddlePositionTwo);
				rv.Add(ExactPreflopPosition.MiddlePositionThree);
			}

			if (path.Contains("C"))
			{
				rv.Add(ExactPreflopPosition.Cutoff);
				rv.Add(ExactPreflopPosition.Button);
			}

			if (path.Contains("c"))
			{
				rv.Add(ExactPreflopPosition.Cutoff);
			}

			if (path.Contains("d"))
			{
				rv.Add(ExactPreflopPosition.Button);
			}

			if (path.Contains("S"))
			{
				rv.Add(ExactPreflopPosition.SmallBlind);
			}
			if (path.Contains("B"))
			{
				rv.Add(ExactPreflopPosition.BigBlind);
			}
			// This test adds its positions a second time on top of the separate 'B' and 'S' tests.
			if (path.Contains("BS"))
			{
				rv.Add(ExactPreflopPosition.BigBlind);
				rv.Add(ExactPreflopPosition.SmallBlind);
			}

			return rv;
		}


		/// <summary>
		/// Generates the filters required to succesfully describe a preflop path.
		/// </summary>
		public List<PlayerActionFilterCollection> GetPreflopActions(String action, String positionString, Boolean isVersusHero, ReadDescription definition, ActionStreets lastActionStreet)
		{
			//Name
			var name = new StringBuilder("");

			//Parts
			PlayerActionFilterCollection collection = new PlayerActionFilterCollection();
			// The description holds the raw code plus position and hero markers. The BvS/SvB
			// copies append their own note to it.
			collection.Description = action;
			if (!string.IsNullOrWhiteSpace(positionString))
				collection.Description = collection.Description + " from pos " + positionString;
			if (isVersusHero)
				collection.Description += " vs HERO.";

			//Read
			int i = 0;

			//Raisecount
			int raisecount = 1;

			// neededRaises is the raise count the filters must reach. raisecount is where counting
			// stands. After each token raisecount is set to neededRaises, so the next token
			// continues from there.
			int neededRaises = 1;

			//My self
			List<ExactPreflopPosition> myPositions = new List<ExactPreflopPosition>();
			List<ExactPreflopPosition> enemyPositions = new List<ExactPreflopPosition>();

			//Check instantly if enemy is SB or BB
			Boolean startsWithBBVsX = action.StartsWith("B") || action.StartsWith("S");

			switch (positionString)
			{

				// "BSvT" gives the player the 'T' seats and the opponent the blinds. "TvBS" gives
				// the reverse.
				case "BSvT":
					myPositions = ReadPreflopDiscard("T");
					enemyPositions = ReadPreflopDiscard("BS");
					break;
				case "TvBS":
					enemyPositions = ReadPreflopDiscard("T");
					myPositions = ReadPreflopDiscard("BS");
					break;
				case "BvS":
					if (startsWithBBVsX)
					{
						myPositions.Add(ExactPreflopPosition.SmallBlind);
						enemyPositions.Add(ExactPreflopPosition.BigBlind);
					}
					else
					{
						enemyPositions.Add(ExactPreflopPosition.SmallBlind);
						myPositions.Add(ExactPreflopPosition.BigBlind);
					}

					break;
				default:

					// A position containing 'v' is split: the left part gives the player's seats
					// and the right part the opponent's. For example, "CvB" gives CO and BTN
					// against BB. Without 'v', the enemy list stays empty, which later disables
					// the next-street transition and drops Bet pre-filters in CreateFilter.
					if (positionString.Contains("v"))
					{
						var split = positionString.Split(new Char[] { 'v' });
						myPositions = ReadPreflopDiscard(split[0]);
						enemyPositions = ReadPreflopDiscard(split[1]);
					}
					else
					{
						//self
						myPositions = ReadPreflopDiscard(positionString);

					}
					break;
			}

			// Declared outside the loop so that after parsing it still holds the last token's
			// action, which the transition step uses.
			TableActions curAction = TableActions.Raise;
			// Each recognised character becomes one token. Unrecognised characters take the
			// default branch and skip every step after the switch, including the all-in marker
			// check.
			while (i < action.Length)
			{
				char currentAction = action[i];
				curAction = TableActions.Raise;
				Boolean isBs = false;

				switch (currentAction)
				{
					// "LBS" marks a limp from the blinds. The bounds check guarantees two
					// characters follow before they are compared.
					case 'L':
						curAction = TableActions.LimpSpecial;
						name.Append("Limp");
						if (i + 3 <= action.Length && action.Substring(i + 1, 2) == "BS")
						{
							isBs = true;
							i += 2;
							name.Append(" from BS");
						}
						break;
					// If everything after 'F' parses as an integer, one raise filter is added for
					// each k from 2 to n-1. Example: "F4" adds two fold-counter raises, raisecount
					// rises by 2 and i advances by 2. "F4*A" does not parse, so nothing extra is
					// added.
					case 'F':
						curAction = TableActions.Fold;
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old");
						int toFold = 2;
						if (i + 1 <= action.Length)
						{
							// On failure, TryParse leaves toFold at 0, so the counter loop does
							// not run.
							if (int.TryParse(action.Substring(i + 1), out toFold))
							{
								name.Append(" Fold distance " + toFold.ToString() + " positions");
								for (int k = 2; k < toFold; k++)
								{
									raisecount += 1;
									i += 1;
									collection.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.Raise, Description = k.ToString() + " position fold counter" });
								}
							}
						}
						break;
					// A remainder of exactly "B" adds a big-blind raise by someone else and
					// consumes the 'B'. Every call raises neededRaises by one: "RC" reaches 3.
					case 'C':
						curAction = TableActions.Call;
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("C");
						name.Append("all");

						// Compares the whole rest of the code, so "CB*A" does not take this
						// branch.
						if (i + 1 <= action.Length && action.Substring(i + 1) == "B")
						{
							raisecount += 1;
							name.Append(" well from big blind");
							i += 1;
							collection.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.Raise, IsPlayerHadToNOTBeRecipient = true, Description = "Big Blind special case for pax" });
						}

						// Example: a lone "C" makes neededRaises 2, so CreateFilter puts one
						// opponent raise before the call.
						neededRaises += 1;

						break;
					// Raise resets counting: neededRaises is 2 and raisecount is 1, so a later
					// increment makes them equal.
					case 'R':
						neededRaises = 2;
						raisecount = 1;
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("R");
						name.Append("aise");
						// Same check as the limp case: two characters must follow.
						if (i + 2 < action.Length && action.Substring(i + 1, 2) == "BS")
						{
							isBs = true;
							name.Append(" from BS");
							i += 2;
						}
						break;
					// '3' through '7' leave curAction as Raise, set neededRaises to the digit, and
					// skip the next character.
					case '3':
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old 3");
						neededRaises = 3;
						i++;

						break;
					// As the first token, a squeeze needs 3 raises and skips one character. Later,
					// it inserts a non-player call at index 1 and adds no filters of its own.
					case 'S':
						if (name.Length > 0)
							name.Append(" and ");
						name.Append("Squeeze");
						if (collection.ActionSequence.Count == 0)
						{
							neededRaises = 3;
							i++;
						}
						else
						{
							// Index 1 exists because this branch runs only when the sequence is
							// not empty.
							collection.ActionSequence.Insert(1, new PlayerActionFilter() { ActionType = TableActions.Call, Description = "Caller", IsPlayerHadToNOTBeRecipient = true });
							curAction = TableActions.None;
						}
						break;
					case '4':
						neededRaises = 4;
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old too much");
						i++;
						break;
					case '5':
						neededRaises = 5;
						i++;
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old still");
						break;
					case '6':
						neededRaises = 6;
						i++;
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old too");
						break;
					case '7':
						neededRaises = 7;
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old ififif");
						i++;
						break;

					// Adds a call filter, skips two characters, and still creates the player's
					// call filters.
					case 'O':
						collection.ActionSequence.Add(new PlayerActionFilter() { Description = "Player Last Aggressor", ActionType = TableActions.Call });
						i += 2;

						curAction = TableActions.Call;
						break;

					// Adds a raise that must not have happened, skips two characters, and creates
					// no action filters.
					case 'N':
						name.Append(" again");
						collection.ActionSequence.Add(new PlayerActionFilter() { IsActionHadToNotHappen = true, ActionType = TableActions.Raise, Description = "Player Last Aggressor - No Actie" });
						curAction = TableActions.None;
						i += 2;
						break;
					// Puts a call by someone else at the front. When filters already exist, no
					// further filters are created for this token.
					case 'I':
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("I");
						name.Append("mp");
						var importantFilter = new PlayerActionFilter() { Description = "IMPORTANT RECIPIENT", IsPlayerHadToNOTBeRecipient = true, ActionType = TableActions.Call };
						if (collection.ActionSequence.Count > 0)
						{
							curAction = TableActions.None;
						}
						collection.ActionSequence.Insert(0, importantFilter);
						i += 2;
						break;
					// Unknown characters are stepped over without touching counters or filters.
					default:
						i++;
						continue;
				}

				// The blinds condition is added before this token's own filters.
				if (isBs)
				{
					collection.ActionSequence.Add(new PlayerActionFilter() { Description = "BS was last aggressor", ActionType = TableActions.Call, IsActionHadToNotHappen = true });
				}
				// Moves past the token character so the marker check below looks right after it.
				i++;


				Boolean? isActionAllin = null;
				// Only the first occurrence of "*A" counts, and only when it starts right after
				// the token. Jumping i by 100 ends the loop after this token. Example: "R*A"
				// creates a raise marked all-in.
				if (action.IndexOf("*A") == i)
				{
					name.Append(" allin");
					i += 100;
					isActionAllin = true;
				}

				if (action.IndexOf("*NA") == i)
				{
					i += 100;
					isActionAllin = false;
					name.Append(" notallin");
				}


				// Raise-type tokens (R and the digits) advance the counter before the filters are
				// built.
				if (curAction == TableActions.Raise)
				{
					raisecount++;
				}


				if (curAction != TableActions.None)
				{
					// Example: the code "C" with "CvB" gives an opponent raise with BB positions,
					// followed by the player's call with CO and BTN.
					collection.ActionSequence.AddRange(CreateFilter(curAction, myPositions, enemyPositions, isVersusHero, neededRaises, raisecount, false, false, isActionAllin, action));

					// For a leading squeeze, a non-player call is inserted at index 1, after the
					// first filter CreateFilter returned.
					if (currentAction == 'S')
						collection.ActionSequence.Insert(1, new PlayerActionFilter() { Description = "Player BS is not Recipient from whatever", ActionType = TableActions.Call, IsPlayerHadToNOTBeRecipient = true });
				}
				// The next token starts counting from the raises this one required.
				raisecount = neededRaises;
			}


			//Add transitions to next street
			List<PlayerActionFilterCollection> collections = new List<PlayerActionFilterCollection>();
			collections.Add(collection);
			// Only for definitions that continue past preflop and have opponent seats. If no
			// non-player filter already has exactly the opponent's seats and the last token was a
			// raise, a non-player call from those seats is appended.
			if (lastActionStreet > ActionStreets.PreFlop && enemyPositions.Count > 0)
			{
				Boolean addNextStreet = false;
				foreach (var act in collection.ActionSequence)
				{
					// A match needs the same count and every opponent seat present, so order does
					// not matter.
					if (act.IsPlayerHadToBeRecipient == false && act.Positions.Count == enemyPositions.Count && act.Positions.ContainsAll(enemyPositions))
					{
						addNextStreet = true;
						break;
					}
				}

				if (!addNextStreet)
				{
					// Only a final Raise gets the closing call. Other last actions leave the
					// sequence as it is.
					switch (curAction)
					{
						case TableActions.Raise:
							collection.ActionSequence.Add(new PlayerActionFilter() { ActionType = TableActions.Call, Positions = enemyPositions, IsPlayerHadToNOTBeRecipient = true }
								);
							break;
					}

				}
			}

			//Add a version with the mirrord False for BB. We should optimize this.
			if (positionString == "BvS")
			{
				// Copy with the player's filters set to BB and any other filter that has positions
				// set to SB. Filters with no positions stay unchanged.
				var collCopy = (PlayerActionFilterCollection)collection.Clone();
				collCopy.Description += " alleen op bb want paxen op sb.";
				for (int k4 = collCopy.ActionSequence.Count - 1; k4 >= 0; k4--)
				{
					if (collCopy.ActionSequence[k4].IsPlayerHadToBeRecipient)
					{
						collCopy.ActionSequence[k4].Positions = new List<ExactPreflopPosition> { ExactPreflopPosition.BigBlind };
					}
					else if (collCopy.ActionSequence[k4].Positions.Count > 0)
					{
						collCopy.ActionSequence[k4].Positions = new List<ExactPreflopPosition> { ExactPreflopPosition.SmallBlind };
					}
				}
				collections.Add(collCopy);


				// When the first filter is not the player's, a further copy is made from the
				// original: other filters get UTG through CO, the player's get UTG+1 through BTN.
				if (!collCopy.ActionSequence[0].IsPlayerHadToBeRecipient)
				{
					collCopy = (PlayerActionFilterCollection)collection.Clone();
					collCopy.Description += " alleen op sb want paxen op bb.";
					for (int k4 = collCopy.ActionSequence.Count - 1; k4 >= 0; k4--)
					{
						if (!collCopy.ActionSequence[k4].IsPlayerHadToBeRecipient)
						{
							collCopy.ActionSequence[k4].Positions = new List<ExactPreflopPosition> { ExactPreflopPosition.UnderTheGun, ExactPreflopPosition.UnderTheGunPlusOne, ExactPreflopPosition.UnderTheGunPlusTwo, ExactPreflopPosition.MiddlePosition, ExactPreflopPosition.MiddlePositionTwo, ExactPreflopPosition.MiddlePositionThree, ExactPreflopPosition.Cutoff };
						}
						else
						{
							collCopy.ActionSequence[k4].Positions = new List<ExactPreflopPosition> { ExactPreflopPosition.UnderTheGunPlusOne, ExactPreflopPosition.UnderTheGunPlusTwo, ExactPreflopPosition.MiddlePosition, ExactPreflopPosition.MiddlePositionTwo, ExactPreflopPosition.MiddlePositionThree, ExactPreflopPosition.Cutoff, ExactPreflopPosition.Button };
						}
					}
					collections.Add(collCopy);
				}
			}

			//Add a version with the mirrord False for BB. We should optimize this.
			if (positionString == "SvB")
			{
				// The mirror of BvS: the player's filters go to SB and other filters with
				// positions go to BB.
				var collCopy = (PlayerActionFilterCollection)collection.Clone();
				collCopy.Description += " alleen op bb want paxen op sb.";
				for (int k4 = collCopy.ActionSequence.Count - 1; k4 >= 0; k4--)
				{
					if (collCopy.ActionSequence[k4].IsPlayerHadToBeRecipient)
					{
						collCopy.ActionSequence[k4].Positions = new List<ExactPreflopPosition> { ExactPreflopPosition.SmallBlind };
					}
					else if (collCopy.ActionSequence[k4].Positions.Count > 0)
					{
						collCopy.ActionSequence[k4].Positions = new List<ExactPreflopPosition> { ExactPreflopPosition.BigBlind };
					}
				}
				collections.Add(collCopy);


				// The condition here is the opposite of BvS: the extra copy is made only when the
				// first filter is the player's.
				if (collCopy.ActionSequence[0].IsPlayerHadToBeRecipient)
				{
					collCopy = (PlayerActionFilterCollection)collection.Clone();
					collCopy.Description += " alleen op sb want paxen op bb.";
					for (int k4 = collCopy.ActionSequence.Count - 1; k4 >= 0; k4--)
					{
						if (collCopy.ActionSequence[k4].IsPlayerHadToBeRecipient)
						{
							collCopy.ActionSequence[k4].Positions = new List<ExactPreflopPosition> { ExactPreflopPosition.UnderTheGun, ExactPreflopPosition.UnderTheGunPlusOne, ExactPreflopPosition.UnderTheGunPlusTwo, ExactPreflopPosition.MiddlePosition, ExactPreflopPosition.MiddlePositionTwo, ExactPreflopPosition.MiddlePositionThree, ExactPreflopPosition.Cutoff };
						}
						else
						{
							collCopy.ActionSequence[k4].Positions = new List<ExactPreflopPosition> { ExactPreflopPosition.UnderTheGun, ExactPreflopPosition.UnderTheGunPlusOne, ExactPreflopPosition.UnderTheGunPlusTwo, ExactPreflopPosition.MiddlePosition, ExactPreflopPosition.MiddlePositionTwo, ExactPreflopPosition.MiddlePositionThree, ExactPreflopPosition.Cutoff, ExactPreflopPosition.Button };
						}
					}
					collections.Add(collCopy);
				}
			}


			//Return
			definition.Tags.Add(name.ToString().Trim());

			// Element 0 is always the parsed collection. Copies follow only for BvS and SvB.
			// GenerateDefinition's raise bounds and scatter check read element 0.
			return collections;
		}

		/// <summary>
		/// Genereert een list voor actiescreens postflop.
		/// </summary>
		public List<PlayerActionFilterCollection> GetPostflopActions(String action, Boolean isVersusHero, ReadDescription definition, ActionStreets street)
		{
			//Name
			var name = new StringBuilder("");

			//Parts
			PlayerActionFilterCollection collection = new PlayerActionFilterCollection();
			// Postflop parsing works like the preflop parser but without positions. The code alone
			// decides the filters, and the result holds exactly one collection.
			collection.Description = action;
			if (isVersusHero)
				collection.Description += " vs HERO.";

			// Condition phrases are collected separately and appended to the tag after all action
			// words.
			StringBuilder rv = new StringBuilder();
			// The index is advanced before the switch, so inside a case it already points at the
			// next character.
			int action1Begin = 0;
			// Counting starts at 0 here, not 1. A first call or fold therefore gets a "Bet or
			// Raise as first" filter in CreateFilter.
			int raisecount = 0;
			int neededRaises = 0;

			//My self
			List<ExactPreflopPosition> myPositions = new List<ExactPreflopPosition>();
			List<ExactPreflopPosition> enemyPositions = new List<ExactPreflopPosition>();
			while (action1Begin < action.Length)
			{

				char currentAction = action[action1Begin];
				TableActions curAction = TableActions.Raise;
				// Consumes the token character.
				action1Begin++;

				Boolean isMulti = false;
				switch (currentAction)
				{
					case 'X':
						if (name.Length > 0)
							name.Append(" and ");
						name.Append("C");
						name.Append("heck");
						curAction = TableActions.Check;
						break;
					// 'M' is a check passed as the targeter flag, which marks the player as last
					// preflop raiser. It skips the two characters after it.
					case 'M':
						if (name.Length > 0)
							name.Append(" and ");
						name.Append("C");
						name.Append("heck");
						curAction = TableActions.Check;
						isMulti = true;
						action1Begin += 2;

						break;
					case 'B':
						if (name.Length > 0)
							name.Append(" and ");
						name.Append("b");
						name.Append("et");
						raisecount = 1;
						neededRaises = 1;
						curAction = TableActions.Bet;
						break;
					// Adds a check by the last preflop raiser that must not have happened, then a
					// bet.
					case 'D':
						if (name.Length > 0)
							name.Append(" and ");
						name.Append("d");
						name.Append("on");
						collection.ActionSequence.Add(new PlayerActionFilter() { IsActionHadToNotHappen = true, ActionType = TableActions.Check, IsPlayerHadToBeLastPreflopRaiser = true });
						raisecount = 1;
						neededRaises = 1;
						curAction = TableActions.Bet;
						break;
					case 'F':
						if (name.Length > 0)
						{
							name.Append(" and ");
						}
						name.Append("f");
						name.Append("old");
						// " finally" is added only when the whole code is the single character
						// "F".
						if (action.Length == 1)
						{
							name.Append(" finally");
						}
						curAction = TableActions.Fold;
						neededRaises += 1;
						break;
					case 'C':

						// "CB" is read as a bet with the targeter flag and consumes the 'B'.
						// Otherwise 'C' is a call.
						if (action.Length > action1Begin && action[action1Begin] == 'B')
						{
							if (name.Length > 0)
							{
								name.Append(" and ");
							}
							name.Append("b");
							name.Append("et");
							raisecount = 1;
							neededRaises = 1;
							curAction = TableActions.Bet;
							isMulti = true;
							action1Begin += 1;
							break;
						}

						if (name.Length > 0)
						{
							name.Append(" and ");
						}
						name.Append("cheC");
						name.Append("k");
						curAction = TableActions.Call;
						if (action.Length == 1)
						{
							rv.Append(" finally");
						}

						neededRaises += 1;


						break;

					// Unlike preflop, raisecount is not reset here. With curAction still Raise,
					// the increment below continues from the previous token.
					case 'R':

						if (name.Length > 0)
						{
							name.Append(" and ");
						}
						else
						{
							name.Append("r");
						}
						name.Append("aise");
						neededRaises = 2;
						break;
					// The digit tokens behave as in preflop: curAction stays Raise, neededRaises
					// is set, and the next character is skipped.
					case '3':
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old 3");
						neededRaises = 3;
						action1Begin++;
						break;
					case '4':
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old too much");
						neededRaises = 4;
						action1Begin++;
						break;
					case '5':
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old still");
						neededRaises = 5;
						action1Begin++;
						break;
					case '6':
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old too");
						neededRaises = 6;
						action1Begin++;
						break;
					case '7':
						if (name.Length > 0)
							name.Append(" and ");
						else
							name.Append("F");
						name.Append("old ififif");
						neededRaises = 7;
						action1Begin++;
						break;
					// The character was already consumed above, so it is skipped with no filters.
					default:
						continue;
				}





				// "GA" and then "GnA" right after a token set the check condition for CreateFilter
				// and are consumed.
				Boolean check = false;
				if (action.Length > action1Begin + 1 && (action.Substring(action1Begin, 2) == "GA"))
				{
					rv.Append(" after improve hand");
					action1Begin += 2;
					check = true;
				}

				if (action.Length > action1Begin + 2 && (action.Substring(action1Begin, 3) == "GnA"))
				{
					rv.Append(" without improve hand");
					action1Begin += 3;
					check = true;
				}

				// Two characters must remain, so a final 'X', as in "BX", is read as a check token
				// instead. In "BXC" it is consumed here and adds a no-check filter for the last
				// preflop raiser.
				if (action.Length > action1Begin + 1 && (action.Substring(action1Begin, 1) == "X"))
				{
					rv.Append(" when player behind didn't act");
					action1Begin += 1;
					collection.ActionSequence.Add(new PlayerActionFilter() { IsActionHadToNotHappen = true, ActionType = TableActions.Check, IsPlayerHadToBeLastPreflopRaiser = true });
				}

				// Nothing follows the marker characters: '*', 'N' and 'A' have no case, so they
				// are skipped.
				Boolean? isAct = null;
				// "*A" / "*NA" are only looked up, not skipped, so their characters are then read
				// as tokens themselves.
				if (action.IndexOf("*A") == action1Begin)
				{
					isAct = true;
					name.Append(" allin");
				}
				if (action.IndexOf("*NA") == action1Begin)
				{
					isAct = false;
					name.Append(" notallin");
				}

				// Raise-type tokens advance the counter before filters are built.
				if (curAction == TableActions.Raise)
				{
					raisecount += 1;
				}
				// isMulti becomes the targeter flag and the GA/GnA flag becomes the check
				// condition.
				collection.ActionSequence.AddRange(CreateFilter(curAction, myPositions, enemyPositions, isVersusHero, neededRaises, raisecount, isMulti, check, isAct, action));
				raisecount = neededRaises;
			}
			var rv2 = new List<PlayerActionFilterCollection>();
			rv2.Add(collection);
			// The condition phrases are appended after the action words to form one tag.
			name.Append(rv);
			definition.Tags.Add(name.ToString().Trim());
			return rv2;
		}

		/// <summary>
		/// Creates a filter
		/// </summary>
		private List<PlayerActionFilter> CreateFilter(TableActions action, List<ExactPreflopPosition> myPositions, List<ExactPreflopPosition> enemyPositions, Boolean isVersusHero, Int32 neededRaises, int raisecount, Boolean actionIsTargetter, Boolean checkCondition, Boolean? isAllin, String actionString)
		{
			//Rv
			List<PlayerActionFilter> rv = new List<PlayerActionFilter>();

			//Ascending for counter raise wissens
			if (action.In(new TableActions[] { TableActions.Bet, TableActions.Call }))
				raisecount += 1;

			//Ascending for counter raise wissens
			while (raisecount < neededRaises || action.In(new TableActions[] { TableActions.Bet, TableActions.Call }))
			{
				// Each pass builds one opponent filter that must precede the player's action. Bet
				// and Call first raise the count and then make exactly one pass. Other actions
				// loop until raisecount reaches neededRaises. Example: a preflop '3' arrives with
				// raisecount 2 and needed 3, so one "2th time" raise by the opponent comes before
				// the player's raise.
				PlayerActionFilter raiseFilter = new PlayerActionFilter();
				// At count 0 or 1 the filter is a first bet. Example: postflop "C" arrives with
				// count 0, which rises to 1, so a bet precedes the call. With the check condition
				// set, that bet must come from the last preflop raiser.
				if (raisecount <= 1)
				{
					raiseFilter.ActionType = TableActions.Bet;
					raiseFilter.Description = "Bet or Raise as first";
					if (checkCondition)
						raiseFilter.IsPlayerHadToBeLastPreflopRaiser = true;
				}
				else
				{
					raiseFilter.ActionType = TableActions.Raise;
					if (raisecount == 1)
						raiseFilter.Description = "Player before has to raise but that's it";
					else
						raiseFilter.Description = raisecount + "th time";


				}
				// Only the filter that reaches neededRaises gets the opponent seats. Earlier
				// filters keep their default positions.
				raisecount += 1;
				if (raisecount >= neededRaises)
					raiseFilter.Positions = enemyPositions;

				Boolean handled = true;
				// A Bet pre-filter is dropped when the player has seats, the opponent has none,
				// and the action code is not exactly "SvB".
				if (action == TableActions.Bet && myPositions.Count > 0 && enemyPositions.Count == 0 && actionString != "SvB")
				{
					handled = false;
				}
				if (handled)
					rv.Add(raiseFilter);

				if (action.In(new TableActions[] { TableActions.Bet, TableActions.Call }))
					break;
			}

			// The limp is mapped to Call only after the loop, so the loop above treated it as
			// neither Bet nor Call.
			if (action == TableActions.LimpSpecial)
				action = TableActions.Call;

			//Finally

			PlayerActionFilter first = new PlayerActionFilter();
			first.ActionType = action;
			first.Positions = myPositions;
			first.IsPlayerHadToBeRecipient = true;
			if (action == TableActions.Raise)
			{
				// Two or fewer needed raises is described as a single raise. Higher counts show
				// the number.
				if (neededRaises <= 2)
					first.Description = "Raise only once.";
				else
					first.Description = neededRaises.ToString() + "th time.";

			}
			else
			{
				first.Description = (action).ToString();

				// For non-raise actions, the targeter flag requires the player to be the last
				// preflop raiser.
				if (actionIsTargetter)
					first.IsPlayerHadToBeLastPreflopRaiser = true;

				// A check or bet with the condition set is preceded by a check from someone else
				// who was last preflop raiser.
				if (first.ActionType.In(new TableActions[] { TableActions.Check, TableActions.Bet }) && checkCondition == true)
					rv.Add(new PlayerActionFilter() { ActionType = TableActions.Check, IsPlayerHadToBeLastPreflopRaiser = true, IsPlayerHadToNOTBeRecipient = true });

			}

			// null leaves both all-in flags unset.
			if (isAllin == true)
				first.IsActionAllin = true;
			if (isAllin == false)
				first.IsActionNotAllin = true;

			// The player's own filter is always the last entry, so the result never comes back
			// empty.
			rv.Add(first);

			return rv;
		}
	}
}
