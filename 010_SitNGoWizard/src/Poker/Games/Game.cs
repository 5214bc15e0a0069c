/*
 * Models one preflop sit-and-go hand for push-or-fold analysis. Validate first puts the game in a
 * fixed form: players sorted into acting order, button and blinds assigned, antes spread, missing
 * actions filled in and hole cards normalized. The tree of opponent actions is then built lazily
 * around a single hero-push node. Equity for pushing and for folding is computed from that one
 * shared tree: the fold view is produced by hiding the push node and showing it again afterwards.
 * Results are cached per hole-card string until ResetAnalysis clears the tree, the caches and the
 * validated flag. Further members edit seats, compute side pots and winners, compare games, and
 * write text or XML dumps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using SitNGoWizard.Collections.Tree;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.UI;
using SitNGoWizard.Poker.Analysis;
using SitNGoWizard.Poker.Analysis.EquityModels;
using SitNGoWizard.Poker.Players;
using SitNGoWizard.Poker.OpponentModels;
using SitNGoWizard.UI;
using SitNGoWizard.Utilities;
using SitNGoWizard.Utilities.HandEvaluator;
using HoldemManager.Infrastructure;
using HoldemManager.Core.Enums.SitNGoWizard;
using HoldemManager.Core.Enums.Services.Poker;
namespace SitNGoWizard.Poker.Games {
	/// <summary>
	/// Game.cs
	/// </summary>
	public class Game : AbstractGame, IComparable<IGame> {
		/// <summary>
		/// A Collections.Comparer&lt;IPlayer&gt;  object.
		/// </summary>
		private static PlayerStackComparer _playerStackComparer = new PlayerStackComparer();

		/// <summary>
		/// Position labels used as default player names; AutoRenamePlayers also treats these
		/// labels, and any name that starts with the UTG label, as generated names that it may
		/// overwrite.
		/// </summary>
		private const string POS_UnderTheGun = "UTG";
		private const string POS_CutOff = "Cut Off";
		private const string POS_Button = "Button";
		private const string POS_SmallBlind = "Small Blind";
		private const string POS_BigBlind = "Big Blind";

		/// <summary>
		/// Ordering key that CompareTo checks first when both games are Game instances.
		/// </summary>
		private int _index;
		private int _maxPlayerCount;
		/// <summary>
		/// Cached result of FirstToActPlayer; nothing in this class resets it once it is set.
		/// </summary>
		private IPlayer _firstPlayerToAct;
		private bool _customGame;
		/// <summary>
		/// Mask passed to HandRange.GetLongDescription; ResetAnalysis sets it back to null.
		/// </summary>
		private bool[,] _heroHandRangeMask;
		private string _heroHoleCardsString;

		/// <summary>
		/// The root node of the action tree.
		/// </summary>
		protected DTreeNode<IActionData> _playerActionRoot = null;
		/// <summary>
		/// The hero push node.
		/// </summary>
		protected DTreeNode<IActionData> _heroPushActionNode = null;
		/// <summary>
		/// Memo for FindPlayerByName, keyed by the name that was asked for, which can be an
		/// abbreviated name.
		/// </summary>
		private Dictionary<string, IPlayer> _playerNames;
		/// <summary>
		/// Each dirty flag forces its equity to be recomputed even when the hole cards match the
		/// cached ones; both are set again by ResetAnalysis.
		/// </summary>
		private bool equityPushDirty = true;
		private bool equityFoldDirty = true;
		/// <summary>
		/// The hole-card strings and values of the last successful push and fold computations,
		/// compared against the holeCards argument on each call.
		/// </summary>
		private string equityPushHoleCards;
		private double equityPushValue;
		private string equityFoldHoleCards;
		private double equityFoldValue;
		/// <summary>
		/// Upper bound on how far the jitter helpers move an include range (0.10 = 10 percent of
		/// hands), and the grid step their results are rounded to.
		/// </summary>
		private double _jitterMax = 0.10;
		private double _jitterStep = 0.02;
		/// <summary>
		/// Created on the first JitterHandRanges call and reused afterwards, so later jitters
		/// continue the same random sequence.
		/// </summary>
		private Random _random;

		/// <summary>
		/// Snapshot list behind IPlayers, filled once on first access.
		/// </summary>
		private List<IPlayer> _eomPlayers;
		/// <summary>
		/// Set by Validate(List) before its checks run and cleared only by ResetAnalysis; the
		/// equity methods test it to skip repeated validation.
		/// </summary>
		private bool validated = false;

		private PlayerPositionComparer _playerPositionComparer;


		/// <summary>
		/// Initializes a new instance of the Game class.
		/// </summary>
		public Game()
			: base() {
			Name = string.Empty;
			_index = 0;
			tournament = null;
			_maxPlayerCount = 0;
			_bigBlind = 0;
			_smallBlind = 0;
			_ante = 0;
			_firstPlayerToAct = null;
			_boardCards = null;
			Hero = null;
			_heroHandRangeMask = null;
			_customGame = false;
			Flags = GameFlags.None;
			HandSource = HandSources.Unknown;
			_heroHoleCardsString = string.Empty;
			_startTime = DateTime.MinValue;
			HasPlayersSittingOut = false;
			OpponentModelLevelOfDetail = 0;
			// The player list and name cache start empty; players are added later through
			// AddPlayer, InsertPlayer or the copy constructor.
			_players = new List<IPlayer>();
			_playerNames = new Dictionary<string, IPlayer>();
		}

		/// <summary>
		/// Initializes a new instance of the Game class.
		/// </summary>
		/// <param name="tournament">A Tournament object.</param>
		/// <param name="src">A Game object.</param>
		public Game(ISWTournament tournament, IGame src)
			: this() {
			Name = src.Name;
			this.tournament = tournament;
			_smallBlind = src.SmallBlind;
			_bigBlind = src.BigBlind;
			_ante = src.Ante;
			Flags = src.Flags;
			HandSource = src.HandSource;
			IsFinalTable = src.IsFinalTable;
			_heroHoleCardsString = src.HeroHoleCardsForAnalysis;
			_fileName = src.FileName;
			_boardCards = new List<string>(src.BoardCards);
			HasPlayersSittingOut = src.HasPlayersSittingOut;
			HandDetails = src.HandDetails;
			OpponentModelLevelOfDetail = src.OpponentModelLevelOfDetail;
			_players = new List<IPlayer>();
			_playerNames = new Dictionary<string, IPlayer>();
			// Each source player is cloned into this game. Hero, button and blind roles are
			// carried over by reference identity with the source player, so a role that points to
			// a player outside src.Players stays unset here.
			foreach (IPlayer sourcePlayer in src.Players.ToList()) {
				IPlayer player = new Player(this, sourcePlayer);
				player.HoleCards = sourcePlayer.HoleCards;
				_players.Add(player);
				if (src.Hero == sourcePlayer) {
					Hero = player;
				}
				if (src.ButtonPlayer == sourcePlayer) {
					ButtonPlayer = player;
				}
				if (src.BigBlindPlayer == sourcePlayer) {
					BigBlindPlayer = player;
				}
				if (src.SmallBlindPlayer == sourcePlayer) {
					SmallBlindPlayer = player;
				}
			}
			// Only street 0 (preflop) is copied. Player actions are rebound to the cloned players
			// by name; other actions become plain GameActions of the same type.
			for (int street = 0; street < 1; street++) {
				for (int i = 0; i < src.Actions[street].Count; i++) {
					IAction srcAction = src.Actions[street][i];
					if (srcAction is IPlayerAction) {
						IPlayer newPlayer = FindPlayerByName(((IPlayerAction)srcAction).Player.Name);
						Actions[street].Add(new GamePlayerAction(newPlayer, (IPlayerAction)srcAction));
					}
					else {
						Actions[street].Add(new GameAction(this, srcAction.ActionType));
					}
				}
			}
			// Hand-range overrides are copied entry by entry, keyed by tree path, so later edits
			// here do not change the source dictionary.
			foreach (string key in src.OverriddenHandRanges.Keys) {
				OverriddenHandRanges[key] = src.OverriddenHandRanges[key];
			}
		}

		/// <summary>
		/// Gets or sets the MaximumQualifiedEffectiveStackSizeInBigBlinds property.
		/// </summary>
		public static int MaximumQualifiedEffectiveStackSizeInBigBlinds { get; set; }
		/// <summary>
		/// Gets or sets the Index property.
		/// </summary>
		public int Index {
			get {
				return _index;
			}
			set {
				_index = value;
			}
		}
		/// <summary>
		/// Gets or sets the MaxPlayerCount property.
		/// </summary>
		public int MaxPlayerCount {
			get {
				return _maxPlayerCount;
			}
			set {
				_maxPlayerCount = value;
			}
		}
		/// <summary>
		/// Gets the HeroIndex property.
		/// </summary>
		public int HeroIndex {
			get {
				return Hero.Index;
			}
		}
		/// <summary>
		/// A Player object with the first action.
		/// </summary>
		override public IPlayer FirstToActPlayer {
			get {
				// The result is computed only once. From then on the cached player is returned
				// even if actions or seats change.
				if (_firstPlayerToAct == null) {
					if (2 <= Players.Count) {
						if (0 < Actions[0].Count) {
							IPlayerAction playerAction;
							// This will find the first player to bet preflop
							foreach (IAction iAction in Actions[0]) {
								if (iAction is IPlayerAction) {
									playerAction = iAction as IPlayerAction;
									// Ante, blind and chip-collection posts are skipped, so the
									// first voluntary preflop action, a fold included, names the
									// first actor.
									if ((ActionType.Ante != iAction.ActionType) &&
										(ActionType.SmallBlind != iAction.ActionType) &&
										(ActionType.BigBlind != iAction.ActionType) &&
										(ActionType.CollectChips != iAction.ActionType)) {
										_firstPlayerToAct = playerAction.Player;
										break;
									}
								}

							}
						}
						else if ((BigBlindPlayer != null) && (string.Empty != BigBlindPlayer.Name)) {
							IPlayer bbPlayer = BigBlindPlayer;
							if (bbPlayer == null) {
								return null;
							}
							int bbSeat = bbPlayer.Seat;
							int seatOfActorImmediatelyAfterBigBlind = Int32.MaxValue;
							// Takes the first player in list order whose seat is higher than the
							// big blind's seat; the break stops the search at that player.
							foreach (IPlayer player in _players) {
								if (player.Seat > bbSeat) {
									if (player.Seat < seatOfActorImmediatelyAfterBigBlind) {
										seatOfActorImmediatelyAfterBigBlind = player.Seat;
										_firstPlayerToAct = player;
										break;
									}
								}
							}
							// When no seat is higher than the big blind's, play wraps around the
							// table. Because the bound is still Int32.MaxValue, the first listed
							// player is taken.
							if (Int32.MaxValue == seatOfActorImmediatelyAfterBigBlind) {
								foreach (IPlayer player in _players) {
									if (player.Seat < seatOfActorImmediatelyAfterBigBlind) {
										seatOfActorImmediatelyAfterBigBlind = player.Seat;
										_firstPlayerToAct = player;
										break;
									}
								}
							}
						}
					}
					// Fallback by table size: heads-up the small blind acts first, or the other
					// player when only the big blind is known. Three-handed it is the player who
					// holds neither blind. Other counts leave the result null.
					if (_firstPlayerToAct == null) {
						switch (Players.Count) {
							case 2:
								if (SmallBlindPlayer != null) {
									_firstPlayerToAct = SmallBlindPlayer;
								}
								else if (BigBlindPlayer != null) {
									foreach (IPlayer player in Players) {
										if (player != BigBlindPlayer) {
											_firstPlayerToAct = player;
											break;
										}
									}
								}
								break;
							case 3:
								if ((SmallBlindPlayer != null) && (BigBlindPlayer != null)) {
									foreach (IPlayer player in Players) {
										if ((player != SmallBlindPlayer) && (player != BigBlindPlayer)) {
											_firstPlayerToAct = player;
											break;
										}
									}
								}
								break;
						}
					}
				}
				return _firstPlayerToAct;
			}
		}
		/// <summary>
		/// Converts this.BoardCards to a string object.
		/// </summary>
		/// <returns>A string object of the board cards.</returns>
		public string BoardCardsToString {
			get {
				StringBuilder sb = new StringBuilder();
				foreach (string card in BoardCards) {
					sb.Append(card);
				}
				return sb.ToString();
			}
		}
		/// <summary>
		/// Gets the FileOffset property.
		/// </summary>
		public int FileOffset {
			get {
				return 0;
			}
		}
		/// <summary>
		/// Gets or sets the CustomGame property.
		/// </summary>
		public bool CustomGame {
			get {
				return _customGame;
			}
			set {
				_customGame = value;
			}
		}
		/// <summary>
		/// Gets the EquityPush property.
		/// </summary>
		override public double EquityPush {
			get {
				// Uses the hero's current hole cards; the result is cached by ComputeEquityPush
				// under that string.
				return ComputeEquityPush(DeckUtil.CardsToString(Hero.HoleCards));
			}
		}
		/// <summary>
		/// Gets the EquityFold property.
		/// </summary>
		override public double EquityFold {
			get {
				return ComputeEquityFold(DeckUtil.CardsToString(Hero.HoleCards));
			}
		}
		/// <summary>
		/// Computes the hero equity for pushing, given the specified hole cards.
		/// </summary>
		/// <returns>The hero equity for pushing.</returns>
		/// <param name="holeCards">A string of 4 characters (rank+suit) representing the hero's hole cards</param>
		override public double ComputeEquityPush(string holeCards) {
			// Recomputes only when the cache is dirty or different hole cards are asked for. If an
			// exception is logged, the dirty flag stays set, so the next call tries again and the
			// previous value is returned meanwhile.
			if (equityPushDirty || (equityPushHoleCards != holeCards)) {
				try {
					if (!validated) {
						Validate();
					}
					Tournament.Validate();
					// The push node stays null when tree building stopped early, for example with
					// more than five active opponents before the hero. In that case 0.0 is
					// returned and nothing is cached.
					if (HeroPushActionNode == null) {
						return 0.0;
					}
					// The push equity is read from the hero-push node itself, so it is made
					// visible before ComputeEquity runs.
					HeroPushActionNode.Visible = true;
					HeroHoleCardsForAnalysis = holeCards;
					// Payouts are given to the shared equity model manager only when the
					// tournament defines at least one.
					if ((Tournament.Payouts != null) && (0 < Tournament.Payouts.Count)) {
						EquityModelManager.Instance.Payouts = Tournament.Payouts.ToArray();
					}
					equityPushValue = HeroPushActionNode.Value.ComputeEquity();
					equityPushHoleCards = holeCards;
					equityPushDirty = false;
				}
				catch (Exception ex) {
					HMLogger.Instance.Log(ex);
				}
			}
			return equityPushValue;
		}
		/// <summary>
		/// Computes the hero equity for folding, given the specified hole cards.
		/// </summary>
		/// <returns>The hero equity for folding.</returns>
		/// <param name="holeCards">A string of 4 characters (rank+suit) representing the hero's hole cards</param>
		override public double ComputeEquityFold(string holeCards) {
			if (equityFoldDirty || (equityFoldHoleCards != holeCards)) {
				try {
					if (!validated) {
						Validate();
					}
					Tournament.Validate();
					if (HeroPushActionNode == null) {
						return 0.0;
					}
					// Fold equity is taken from the tree root while the hero-push subtree is
					// hidden, so only branches in which the hero folds are counted. The push node
					// is shown again right after.
					HeroPushActionNode.Visible = false;
					HeroHoleCardsForAnalysis = holeCards;
					if ((Tournament.Payouts != null) && (0 < Tournament.Payouts.Count)) {
						EquityModelManager.Instance.Payouts = Tournament.Payouts.ToArray();
					}
					equityFoldValue = PlayerActionRoot.Value.ComputeEquity();
					HeroPushActionNode.Visible = true;
					equityFoldHoleCards = holeCards;
					equityFoldDirty = false;
				}
				catch (Exception ex) {
					HMLogger.Instance.Log(ex);
				}
			}
			return equityFoldValue;
		}
		/// <summary>
		/// Gets the PlayerActionRoot property.
		/// </summary>
		override public DTreeNode<IActionData> PlayerActionRoot {
			get {
				// The first read builds the push branch and then the fold branch; the fold branch
				// depends on the hero-push node created by the first call.
				if (_playerActionRoot == null) {
					InitializeHeroPushTree();
					InitializeHeroFoldTree();
				}
				return _playerActionRoot;
			}
		}
		/// <summary>
		/// Gets the HeroPushActionNode property.
		/// </summary>
		override public DTreeNode<IActionData> HeroPushActionNode {
			get {
				if (_heroPushActionNode == null) {
					InitializeHeroPushTree();
					InitializeHeroFoldTree();
				}
				return _heroPushActionNode;
			}
		}
		/// <summary>
		/// Gets the GlobalProbability property.
		/// </summary>
		override public double GlobalProbability {
			get {
				return 1.0;
			}
		}

		/// <summary>
		/// Gets the hero hand range percentage.
		/// </summary>
		/// <returns>Hero hand range percentage</returns>
		override public double GetHeroHandRange(bool isFinalTable) {
			// Both hand-range helpers work on HandEquities, so the values depend on which equities
			// have been filled in before the call.
			return HandRange.GetPercentage(HandEquities, isFinalTable);
		}
		/// <summary>
		/// Gets the hero hand range description.
		/// </summary>
		/// <returns>Hero hand range description</returns>
		override public string GetHeroHandRangeDescription(bool isFinalTable) {
			return HandRange.GetLongDescription(HandEquities, isFinalTable);
		}
		/// <summary>
		/// Get an array of strings that rank the hero hand in descending equity order.
		/// </summary>
		/// <returns>Array of ranked hands</returns>
		override public string[] GetHeroHandRanking(bool isFinalTable) {
			List<string> list = new List<string>();
			// A ranking is produced only for quiz hands whose HandEquities holds every unique
			// starting hand. Otherwise the array is empty.
			if ((HandSources.Quiz == this.HandSource) && (this.HandEquities != null) && (DeckUtil.UNIQUE_HAND_COUNT == this.HandEquities.Keys.Count)) {
				IEnumerable<string> result = (from e in this.HandEquities.Values
								where e.IsFinalTable == this.IsFinalTable
								select e.Hand);
				list = result.ToList();
				list.Sort(new HandEquityComparer(this));
			}
			return list.ToArray();
		}
		/// <summary>
		/// Iif the hero's stack is qualified to make decisions.
		/// </summary>
		/// <returns>true, if is qualified</returns>
		override public bool IsQualified {
			get {
				// Qualified means the hero's effective stack, in big blinds, is at most the limit
				// from the settings manager. For example, with a limit of 15, a 12 bb stack
				// qualifies and an 18 bb stack does not.
				return SWSettingsManager.Instance.MaximumQualifiedEffectiveStackSizeInBigBlinds >= Hero.EffectiveStackInBigBlinds;
			}
		}
		/// <summary>
		/// Gets the hero game status.
		/// </summary>
		/// <returns>Game status.</returns>
		/// <param name="holeCards">Hero's hole cards.</param>
		override public GameStatusDefs GetStatus(string holeCards) {
			// Validate runs before the qualification check because it sorts the players and
			// assigns blinds, which the hero's stack and action depend on.
			DateTime startTime = DateTime.Now;
			GameStatusDefs status = GameStatusDefs.None;
			try {
				Validate();
				if (!IsQualified || !CanAnalyze) {
					return GameStatusDefs.None;
				}
				// Only the stored hero cards are set here; the two equity calls below use the
				// holeCards argument and overwrite the stored value in turn.
				HeroHoleCardsForAnalysis = DeckUtil.CardsToString(Hero.HoleCards);
				// The gap between fold and push is rounded to 4 places so that tiny floating-point
				// noise does not flip the outcome at 0.
				double diff = Math.Round(ComputeEquityFold(holeCards) - ComputeEquityPush(holeCards), 4, MidpointRounding.AwayFromZero);
				// The edge is an allowed margin: differences inside plus or minus edge grade as
				// Ok.
				double edge = Edge.Instance.ComputeEdge(Hero);
				HMLogger.Instance.Log("diff=" + diff + ", edge=" + edge + ", ActionType=" + Hero.FirstAction.ActionType, Feature.SitNGoWizard);
				switch (Hero.FirstAction.ActionType) {
					case ActionType.Call:
					case ActionType.Push:
						// For a push or call, a push value higher than fold by more than edge gives
						// Good and a lower one gives Bad; inside ±edge it is Ok. The fold and
						// check cases below reverse this.
						if (0.0 >= diff) {
							status = diff < -edge ? GameStatusDefs.Good : GameStatusDefs.Ok;
						}
						else {
							status = diff < edge ? GameStatusDefs.Ok : GameStatusDefs.Bad;
						}
						break;
					// Raise and RaiseTo are graded exactly like push and call.
					case ActionType.Raise:
					case ActionType.RaiseTo:
						if (0.0 >= diff) {
							status = diff < -edge ? GameStatusDefs.Good : GameStatusDefs.Ok;
						}
						else {
							status = diff < edge ? GameStatusDefs.Ok : GameStatusDefs.Bad;
						}
						break;
					// For check and fold the grades are reversed. With edge 0.01, fold 0.32 and
					// push 0.30, diff is 0.02 and is at least edge, so folding grades Good; with
					// diff -0.02, folding grades Bad.
					case ActionType.Check:
						if (0.0 >= diff) {
							status = diff < -edge ? GameStatusDefs.Bad : GameStatusDefs.Ok;
						}
						else {
							status = diff < edge ? GameStatusDefs.Ok : GameStatusDefs.Good;
						}
						break;
					case ActionType.Fold:
						if (0.0 >= diff) {
							status = diff < -edge ? GameStatusDefs.Bad : GameStatusDefs.Ok;
						}
						else {
							status = diff < edge ? GameStatusDefs.Ok : GameStatusDefs.Good;
						}
						break;
					// Without a hero action there is nothing to grade, so the result is Ok.
					case ActionType.None:
					default:
						status = GameStatusDefs.Ok;
						break;
				}
			}
			catch (Exception ex) {
				HMLogger.Instance.Log(ex);
				status = GameStatusDefs.None;
			}
			finally {
				HMLogger.Instance.Log("Duration = " + (DateTime.Now - startTime).TotalMilliseconds.ToString("0") + " ms", Feature.SitNGoWizard);
			}
			return status;
		}
		/// <summary>
		/// Gets the hero recommendation.
		/// </summary>
		/// <returns>The recommendation.</returns>
		/// <param name="handEquity">An IhandEquity object.</param>
		override public ActionType GetRecommendation(IHandEquity handEquity) {
			if (!CanAnalyze) {
				return ActionType.None;
			}
			// The hero's actual action is the default; every branch below replaces it.
			ActionType recommendation = Hero.FirstAction.ActionType;
			double diff = handEquity.Diff;
			// The edge is rounded to four places, as in GetStatus, before being compared with the
			// precomputed Diff.
			double edge = Math.Round(Edge.Instance.ComputeEdge(Hero), 4, MidpointRounding.AwayFromZero);
			// With a non-negative edge, for example 0.02: a Diff of 0.03 gives Strong plus push or
			// call, a Diff of 0.01 gives plain push or call, and a Diff of -0.01 gives check or
			// fold.
			if (0.0 <= edge) {
				if (diff >= edge) {
					// Push is chosen when the hero's AllowableActions include the Push bit;
					// otherwise Call is used.
					recommendation = ActionType.Strong | ((ActionType.Push == (Hero.AllowableActions & ActionType.Push)) ? ActionType.Push : ActionType.Call);
				}
				else if (0.0 < diff) {
					recommendation = (ActionType.Push == (Hero.AllowableActions & ActionType.Push)) ? ActionType.Push : ActionType.Call;
				}
				else {
					recommendation = (ActionType.Check == (Hero.AllowableActions & ActionType.Check)) ? ActionType.Check : ActionType.Fold;
				}
			}
			else {
				// With a negative edge the bands move down. A non-negative Diff is Strong, a Diff
				// between edge and 0 is plain push or call, and below edge the choice follows the
				// hero's own action, with check or fold as the result.
				if (diff >= 0.0) {
					recommendation = ActionType.Strong | ((ActionType.Push == (Hero.AllowableActions & ActionType.Push)) ? ActionType.Push : ActionType.Call);
				}
				else if (diff >= edge) {
					recommendation = (ActionType.Push == (Hero.AllowableActions & ActionType.Push)) ? ActionType.Push : ActionType.Call;
				}
				else {
					switch (Hero.FirstAction.ActionType) {
						case ActionType.Call:
						case ActionType.Push:
							recommendation = (ActionType.Check == (Hero.AllowableActions & ActionType.Check)) ? ActionType.Check : ActionType.Fold;
							break;
						case ActionType.RaiseTo:
							recommendation = (ActionType.Check == (Hero.AllowableActions & ActionType.Check)) ? ActionType.Check : ActionType.Fold;
							break;
						case ActionType.Check:
							// A hero who already checked or folded keeps that action; any other
							// action is mapped to check when allowed, else fold.
							recommendation = ActionType.Check;
							break;
						case ActionType.Fold:
							recommendation = ActionType.Fold;
							break;
						case ActionType.None:
						default:
							recommendation = (ActionType.Check == (Hero.AllowableActions & ActionType.Check)) ? ActionType.Check : ActionType.Fold;
							break;
					}
				}
			}
			return recommendation;
		}

		/// <summary>
		/// Collects opponent nodes that come before the hero in depth-first order, stopping at the
		/// hero-push node. With showPreHeroFolds it also inserts synthetic fold entries for earlier
		/// players who have no node, so the list follows seat order.
		/// </summary>
		private List<IUIAction> GetPreflopActions(bool showPreHeroFolds) {
			List<IUIAction> result = new List<IUIAction>();
			foreach (var nodeData in PlayerActionRoot.DepthFirstEnumerator) {
				if (HeroPushActionNode == nodeData.Node) {
					break;
				}
				if (ActionType.None != nodeData.ActionType) {
					result.Add(new UIOpponentAction(nodeData.Node.Path, nodeData));
				}
			}
			if (showPreHeroFolds) {
				int index = 0;
				foreach (IPlayer player in this.Players) {
					if (Hero == player) {
						break;
					}
					// A player counts as listed when some action path contains the player's name.
					// New folds go right after the last listed entry, which keeps their relative
					// order.
					IUIAction uiAction = result.Where(a => a.Action.Contains(player.Name)).FirstOrDefault();
					if (uiAction == null) {
						uiAction = new UIOpponentAction(
							"Root|" + player.Name,
							new PlayerActionData(player, ActionType.Fold, 0, true));
						result.Insert(index, uiAction);
						index++;
					}
					else {
						index = result.IndexOf(uiAction) + 1;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Gets the hero push actions.
		/// </summary>
		/// <returns>List of actions.</returns>
		/// <param name="showOvercalls">If set to <c>true</c> show overcalls.</param>
		/// <param name="showPreHeroFolds">If set to <c>true</c> show pre hero folds.</param>
		override public List<IUIAction> GetHeroPushActions(bool showOvercalls, bool showPreHeroFolds) {
			// Pre-hero actions come first, followed by visible, unpruned nodes below the push
			// node.
			List<IUIAction> uiActions = GetPreflopActions(showPreHeroFolds);
			try {
				HeroPushActionNode.Visible = true;
				foreach (IActionData nodeData in HeroPushActionNode.DepthFirstEnumerator) {
					int effectiveDepth = nodeData.EffectiveDepth;
					// The root, hidden and pruned nodes, and nodes before the hero are left out.
					if ((PlayerActionRoot != nodeData.Node) && nodeData.Node.Visible && !nodeData.Pruned && !nodeData.IsBeforeHero) {
						// In compatibility mode a node needs at least one outcome, and at most two
						// unless overcalls are shown. Otherwise a node passes when overcalls are
						// shown or it has at most three outcomes.
						if (((SWSettingsManager.Instance.Sw1CompatibilityMode) && (0 < nodeData.Outcomes.Count) && (showOvercalls || (2 >= nodeData.Outcomes.Count))) ||
							(!SWSettingsManager.Instance.Sw1CompatibilityMode && (showOvercalls || (3 >= nodeData.Outcomes.Count)))) {
							uiActions.Add(new UIOpponentAction(nodeData.Node.Path, nodeData));
						}
					}
				}
			}
			catch (Exception ex) {
				HMLogger.Instance.Log(ex);
			}
			return uiActions;
		}
		/// <summary>
		/// Gets the hero fold actions.
		/// </summary>
		/// <returns>List of actions.</returns>
		/// <param name="showOvercalls">If set to <c>true</c> show overcalls.</param>
		/// <param name="showPreHeroFolds">If set to <c>true</c> show pre hero folds.</param>
		override public List<IUIAction> GetHeroFoldActions(bool showOvercalls, bool showPreHeroFolds) {
			// The fold view lists the pre-hero actions, then a synthetic hero fold at the push
			// node's path, then the visible opponent nodes of the tree with the push subtree
			// hidden.
			List<IUIAction> uiActions = GetPreflopActions(showPreHeroFolds);
			try {
				uiActions.Add(new UIOpponentAction(HeroPushActionNode.Path, new PlayerActionData(Hero, ActionType.Fold, 0)));
				HeroPushActionNode.Visible = false;
				foreach (IActionData nodeData in PlayerActionRoot.DepthFirstEnumerator) {
					if ((PlayerActionRoot != nodeData.Node) && nodeData.Node.Visible && !nodeData.IsHero) {
						// Compatibility mode also lists nodes before the hero that have outcomes.
						// Without it those nodes are skipped, because the pre-hero list already
						// covers them.
						if (SWSettingsManager.Instance.Sw1CompatibilityMode) {
							if (nodeData.IsBeforeHero) {
								if (0 < nodeData.Outcomes.Count) {
									uiActions.Add(new UIOpponentAction(nodeData.Node.Path, nodeData));
								}
							}
							else if (showOvercalls) {
								if (0 < nodeData.Outcomes.Count) {
									uiActions.Add(new UIOpponentAction(nodeData.Node.Path, nodeData));
								}
							}
							else if ((0 < nodeData.Outcomes.Count) && (2 >= nodeData.Outcomes.Count)) {
								uiActions.Add(new UIOpponentAction(nodeData.Node.Path, nodeData));
							}
						}
						else if (!nodeData.IsBeforeHero) {
							if (showOvercalls) {
								if (0 < nodeData.Outcomes.Count) {
									uiActions.Add(new UIOpponentAction(nodeData.Node.Path, nodeData));
								}
							}
							else if ((0 < nodeData.Outcomes.Count) && (3 >= nodeData.Outcomes.Count)) {
								uiActions.Add(new UIOpponentAction(nodeData.Node.Path, nodeData));
							}
						}
					}
				}
				// Visibility is restored so that later equity and UI calls see the push branch
				// again.
				HeroPushActionNode.Visible = true;
			}
			catch (Exception ex) {
				HMLogger.Instance.Log(ex);
			}
			return uiActions;
		}
		/// <summary>
		/// Gets the opponent hand range corresponding to an action specified by path.
		/// </summary>
		/// <returns>The opponent hand range corresponding to an action specified by path.</returns>
		/// <param name="path">An action path.</param>
		public override IHandRange GetOpponentHandRange(string path) {
			IHandRange handRange = null;
			DTreeNode<IActionData> node = PlayerActionRoot.FindNodeByPath(path);
			if (node != null) {
				// A copy of the node's hand range is returned, so changing it does not alter the
				// tree.
				handRange = new HandRange(node.Value.HandRange);
			}
			return handRange;
		}
		private int LastStreetIndex {
			// Returns the highest street index, from 3 (river) down to 0, that has any actions; a
			// game with no actions gives 0.
			get {
				int lastStreetIndex = 0;
				for (int streetIndex = 3; 0 <= streetIndex; streetIndex--) {
					if (0 < Actions[streetIndex].Count) {
						lastStreetIndex = streetIndex;
						break;
					}
				}
				return lastStreetIndex;
			}
		}
		private void ClearPlayerIndexes() {
			// Called after every insert, removal or sort of the player list so that each player
			// drops its stored index.
			foreach (IPlayer player in Players) {
				player.ClearIndex();
			}
		}
		private double JitterMax {
			get {
				return _jitterMax;
			}
			set {
				_jitterMax = value;
			}
		}
		private double JitterStep {
			get {
				return _jitterStep;
			}
			set {
				_jitterStep = value;
			}
		}

		/// <summary>
		/// Assigns a random hand range to each hand range override
		/// </summary>
		public void JitterHandRanges() {
			// All overrides are replaced. Each editable opponent node under the hero-push node
			// gets a random include range near its current one.
			this.OverriddenHandRanges.Clear();
			foreach (IActionData nodeData in HeroPushActionNode.DepthFirstEnumerator) {
				if (!nodeData.IsHero && nodeData.IsEditable) {
					double inc = nodeData.HandRange.IncludeRange;
					// The jitter is half the include range below 0.5, otherwise 0.25. For example,
					// 0.30 gives the band 0.15 to 0.45, and 0.80 gives 0.55 to 1.0 after the cap.
					double jitter = 0.5 > inc ? 0.5 * inc : 0.25;
					double minInc = inc - jitter;
					double maxInc = inc + jitter;
					if (1.0 < maxInc) {
						maxInc = 1.0;
					}
					if (_random == null) {
						long quotient;
						// The out value of Math.DivRem is the remainder, so the seed is the tick
						// count modulo Int32.MaxValue, which always fits in an int.
						Math.DivRem(DateTime.Now.Ticks, Int32.MaxValue, out quotient);
						_random = new Random((int)quotient);
					}
					double newInc = minInc + _random.NextDouble() * (maxInc - minInc);
					// Overrides are keyed by node path and built from the opponent model's hand
					// ranking at the new percentage.
					this.OverriddenHandRanges[nodeData.Node.Path] = new HandRange(OpponentModel.HandRanking, newInc);
				}
			}
		}

		private double GetMaxJitter(PlayerActionData node) {
			// Narrow ranges get a smaller jitter. With JitterMax 0.10, an include range of 0.12
			// (below 0.20) gives 0.06, while 0.40 keeps 0.10.
			double maxJitter = JitterMax;
			if (node.HandRange.IncludeRange < 2 * JitterMax) {
				maxJitter = 0.5 * node.HandRange.IncludeRange;
			}
			return maxJitter;
		}

		/// <summary>
		/// Gets the minimum jitter hand range.
		/// </summary>
		/// <returns>The minimum jitter hand range.</returns>
		/// <param name="node">The node.</param>
		public double GetMinimumJitterHandRange(PlayerActionData node) {
			// Lower bound of the jitter slider: include minus max jitter, put on the JitterStep
			// grid, then raised to at least the exclude range and the deck minimum. For example,
			// 0.30 minus 0.10 gives 0.20.
			double value = MathUtil.RoundToNearestStep(node.HandRange.IncludeRange - GetMaxJitter(node), JitterStep);
			if (value < node.HandRange.ExcludeRange) {
				value = node.HandRange.ExcludeRange;
			}
			if (value < DeckUtil.MIN_HAND_RANGE) {
				value = DeckUtil.MIN_HAND_RANGE;
			}
			return value;
		}
		/// <summary>
		/// Gets the maximum jitter hand range.
		/// </summary>
		/// <returns>The maximum jitter hand range.</returns>
		/// <param name="node">The node.</param>
		public double GetMaximumJitterHandRange(PlayerActionData node) {
			// Upper bound: include plus max jitter on the step grid. It is capped by the include
			// range of the node's opening action, when there is one, and by 1.0.
			double value = MathUtil.RoundToNearestStep(node.HandRange.IncludeRange + GetMaxJitter(node), JitterStep);
			var openNode = node.OpenNode;
			if ((openNode != null) && (value > openNode.Value.HandRange.IncludeRange)) {
				value = openNode.Value.HandRange.IncludeRange;
			}
			if (value > 1.0) {
				value = 1.0;
			}
			return value;
		}

		/// <summary>
		/// List of IPlayer objects.
		/// </summary>
		public List<IPlayer> IPlayers {
			get {
				// The list is copied from Players once and then reused, so later player edits do
				// not appear in it.
				if (_eomPlayers == null) {
					_eomPlayers = new List<IPlayer>();
					foreach (IPlayer player in Players) {
						_eomPlayers.Add(player);
					}
				}
				return _eomPlayers;
			}
		}

		/// <summary>
		/// Finds an open player action for the specified opponent.
		/// </summary>
		/// <returns>The open player action data.</returns>
		/// <param name="player">An IPlayer object.</param>
		override public IActionData FindOpenPlayerActionData(IPlayer player) {
			// Walks only the first-child chain from the root, which holds the opponents acting
			// before the hero, and stops at the hero node. Players are matched by name.
			for (DTreeNode<IActionData> node = PlayerActionRoot.First; ((node != null) && (!node.Value.IsHero)); node = node.First) {
				if (node.Value.Player.Name == player.Name) {
					return node.Value;
				}
			}
			return null;
		}
		/// <summary>
		/// Finds a hero push player action for the specified opponent.
		/// </summary>
		/// <returns>The open player action data.</returns>
		/// <param name="player">An IPlayer object.</param>
		override public IActionData FindCallHeroPlayerActionData(IPlayer player) {
			if (HeroPushActionNode == null) {
				return null;
			}
			// Scans the direct children of the hero-push node, which are the opponents' responses
			// to the push.
			for (DTreeNode<IActionData> node = HeroPushActionNode.First; node != null; node = node.Next) {
				if (node.Value.Player.Name == player.Name) {
					return node.Value;
				}
			}
			return null;
		}
		/// <summary>
		/// Gets the player action specified by path.
		/// </summary>
		/// <returns>An ActionData node.</returns>
		/// <param name="path">A string object.</param>
		public override IActionData GetPlayerAction(string path) {
			IActionData node = null;
			DTreeNode<IActionData> treeNode = PlayerActionRoot.FindNodeByPath(path);
			if (treeNode != null) {
				node = treeNode.Value;
			}
			return node;
		}
		/// <summary>
		/// Finds the outcome node at the end of the specified path, if it exists.
		/// </summary>
		/// <returns>The outcome or null.</returns>
		/// <param name="path">A path in the form "I|R|F|...|outcome=N"</param>
		public IOutcome FindOutcome(string path) {
			// The outcome index follows the "outcome=" marker. For "Root|A|B|outcome=2" the node
			// path is "Root|A|B" (the character before the marker is dropped) and the index is 2.
			// An index that is not a number makes Int32.Parse throw.
			if (!path.Contains("outcome=")) {
				return null;
			}
			int index = path.IndexOf("outcome=");
			DTreeNode<IActionData> node = PlayerActionRoot.FindNodeByPath(path.Substring(0, (index - 1)));
			// The root has no outcomes of its own, so matching it returns null, and so does an
			// index out of range.
			if (node == null || PlayerActionRoot == node) {
				return null;
			}
			int outcomeIndex = Int32.Parse(path.Substring(index + ("outcome=".Length)));
			if ((0 <= outcomeIndex) && (outcomeIndex < node.Value.Outcomes.Count)) {
				return node.Value.Outcomes[outcomeIndex];
			}
			return null;
		}
		/// <summary>
		/// Clears the cache.
		/// </summary>
		virtual public void ClearCache() {
		}
		/// <summary>
		/// This will add the Hero push node to the action tree.
		/// </summary>
		protected void InitializeHeroPushTree() {
			// Building runs once; ResetAnalysis or ClearPlayerActionTree sets the root back to
			// null so the next access builds again.
			if (_playerActionRoot != null) {
				return;
			}
			if (Name == "110654689657") {
				Console.WriteLine();
			}
			try {
				Validate();
				// The root holds an empty PlayerActionData. Nodes for the players before the hero
				// hang from it in a single chain, in acting order.
				_playerActionRoot = new DTreeNode<IActionData>(new PlayerActionData());
				int heroIndex = Hero.Index;
				DTreeNode<IActionData> parentNode = _playerActionRoot;
				int nonHeroPushersCount = 0;
				for (int i = 0; i < heroIndex; i++) {
					IPlayer player = this.Players[i];
					PlayerActionData activity = null;
					// A push is recorded with the player's full stack. Any action ordered above
					// Fold keeps the amount of the player's first action. Folds and actions
					// ordered below Fold get no node.
					if (ActionType.Push == player.FirstAction.ActionType) {
						activity = new PlayerActionData(player, player.FirstAction.ActionType, player.Stack, true);
					}
					else if (ActionType.Fold < player.FirstAction.ActionType) {
						activity = new PlayerActionData(player, player.FirstAction.ActionType, player.FirstAction.Amount, true);
					}
					if (activity != null) {
						DTreeNode<IActionData> treeNode = new DTreeNode<IActionData>(activity);
						if (_playerActionRoot == null) {
							_playerActionRoot = treeNode;
						}
						else {
							parentNode.Nodes.Add(treeNode);
						}
						nonHeroPushersCount++;
						parentNode = treeNode;
					}
				}
				// With more than five acting players before the hero, the root is flagged and no
				// hero node is created, so the equity getters return 0 and AnalysisError reports
				// the problem.
				if (5 < nonHeroPushersCount) {
					PlayerActionRoot.Value.TooManyActiveOpponennts = true;
					return;
				}
				// The hero-push node is attached under the last acting opponent, or directly under
				// the root, and then builds its own subtree of responses.
				PlayerActionData activity2 = new PlayerActionData(Hero, ActionType.Push, Hero.Stack);
				_heroPushActionNode = new DTreeNode<IActionData>(activity2);
				if (parentNode != null) {
					parentNode.Nodes.Add(_heroPushActionNode);
				}
				else {
					_playerActionRoot = _heroPushActionNode;
				}
				_heroPushActionNode.Value.InitializeHeroPush();
			}
			catch (Exception ex) {
				HMLogger.Instance.Log(ex);
			}
		}
		/// <summary>
		/// This will create a hero fold action tree.
		/// </summary>
		void InitializeHeroFoldTree() {
			// Nothing is built when the tree is missing or was flagged for too many opponents.
			if ((PlayerActionRoot == null) || (PlayerActionRoot.Value == null) || (PlayerActionRoot.Value.TooManyActiveOpponennts)) {
				return;
			}
			try {
				Validate();
				int heroIndex = Hero.Index;
				// When players act after the hero, either the last opponent before the hero builds
				// its own fold subtree, or, when the hero opens, the later players are added as
				// alternatives to the hero's push.
				if (heroIndex + 1 < this.Players.Count) {
					if (PlayerActionRoot != HeroPushActionNode.Parent) {
						HeroPushActionNode.Parent.Value.InitializeHeroFold();
					}
					else {
						DTreeNode<IActionData> parentNode = HeroPushActionNode;
						// Each later player gets a node added to the current node's parent. The
						// first parent is the root, so every node created here is a child of the
						// root next to the hero-push node.
						for (int i = heroIndex + 1; i < this.Players.Count; i++) {
							IPlayer player = this.Players[i];
							// A hero in the small blind can only be followed by a check from the
							// big blind; in other seats the later players are modelled as pushing
							// their whole stack.
							PlayerActionData activity = (Hero == SmallBlindPlayer) ?
								new PlayerActionData(player, ActionType.Check, 0) :
								new PlayerActionData(player, ActionType.Push, player.Stack);
							DTreeNode<IActionData> treeNode = new DTreeNode<IActionData>(activity);
							parentNode.Parent.Nodes.Add(treeNode);
							parentNode = treeNode;
							treeNode.Value.InitializeHeroFold();
						}
					}
				}
				else {
					// The hero acts last. After earlier actions, the fold branch is either a check
					// by the big blind when earlier players only limped, or extra push nodes built
					// from the previous action.
					if (PlayerActionRoot != HeroPushActionNode.Parent) {
						if (PreviousLimpersOnly) {
							IPlayer player = BigBlindPlayer;
							PlayerActionData activity = new PlayerActionData(player, ActionType.Check, 0);
							DTreeNode<IActionData> treeNode = new DTreeNode<IActionData>(activity);
							HeroPushActionNode.Parent.Nodes.Add(treeNode);
							activity.InitializeHeroFold();
						}
						else {
							DTreeNode<IActionData> node = HeroPushActionNode.Parent;
							InitializePreviousActionNode(node.Value);
						}
					}
					else {
						// The hero acts last and nobody acted before, so the fold branch is one
						// check by the final player added under the root.
						IPlayer player = this.Players[this.Players.Count - 1];
						PlayerActionData activity = new PlayerActionData(player, ActionType.Check, 0);
						DTreeNode<IActionData> treeNode = new DTreeNode<IActionData>(activity);
						HeroPushActionNode.Parent.Nodes.Add(treeNode);
					}
				}
			}
			catch (Exception ex) {
				HMLogger.Instance.Log(ex);
			}
		}
		private bool PreviousLimpersOnly {
			get {
				bool previousLimpersOnly = false;
				// Walks from the hero node's parent up to the root. Any action ordered above Call
				// (a raise or push) makes the result false.
				for (DTreeNode<IActionData> node = _heroPushActionNode.Parent; PlayerActionRoot != node; node = node.Parent) {
					if (ActionType.Call < node.Value.ActionType) {
						previousLimpersOnly = true;
						break;
					}
				}
				return !previousLimpersOnly;
			}
		}
		/// <summary>
		/// Adds push responses under the previous action node for the opponents before it who can
		/// still re-shove. Each new node builds its own hero-fold subtree.
		/// </summary>
		void InitializePreviousActionNode(IActionData previousPlayerAction) {

			// don't bother to add a child node if there are at least 2 outcomes
			if (2 <= previousPlayerAction.Outcomes.Count) {
				return;
			}
			// only do this if the hero is the next node after the previous one
			if (previousPlayerAction.Node.First.Value.IsHero) {
				// Follows the first-child chain from the root until the previous player's own node
				// is reached, so only players who acted earlier are considered.
				for (IActionData nodeData = previousPlayerAction.Player.Game.PlayerActionRoot.First.Value;
					 ((nodeData != null) && (nodeData.Player.Name != previousPlayerAction.Player.Name));
					 nodeData = nodeData.Node.First.Value) {
					// skip fold actions
					if ((ActionType.Fold < nodeData.ActionType) &&
						(nodeData.ContributionToPot < previousPlayerAction.Player.Stack) &&
						(nodeData.ContributionToPot < previousPlayerAction.ContributionToPot)) {
						// A player qualifies when they acted above fold and put in less than both
						// the previous player's stack and the previous action's contribution. The
						// push uses that player's full stack.
						IActionData activity = new PlayerActionData(nodeData.Player, ActionType.Push, nodeData.Player.Stack);
						previousPlayerAction.Node.Nodes.Add(new DTreeNode<IActionData>(activity));
						activity.InitializeHeroFold();
					}
				}
			}
		}
		/// <summary>
		/// Resets the analysis.
		/// </summary>
		override public void ResetAnalysis() {
			// Games imported with the Sw3Import flag keep their analysis; nothing is cleared for
			// them.
			if (GameFlags.Sw3Import == (GameFlags.Sw3Import & this.Flags)) {
				return;
			}
			base.ResetAnalysis();
			equityPushHoleCards = "";
			equityPushValue = 0.0;
			equityFoldHoleCards = "";
			equityFoldValue = 0.0;
			_heroHandRangeMask = null;
			// Dropping the tree forces PlayerActionRoot and HeroPushActionNode to rebuild on their
			// next read, and the dirty flags make both equities recompute.
			_playerActionRoot = null;
			_heroPushActionNode = null;
			equityPushDirty = true;
			equityFoldDirty = true;
			// Tournament.Payouts is read only when it is defined.
			if (Tournament.Payouts != null) {
				EquityModelManager.Instance.Payouts = Tournament.Payouts.ToArray();
			}
			// Clearing the flag lets Validate normalize the game again; SetAction relies on this
			// after it changes an action.
			validated = false;
			HandEquities.Clear();
			foreach (var player in Players) {
				player.ResetCaches();
			}
		}
		/// <summary>
		/// Clears the player action tree.
		/// </summary>
		override public void ClearPlayerActionTree() {
			// Only the tree is dropped; equity caches and the validated flag are kept.
			_playerActionRoot = null;
			_heroPushActionNode = null;
		}
		/// <summary>
		/// Validations the error.
		/// </summary>
		/// <returns>The error.</returns>
		public GameError AnalysisError {
			get {
				// Stack checks come first. The hero must hold more than the blind plus ante when
				// in a blind, and more than the ante otherwise. For example, a big blind of 200
				// with ante 25 needs a stack above 225.
				if (Hero == BigBlindPlayer) {
					if (BigBlindPlayer.Blind + Ante >= Hero.Stack) {
						return GameError.HeroStackTooSmall;
					}
				}
				else if (Hero == SmallBlindPlayer) {
					if (SmallBlindPlayer.Blind + Ante >= Hero.Stack) {
						return GameError.HeroStackTooSmall;
					}
				}
				else if (Ante >= Hero.Stack) {
					return GameError.HeroStackTooSmall;
				}
				// Reading HeroPushActionNode builds the tree if needed, so this check can trigger
				// tree construction and equity setup.
				if (null == HeroPushActionNode || HeroPushActionNode.Value.Pruned) {
					return GameError.HeroNodePruned;
				}
				if (0 < (AnalysisWarningFlags & (int)WarningFlags.SignificantPrunes)) {
					return GameError.SignificantBranchesPruned;
				}
				if (0 < (AnalysisWarningFlags & (int)WarningFlags.TooManyPlayers)) {
					return GameError.TooManyActiveOpponents;
				}
				// An opponent after the hero always counts as active. An opponent before the hero
				// counts only if they have chips left after ante and blind and acted above fold.
				bool hasActiveOpponents = false;
				int heroIndex = Hero.Index;
				for (int index = 0; index < this.Players.Count; index++) {
					IPlayer player = this.Players[index];
					if (index != heroIndex) {
						if (index < heroIndex) {
							if ((player.Ante + player.Blind >= player.Stack) || (ActionType.Fold >= player.FirstAction.ActionType)) {
								continue;
							}
							else {
								hasActiveOpponents = true;
								break;
							}
						}
						else {
							hasActiveOpponents = true;
							break;
						}
					}
				}
				if (!hasActiveOpponents) {
					return GameError.NoActiveOpponents;
				}
				return GameError.None;
			}
		}
		/// <summary>
		/// Gets the analysis warning flags.
		/// </summary>
		/// <returns>The warning flags.</returns>
		public int AnalysisWarningFlags {
			get {
				int flags = 0;
				if (!IsQualified) {
					flags |= (int)WarningFlags.UnqualifiedHero;
				}
				// Reading PlayerActionRoot builds the tree when it is missing.
				if (PlayerActionRoot.Value.SignificantBranchPruned) {
					flags |= (int)WarningFlags.SignificantPrunes;
				}
				if (PlayerActionRoot.Value.TooManyActiveOpponennts) {
					flags |= (int)WarningFlags.TooManyPlayers;
				}
				return flags;
			}
		}
		/// <summary>
		/// Gets a property indicating whether to the Game can be analyzed.
		/// </summary>
		override public bool CanAnalyze {
			get {
				// Analysis is allowed only when AnalysisError finds none of its conditions, which
				// also forces the tree to be built.
				return GameError.None == AnalysisError;
			}
		}
		/// <summary>
		/// Analyzes the hand.
		/// </summary>
		/// <returns>The hand.</returns>
		/// <param name="heroHand">Hero hand.</param>
		protected double AnalyzeHand(string heroHand) {
			// Positive results favour pushing. For example, push 0.35, fold 0.30 and edge 0.02
			// give 0.03.
			HeroHoleCardsForAnalysis = heroHand;
			double equityPush = ComputeEquityPush(heroHand);
			double equityFold = ComputeEquityFold(heroHand);
			double edge = Edge.Instance.ComputeEdge(Hero);
			return equityPush - equityFold - edge;
		}
		/// <summary>
		/// Validate this instance.
		/// </summary>
		/// <returns>true, if validate was successful, false otherwise.</returns>
		override public bool Validate() {
			List<System.Exception> exceptions = new List<System.Exception>();
			// A fresh list is used, so the early check for existing exceptions never stops this
			// overload.
			return Validate(exceptions);
		}
		/// <summary>
		/// Validate the specified exceptions.
		/// </summary>
		/// <returns><c>true</c>, if validate was successful, <c>false</c> otherwise.</returns>
		/// <param name="exceptions">List of exceptions.</param>
		override public bool Validate(List<System.Exception> exceptions) {
			// The flag is set before any check, so every later call returns true at once, whatever
			// this call found, until ResetAnalysis clears it.
			if (validated) {
				return true;
			}
			validated = true;
			// A final table needs payouts. Without them the game falls back to non-final-table
			// analysis; with them the payouts go to the equity model manager.
			if (IsFinalTable == true) {
				if ((Tournament == null) || (Tournament.Payouts == null) || Tournament.Payouts.Count == 0) {
					IsFinalTable = false;
				}
				else {
					EquityModelManager.Instance.Payouts = Tournament.Payouts.ToArray();
				}
			}
			// Exceptions already in the caller's list make validation fail before any check runs.
			if (0 < exceptions.Count) {
				return false;
			}
			if ((Name == null) || (string.Empty == Name)) {
				exceptions.Add(new PokerException("Game Name is undefined.\n", this));
			}
			if (Tournament == null) {
				exceptions.Add(new PokerException("Tournament is undefined.\n", this));
			}
			if ((this.FirstToActPlayer == null) || (FirstToActPlayer == null)) {
				exceptions.Add(new PokerException("First player to act is undefined.\n", this));
			}
			// normalize the hole cards
			if ((Hero == null) || (string.Empty == Hero.Name)) {
				exceptions.Add(new PokerException("Hero is undefined.\n", this));
			}
			else {
				if ((Hero.HoleCards[0] == null) || (string.Empty == Hero.HoleCards[0])) {
					exceptions.Add(new PokerException("Hero hole cards are undefined.\n", this));
				}
				if ((Hero.HoleCards[1] == null) || (string.Empty == Hero.HoleCards[1])) {
					exceptions.Add(new PokerException("Hero hole cards are undefined.\n", this));
				}
				// A rank written as "10" is turned into "T", so "10h" becomes "Th", matching the
				// two-character card form the hand code expects.
				if ((Hero.HoleCards[0] != null) && Hero.HoleCards[0].StartsWith("10")) {
					Hero.HoleCards[0] = "T" + Hero.HoleCards[0].Substring(2); // replace "10" with "T"
				}
				if ((Hero.HoleCards[1] != null) && Hero.HoleCards[1].StartsWith("10")) {
					Hero.HoleCards[1] = "T" + Hero.HoleCards[1].Substring(2); // replace "10" with "T"
				}
			}
			if (2 > _players.Count) {
				exceptions.Add(new PokerException("Player count is less than 2.\n", this));
			}
			// Basic identity errors stop validation before any list is reordered.
			if (0 < exceptions.Count) {
				return false;
			}
			if (!ValidatePlayerStacks(exceptions)) {
				return false;
			}
			// The order matters: players are sorted from the first actor so that the last two
			// indexes are the blinds. The button and blinds are then derived from those positions,
			// and antes and missing actions are filled in afterwards.
			SortPlayers();
			InitializeButton();
			if (!InitializeBlinds()) {
				return false;
			}
			InitializeAntes();
			ValidatePlayerActions();
			InitializeHoleCardsAction();
			// The hole cards are sorted so the cached analysis string is the same whatever order
			// the cards arrived in.
			Hero.HoleCards = DeckUtil.SortCards(Hero.HoleCards);
			AddEndOfStreetActions();
			// added to save an analysis for dumping
			HeroHoleCardsForAnalysis = DeckUtil.CardsToString(Hero.HoleCards);
			// Players without a first action are errors only if they could have acted. The small
			// blind needs more than blind plus ante. The big blind also needs an earlier raise or
			// push, since otherwise it has no decision. Others need at least the ante.
			bool prevActionSeen = false;
			foreach (IPlayer player in this.Players) {
				if (player.FirstAction == null) {
					bool viable = true;
					if (player == SmallBlindPlayer) {
						viable = player.Stack > (SmallBlindPlayer.Blind + Ante);
					}
					else if (player == BigBlindPlayer) {
						viable = prevActionSeen && (player.Stack > (BigBlindPlayer.Blind + Ante));
					}
					else if (player.Stack < Ante) {
						viable = false;
					}
					if (viable) {
						exceptions.Add(new PokerException(string.Format("Player {0} has no first action.\n", player.Name), this));
					}
				}
				else if (ActionType.Call < player.FirstAction.ActionType) {
					prevActionSeen = true;
				}
			}
			// A missing big blind is taken from seat order: right after a small blind in the
			// second-to-last slot, otherwise right after the button.
			if (BigBlindPlayer == null) {
				if (SmallBlindPlayer != null && SmallBlindPlayer.Index == this.Players.Count - 2) {
					BigBlindPlayer = this.Players[SmallBlindPlayer.Index + 1];
				}
				else if (ButtonPlayer != null) {
					BigBlindPlayer = this.Players[ButtonPlayer.Index + 1];
				}
				if (BigBlindPlayer == null) {
					exceptions.Add(new PokerException("Big blind is undefined.\n", this));
				}
			}
			if (ButtonPlayer == null) {
				exceptions.Add(new PokerException("Button player is undefined.\n", this));
			}
			// After sorting, the big blind must be the last player and the small blind, if
			// present, the second to last; the tree builders depend on this layout.
			if (null == BigBlindPlayer) {
				exceptions.Add(new PokerException("Big blind player not found.\n", this));
			}
			else if (BigBlindPlayer.Index != this.Players.Count - 1) {
				exceptions.Add(new PokerException(string.Format("Big blind player index={0}, player count={1}\n", BigBlindPlayer.Index, Players.Count), this));
			}
			if ((null != SmallBlindPlayer) && (SmallBlindPlayer.Index != this.Players.Count - 2)) {
				exceptions.Add(new PokerException(string.Format("Small blind player index={0}, player count={1}\n", SmallBlindPlayer.Index, Players.Count), this));
			}
			if (0 < exceptions.Count) {
				return false;
			}
			return true;
		}
		/// <summary>
		/// Stops at the first player with a zero or negative stack and records only that player.
		/// </summary>
		private bool ValidatePlayerStacks(List<System.Exception> exceptions) {
			foreach (IPlayer p in Players) {
				if (0 >= p.Stack) {
					exceptions.Add(new PokerException(String.Format("{0}: Stack is zero.", p.Name), this));
					return false;
				}
			}
			return true;
		}
		private void SortPlayers() {
			// The first actor's seat becomes the start of the PreflopComparer ordering, so index 0
			// acts first and the last index is the big blind.
			IPlayer first = this.FirstToActPlayer;
			PreflopComparer pfc = new PreflopComparer(first.Seat);
			this.Players.Sort(0, this.Players.Count, pfc);
			ClearPlayerIndexes();
		}
		private void ValidatePlayerActions() {
			// Every player needs a preflop action other than a blind post. A missing action is
			// made up and put just before the next player's action, which keeps the list in acting
			// order.
			foreach (IPlayer p in this.Players) {
				bool hasAction = false;
				for (int i = 0; i < Actions[0].Count; i++) {
					IAction act = Actions[0][i];
					if ((act is GamePlayerAction) && (ActionType.SmallBlind != (ActionType.SmallBlind & act.ActionType)) && (ActionType.BigBlind != (ActionType.BigBlind & act.ActionType)) && (((GamePlayerAction)act).Player == p)) {
						hasAction = true;
						break;
					}
				}
				if (!hasAction) {
					// For the last player the action comes from p.FirstAction and is added to the
					// end.
					if (p == Players[Players.Count - 1]) {
						Actions[0].Add(p.FirstAction);
					}
					else {
						IPlayer next = Players[p.Index + 1];
						int nextIndex = -1;
						for (int i = 0; i < Actions[0].Count; i++) {
							IAction act = Actions[0][i];
							if ((act is GamePlayerAction) && (ActionType.SmallBlind != (ActionType.SmallBlind & act.ActionType)) && (ActionType.BigBlind != (ActionType.BigBlind & act.ActionType)) && (((GamePlayerAction)act).Player == next)) {
								nextIndex = i;
								break;
							}
						}
						// The made-up action is a fold when more than the player's own blind must
						// be paid, otherwise a check. For example, a big blind facing only its own
						// 200 blind checks.
						int toCall = ComputeAmountToCall(p);
						int max = 0;
						if (SmallBlindPlayer == p) {
							max = SmallBlindPlayer.Blind;
						}
						else if (BigBlindPlayer == p) {
							max = BigBlindPlayer.Blind;
						}
						ActionType actionType = (toCall > max) ? ActionType.Fold : ActionType.Check;
						if (nextIndex >= 0) {
							Actions[0].Insert(nextIndex, new GamePlayerAction(p, actionType, 0, Street.PreFlop));
						}
						else {
							Actions[0].Add(new GamePlayerAction(p, actionType, 0, Street.PreFlop));
						}
					}
				}
			}
			// Only preflop actions are validated. An action that fails is reported on the console
			// and skipped, so validation goes on.
			for (int wherePreFlop = 0; wherePreFlop < 1; wherePreFlop++) {
				for (int j = 0; j < Actions[wherePreFlop].Count; j++) {
					IAction action = Actions[wherePreFlop][j];
					if (action is GamePlayerAction) {
						try {
							((GamePlayerAction)action).Validate();
						}
						catch (System.Exception ex) {
							Console.WriteLine(ex.Message);
						}
					}
				}
			}
		}
		/// <summary>
		/// Compute how much the player needs to put in the pot to call any all-in preflop.
		/// </summary>
		/// <returns>The amount to call.</returns>
		/// <param name="player">A Player object.</param>
		private int ComputeAmountToCall(IPlayer player) {
			// determine how much this player is being asked to call
			int toCall = 0;
			if ((null != SmallBlindPlayer) && (SmallBlindPlayer == player)) {
				toCall = ((SmallBlind > BigBlind) ? (BigBlind - SmallBlind) : 0);
			}
			else {
				toCall = BigBlind;
			}
			// Raises the amount to the largest street amount from any player who acts earlier,
			// then caps it at the player's stack. For example, facing a 900 shove with 600 chips
			// gives 600.
			foreach (IPlayer p in Players) {
				if (p.Name == player.Name) {
					break;
				}
				if (p.FirstAction.StreetAmount > toCall) {
					toCall = p.FirstAction.StreetAmount;
				}
			}
			if (toCall >= player.Stack) {
				return player.Stack;
			}
			return toCall;
		}
		private void InitializeHoleCardsAction() {
			if (Hero == null) // game is not completely initialized
			{
				return;
			}
			// Nothing is added when a DealHoleCards action already exists.
			foreach (IAction action in Actions[0]) {
				if (ActionType.DealHoleCards == (ActionType.DealHoleCards & action.ActionType)) {
					return;
				}
			}
			// The deal goes right before the first decision action; with no decision action it is
			// put at index 0.
			int actionIndex = 0;
			for (int i = 0; i < Actions[0].Count; i++) {
				IAction action = Actions[0][i];
				if (ActionType.Decision == (ActionType.Decision & action.ActionType)) {
					actionIndex = i;
					break;
				}
			}
			Actions[0].Insert(actionIndex, new GameAction(this, ActionType.DealHoleCards));
		}
		private void InitializeButton() {
			if (ButtonPlayer == null) {
				// With three or more players and a small blind, the button is third from last.
				// Otherwise, heads-up or without a small blind, it is second from last.
				if ((2 < this.Players.Count) && (SmallBlindPlayer != null)) {
					ButtonPlayer = this.Players[this.Players.Count - 3];
				}
				else {
					ButtonPlayer = this.Players[this.Players.Count - 2];
				}
			}
		}
		private bool InitializeBlinds() {
			if (2 > this.Players.Count) {
				return false;
			}
			IAction action = null;
			// Any existing big blind post means the blinds were already set up, so nothing further
			// is added.
			for (int i = 0; i < Actions[0].Count; i++) {
				action = Actions[0][i];
				if (ActionType.BigBlind == (ActionType.BigBlind & action.ActionType)) {
					return true;
				}
			}
			if (null == BigBlindPlayer) {
				BigBlindPlayer = this.Players[this.Players.Count - 1];
				// A zero big blind is taken as twice the small blind and capped at the big blind
				// player's stack. For example, small blind 50 gives 100, or 80 for an 80-chip
				// stack.
				if (0 == BigBlind) {
					if (0 < SmallBlind) {
						BigBlind = 2 * SmallBlind;
					}
					if (BigBlind > BigBlindPlayer.Stack) {
						BigBlind = BigBlindPlayer.Stack;
					}
				}
			}
			// The second-to-last player becomes small blind, except at three or more players when
			// that player is the button, which is the small-blind-eliminated case. Heads-up it is
			// always assigned.
			if (null == SmallBlindPlayer) {
				IPlayer candidateSmallBlindPlayer = this.Players[this.Players.Count - 2];
				if (2 < this.Players.Count) {
					if (candidateSmallBlindPlayer != ButtonPlayer) {
						SmallBlindPlayer = candidateSmallBlindPlayer;
					}
				}
				else {
					SmallBlindPlayer = candidateSmallBlindPlayer;
				}
			}
			// Posts are put before the first deal or decision action, small blind first, then big
			// blind.
			int actionIndex = 0;
			for (int i = 0; i < Actions[0].Count; i++) {
				action = Actions[0][i];
				if ((ActionType.DealHoleCards == (ActionType.DealHoleCards & action.ActionType)) || (ActionType.Decision == (ActionType.Decision & action.ActionType))) {
					actionIndex = i;
					break;
				}
			}
			int amount = 0;
			if (null != SmallBlindPlayer) {
				action = (from a in Actions[0]
						  where ActionType.SmallBlind == (a.ActionType & ActionType.SmallBlind)
						  select a).FirstOrDefault();
				if (null == action) {
					// Short stacks post what remains after the ante. For example, a stack of 60
					// with ante 20 and small blind 50 posts 40.
					amount = ((SmallBlindPlayer.Stack - Ante < SmallBlind) ?
						SmallBlindPlayer.Stack - Ante : SmallBlindPlayer.Blind);
					action = new GamePlayerAction(SmallBlindPlayer, ActionType.SmallBlind, amount, Street.PreFlop);
					Actions[0].Insert(actionIndex, action);
					actionIndex++;
				}
			}
			if (null == BigBlindPlayer) {
				return false;
			}
			action = (from a in Actions[0]
					  where ActionType.BigBlind == (a.ActionType & ActionType.BigBlind)
					  select a).FirstOrDefault();
			if (null == action) {
				amount = BigBlindPlayer.Stack - Ante < BigBlindPlayer.Blind ? BigBlindPlayer.Stack - Ante : BigBlindPlayer.Blind;
				action = new GamePlayerAction(BigBlindPlayer, ActionType.BigBlind, amount, Street.PreFlop);
				Actions[0].Insert(actionIndex, action);
			}
			return true;
		}
		private void InitializeAntes() {
			// The per-player antes are filled in only when Ante is positive. If any player already
			// carries an ante, the others get 0; otherwise every player gets the game ante. Ante
			// is held at 0 while this runs and restored afterwards.
			if (0 < Ante) {
				int antes = Ante;
				Ante = 0;
				bool anteActed = false;
				foreach (IPlayer player in Players) {
					if (0 < player.Ante) {
						anteActed = true;
						break;
					}
				}
				foreach (IPlayer player in this.Players) {
					if (0 >= player.Ante) {
						player.Ante = anteActed ? 0 : antes;
					}
				}
				Ante = antes;
			}
		}
		private void AddEndOfStreetActions() {
			for (int street = 0; street < 1; street++) {
				if (0 < this.Actions[street].Count) {
					ActionType actionType = ActionType.None;
					switch (street) {
						case (int)Street.Flop:
							actionType = ActionType.DealFlop;
							break;
						case (int)Street.Turn:
							actionType = ActionType.DealTurn;
							break;
						case (int)Street.River:
							actionType = ActionType.DealRiver;
							break;
					}
					if ((ActionType.None != actionType) && (!(this.Actions[street][0] is GameAction))) {
						this.Actions[street].Insert(0, new GameAction(this, actionType));
					}
				}
			}
		}
		/// <summary>
		/// A player's contribution is capped at the largest bet by any other player, so uncalled
		/// chips are left out, and the player's ante is added. For example, bets of 1000 against a
		/// maximum of 600 with ante 25 give 625.
		/// </summary>
		private int GetTotalContributionToPot(IPlayer player, Street street) {
			int maxBet = 0;
			foreach (IPlayer p in Players) {
				if (p != player) {
					int totalBet = GetTotalBets(p, street);
					if (maxBet < totalBet) {
						maxBet = totalBet;
					}
				}
			}
			int result = GetTotalBets(player, street);
			if (result > maxBet) {
				result = maxBet;
			}
			return result + player.Ante;
		}
		/// <summary>
		/// Total amount that a player ends up betting this street (blind, ante, call, raise, etc.)
		/// </summary>
		/// <returns>The total bets.</returns>
		/// <param name="player">A Player object.</param>
		/// <param name="street">A Street enum.</param>
		public int GetTotalBets(IPlayer player, Street street) {
			// Adds up positive player-action amounts through the given street, chip returns
			// excluded, including those inside action groups, so the total is cumulative from
			// preflop.
			int amount = 0;
			for (int i = 0; i <= (int)street; i++) {
				foreach (IAction action in Actions[i]) {
					if (action is ActionGroup) {
						ActionGroup ag = (ActionGroup)action;
						foreach (IPlayerAction act in ag.Items) {
							// This test and the amount read below use the member act.
							if (act is IPlayerAction) {
								IPlayerAction groupAction = act;
								if ((ActionType.PlayerAction == (groupAction.ActionType & ActionType.PlayerAction)) &&
									(ActionType.ReturnChips != (groupAction.ActionType & ActionType.ReturnChips)) && (0 < groupAction.Amount) &&
									(groupAction.Player.Name == player.Name)) {
									amount += groupAction.Amount;
								}
							}
						}
					}
					else if (action is IPlayerAction) {
						IPlayerAction gaction = (IPlayerAction)action;
						if ((ActionType.PlayerAction == (gaction.ActionType & ActionType.PlayerAction)) &&
							(ActionType.ReturnChips != (gaction.ActionType & ActionType.ReturnChips)) && (0 < gaction.Amount) &&
							(gaction.Player.Name == player.Name)) {
							amount += gaction.Amount;
						}
					}
				}
			}
			return amount;
		}
		/// <summary>
		/// Computes the initial stacks of all the players as an array of integers, 
		/// before posting antes or blinds.
		/// </summary>
		/// <returns>An array of integers representing the computed stacks.</returns>
		public int[] ComputeInitialStacksBeforePosting() {
			int[] computedStacks = new int[_players.Count];
			for (int i = 0; i < Players.Count; i++) {
				IPlayer currentPlayer = Players[i];
				computedStacks[i] = currentPlayer.Stack;
			}
			return computedStacks;
		}
		/// <summary>
		/// Computes the initial stacks of all the players as an array of integers, 
		/// after posting antes or blinds.
		/// </summary>
		/// <returns>An array of integers representing the computed stacks.</returns>
		public int[] ComputeInitialStacksAfterPosting() {
			int[] computedStacks = new int[_players.Count];
			for (int i = 0; i < Players.Count; i++) {
				IPlayer currentPlayer = Players[i];
				// Stacks after posting. For example, a 1500 stack with ante 25 and big blind 100
				// becomes 1375.
				computedStacks[i] = currentPlayer.Stack - (currentPlayer.Ante + currentPlayer.Blind);
			}
			return computedStacks;
		}
		/// <summary>
		/// Computes the preflop stacks of all the players as an array of integers, 
		/// considering all in actions and all the needed returned chips. 
		/// </summary>
		/// <param name="allInIndex1">Stack representing all in index 1.</param>
		/// <param name="allInIndex2">Stack representing all in index 2.</param>
		/// <returns>An array of integers representing the computed stacks.</returns>
		public int[] ComputePreflopStacks(int allInIndex1, int allInIndex2) {
			// The larger stack covers the smaller. For example, totals (remaining plus ante and
			// blind) of 800 and 1200 with ante-plus-blind 25 and 125: player 1 goes to 0, and
			// player 2's remaining 1075 drops by 800 minus 125, to 400.
			int[] computedStacks = ComputeInitialStacksAfterPosting();
			IPlayer allInPlayer1 = Players[allInIndex1];
			IPlayer allInPlayer2 = Players[allInIndex2];
			int antePlusBlind1 = allInPlayer1.Ante + allInPlayer1.Blind;
			int antePlusBlind2 = allInPlayer2.Ante + allInPlayer2.Blind;
			if (computedStacks[allInIndex1] + antePlusBlind1 < (computedStacks[allInIndex2] + antePlusBlind2)) {
				computedStacks[allInIndex2] = computedStacks[allInIndex2] - (computedStacks[allInIndex1] + antePlusBlind1 - antePlusBlind2);
				computedStacks[allInIndex1] = 0;
			}
			else {
				computedStacks[allInIndex1] = computedStacks[allInIndex1] - ((computedStacks[allInIndex2] - antePlusBlind1) + antePlusBlind2);
				computedStacks[allInIndex2] = 0;
			}
			return computedStacks;
		}
		/// <summary>
		/// Computes the preflop stacks of all the players as an array of integers, 
		/// considering all in actions and all the needed returned chips. 
		/// </summary>
		/// <param name="allInIndex1">Stack representing all in index 1.</param>
		/// <param name="allInIndex2">Stack representing all in index 2.</param>
		/// <param name="allInIndex3">Stack representing all in index 3.</param>
		/// <returns>A an array of integers representing the computed stacks.</returns>
		public int[] ComputePreflopStacks(int allInIndex1, int allInIndex2, int allInIndex3) {
			// The biggest total keeps only its excess over the second biggest, and the other two
			// go to 0. For example, totals 500, 900 and 1500 leave player 3 with 600 over player
			// 2's 900, minus what was already posted.
			int[] computedStacks = ComputeInitialStacksAfterPosting();
			IPlayer allInPlayer1 = Players[allInIndex1];
			IPlayer allInPlayer2 = Players[allInIndex2];
			IPlayer allInPlayer3 = Players[allInIndex3];
			int antePlusBlind1 = allInPlayer1.Ante + allInPlayer1.Blind;
			int antePlusBlind2 = allInPlayer2.Ante + allInPlayer2.Blind;
			int antePlusBlind3 = allInPlayer3.Ante + allInPlayer3.Blind;
			int totalChips1 = computedStacks[allInIndex1] + antePlusBlind1;
			int totalChips2 = computedStacks[allInIndex2] + antePlusBlind2;
			int totalChips3 = computedStacks[allInIndex3] + antePlusBlind3;
			if (totalChips1 < totalChips2) {
				if (totalChips2 <= totalChips3) {
					computedStacks[allInIndex3] = computedStacks[allInIndex3] - (totalChips2 - antePlusBlind3);
					computedStacks[allInIndex2] = computedStacks[allInIndex2] - (totalChips2 - antePlusBlind2);
					computedStacks[allInIndex1] = 0;
				}
				else if (totalChips1 < totalChips3) {
					computedStacks[allInIndex2] = computedStacks[allInIndex2] - (totalChips3 - antePlusBlind2);
					computedStacks[allInIndex3] = computedStacks[allInIndex3] - (totalChips3 - antePlusBlind3);
					computedStacks[allInIndex1] = 0;
				}
				else {
					computedStacks[allInIndex2] = computedStacks[allInIndex2] - (totalChips1 - antePlusBlind2);
					computedStacks[allInIndex1] = computedStacks[allInIndex1] - (totalChips1 - antePlusBlind1);
					computedStacks[allInIndex3] = 0;
				}
			}
			else {
				if (totalChips1 < totalChips3) {
					computedStacks[allInIndex3] = computedStacks[allInIndex3] - (totalChips1 - antePlusBlind3);
					computedStacks[allInIndex1] = computedStacks[allInIndex1] - (totalChips1 - antePlusBlind1);
					computedStacks[allInIndex2] = 0;
				}
				else if (totalChips2 < totalChips3) {
					computedStacks[allInIndex1] = computedStacks[allInIndex1] - (totalChips3 - antePlusBlind1);
					computedStacks[allInIndex3] = computedStacks[allInIndex3] - (totalChips3 - antePlusBlind3);
					computedStacks[allInIndex2] = 0;
				}
				else {
					computedStacks[allInIndex1] = computedStacks[allInIndex1] - (totalChips2 - antePlusBlind1);
					computedStacks[allInIndex2] = computedStacks[allInIndex2] - (totalChips2 - antePlusBlind2);
					computedStacks[allInIndex3] = 0;
				}
			}
			return computedStacks;
		}
		/// <summary>
		/// Gets the preflop players left to act count.
		/// </summary>
		/// <returns>The player count.</returns>
		/// <param name="player">A player object representing the current player.</param>
		public int GetPreflopPlayersLeftToActCount(IPlayer player) {
			// Counts the players listed after the given one, wrapping is not done, so the big
			// blind gives 0 and the first actor gives count minus 1.
			int playerCount = 0;
			bool startCounting = false;
			foreach (IPlayer p in Players) {
				if (startCounting) {
					if (p.Name == player.Name) {
						break;
					}
					playerCount++;
				}
				else if (p.Name == player.Name) {
					startCounting = true;
				}
			}
			return playerCount;
		}
		/// <summary>
		/// Gets the name of the default player.
		/// </summary>
		/// <returns>The default player name.</returns>
		/// <param name="player">A Player object.</param>
		public string GetDefaultPlayerName(IPlayer player) {
			string name;
			int playerCount = this.Players.Count;
			// Labels are counted back from the end of the list. With six players and blinds: index
			// 5 Big Blind, 4 Small Blind, 3 Button, 2 Cut Off, 0 UTG and 1 "UTG+1". Without a
			// small blind, every label moves one step toward the end.
			if (SmallBlindEliminated) {
				int preflopIndex = playerCount - player.Index;
				switch (preflopIndex) {
					case 1:
						name = POS_BigBlind;
						break;
					case 2:
						name = POS_Button;
						break;
					case 3:
						name = POS_CutOff;
						break;
					default:
						if (player.Index == 0)
							name = POS_UnderTheGun;
						else
							name = string.Format("{0}+{1}", POS_UnderTheGun, player.Index);
						break;
				}
			}
			else {
				int preflopIndex = playerCount - player.Index;
				switch (preflopIndex) {
					case 1:
						name = POS_BigBlind;
						break;
					case 2:
						name = POS_SmallBlind;
						break;
					case 3:
						name = POS_Button;
						break;
					case 4:
						name = POS_CutOff;
						break;
					default:
						if (player.Index == 0)
							name = POS_UnderTheGun;
						else
							name = string.Format("{0}+{1}", POS_UnderTheGun, player.Index);
						break;
				}
			}
			return name;
		}
		/// <summary>
		/// Autos the rename players.
		/// </summary>
		public void AutoRenamePlayers() {
			// Seats are renumbered 1 to n in list order. Players who are unnamed or carry a
			// generated label are renamed to match their new position; custom names are kept.
			for (int index = 0; index < _players.Count; index++) {
				IPlayer player = _players[index];
				player.Seat = (index + 1);
				if ((string.Empty == player.Name) ||
					(POS_BigBlind == player.Name) ||
					(POS_SmallBlind == player.Name) ||
					(POS_Button == player.Name) ||
					(POS_CutOff == player.Name) ||
					(player.Name.StartsWith(POS_UnderTheGun))) {
					player.Name = GetDefaultPlayerName(player);
				}
			}
			// Blind and button roles are reassigned by position: the big blind last, then the
			// small blind (unless eliminated), then the button. Heads-up, the small blind is also
			// the button.
			BigBlindPlayer = this.Players[this.Players.Count - 1];
			if (SmallBlindEliminated) {
				SmallBlindPlayer = null;
				// When the small blind is eliminated, the button is set to the second-to-last player.
				ButtonPlayer = this.Players[this.Players.Count - 2];
			}
			else {
				if (2 == this.Players.Count) {
					SmallBlindPlayer = this.Players[this.Players.Count - 2];
					ButtonPlayer = this.Players[this.Players.Count - 2];
				}
				else {
					SmallBlindPlayer = this.Players[this.Players.Count - 2];
					ButtonPlayer = this.Players[this.Players.Count - 3];
				}
			}
		}
		/// <summary>
		/// Inserts a new player.
		/// </summary>
		/// <returns>A new Player.</returns>
		/// <param name="index">The index.</param>
		/// <param name="name">Name.</param>
		/// <param name="seat">Seat.</param>
		/// <param name="stack">Stack.</param>
		public IPlayer InsertPlayer(int index, string name, int seat, int stack) {
			// The name, seat and stack are used as given; no renaming or role change takes place.
			IPlayer player = new Player(this, name, seat, stack);
			_players.Insert(index, player);
			ClearPlayerIndexes();
			return player;
		}
		/// <summary>
		/// Adds a player with a default name and stack.
		/// </summary>
		/// <returns>A Player object.</returns>
		public IPlayer AddPlayer() {
			// The new player gets the tournament's starting stack and becomes the big blind,
			// because AutoRenamePlayers puts the last player there.
			IPlayer player = new Player(this, string.Empty, 0, 0);
			_players.Add(player);
			ClearPlayerIndexes();
			player.Name = GetDefaultPlayerName(player);
			player.Stack = Tournament.StartingStackSize;
			BigBlindPlayer = player;
			AutoRenamePlayers();
			return player;
		}
		/// <summary>
		/// Inserts a player with a default name and stack at the specified zero-based index.
		/// </summary>
		/// <returns>A Player object.</returns>
		/// <param name="index">The zero-based index at which the new player will be added.</param>
		public IPlayer InsertPlayer(int index) {
			// A negative index appends a new player instead.
			if (0 > index) {
				return AddPlayer();
			}
			IPlayer me = this.Players[index];
			bool isSB = (null != SmallBlindPlayer) && (SmallBlindPlayer.Name == me.Name);
			bool isBB = (null != BigBlindPlayer) && (BigBlindPlayer.Name == me.Name);
			IPlayer player = new Player(this, string.Empty, 0, 0);
			_players.Insert(index, player);
			ClearPlayerIndexes();
			player.Name = GetDefaultPlayerName(player);
			// An inserted player starts with a fixed 1000 chips rather than the tournament
			// starting stack that AddPlayer uses.
			player.Stack = 1000;
			if (isSB) {
				ButtonPlayer = player;
			}
			else if (isBB) {
				SmallBlindPlayer = player;
			}
			AutoRenamePlayers();
			return player;
		}
		/// <summary>
		/// Deletes a player.
		/// </summary>
		/// <param name="player">A Player object representing the player to delete.</param>
		public void DeletePlayer(IPlayer player) {
			// Roles are recorded before removal. Seats and default names are then renumbered, and
			// the lost role passes to the player who now stands at or near the removed index.
			int index = player.Index;
			bool isHero = Hero == player;
			bool isButton = this.ButtonPlayer == player;
			bool isSB = (null != SmallBlindPlayer) && (SmallBlindPlayer.Name == player.Name);
			bool isBB = (null != BigBlindPlayer) && (BigBlindPlayer.Name == player.Name);
			this.Players.Remove(player);
			ClearPlayerIndexes();
			// renumber the seats
			AutoRenamePlayers();
			if (isHero) {
				Hero = (0 == index) ? this.Players[0] : this.Players[index];
			}
			if (isButton) {
				ButtonPlayer = (0 == index) ? this.Players[0] : this.Players[index];
			}
			else if (isSB) {
				ButtonPlayer = (1 == index) ? this.Players[0] : this.Players[index - 1];
				SmallBlindPlayer = (1 == index) ? this.Players[0] : this.Players[index];
			}
			else if (isBB) {
				// Deleting the big blind moves every role back to positional order; heads-up the
				// first player becomes the button.
				ButtonPlayer = (2 == this.Players.Count) ? this.Players[0] : this.Players[this.Players.Count - 3];
				SmallBlindPlayer = this.Players[this.Players.Count - 2];
				BigBlindPlayer = this.Players[this.Players.Count - 1];
			}
		}
		/// <summary>
		/// Finds a player by seat.
		/// </summary>
		/// <returns>A Player object.</returns>
		/// <param name="seat">An integer specifying the seat of the desired player.</param>
		public IPlayer FindPlayerBySeat(int seat) {
			// Returns the first player listed in the given seat, or null.
			IEnumerable<IPlayer> players = from p in this.Players
										   where (p.Seat == seat)
										   select p;
			if (0 < players.Count()) {
				return players.First();
			}
			return null;
		}
		private Dictionary<string, IPlayer> PlayerNames {
			get {
				// The dictionary is created again if it was set to null.
				if (_playerNames == null) {
					_playerNames = new Dictionary<string, IPlayer>();
				}
				return _playerNames;
			}
		}
		/// <summary>
		/// Finds a Player by name.
		/// </summary>
		/// <returns>The Player.</returns>
		/// <param name="name">A string representing a player's name.</param>
		override public IPlayer FindPlayerByName(string name) {
			if (string.IsNullOrEmpty(name)) {
				return null;
			}
			IPlayer player = null;
			// Exact matches are cached under the given name. For one site type, names are also
			// matched on their first four characters, and that result is cached under the full
			// name.
			if (PlayerNames.TryGetValue(name, out player)) {
				return player;
			}
			IEnumerable<IPlayer> players = from p in this.Players
										   where (p.Name == name)
										   select p;
			if (0 < players.Count()) {
				player = players.First();
				PlayerNames[name] = player;
			}
			if ((player == null) && (Tournament != null) && (PokerSiteType.Party == Tournament.PokerSiteID)) {
				// match on the first 4 characters of the name
				players = from p in this.Players
						  where 0 == string.Compare(p.Name, 0, name, 0, 4)
						  select p;
				if (0 < players.Count()) {
					player = players.First();
					PlayerNames[name] = player;
				}
			}
			return player;
		}
		/// <summary>
		/// Gets the amount to complete blind.
		/// </summary>
		/// <returns>The amount to complete blind.</returns>
		/// <param name="player">A Player object.</param>
		public int GetAmountToCompleteBlind(IPlayer player) {
			// Returns what is still needed to reach the big blind. For example, with blinds of 50
			// and 100, the small blind needs 50, the big blind needs 0, and everyone else needs
			// 100.
			int val = BigBlindPlayer.Blind;
			if (SmallBlindPlayer == player) {
				val = BigBlindPlayer.Blind - SmallBlindPlayer.Blind;
			}
			else if (BigBlindPlayer == player) {
				val = 0;
			}
			return val;
		}
		/// <summary>
		/// Gets the initial size of the pot.
		/// </summary>
		/// <returns>The initial size of the pot.</returns>
		public int GetInitialPotSize() {
			// The starting pot is the sum of all antes and blinds, which is what
			// ComputeInitialStacksAfterPosting removes from the stacks.
			int potSize = 0;
			foreach (IPlayer player in this._players) {
				potSize += (player.Ante + player.Blind);
			}
			return potSize;
		}
		/// <summary>
		/// Returns the index of the player's first decision action on the street, or -1.
		/// PlayerPositionComparer uses it to order players who are not in the blinds.
		/// </summary>
		private int GetFirstPlayerBetActionIndex(IPlayer player, Street street) {
			int actionIndex = -1;
			List<IAction> preFlopActions = Actions[(int)street];
			for (int i = 0; i < preFlopActions.Count; i++) {
				IAction action = preFlopActions[i];
				if ((ActionType.Decision == (ActionType.Decision & action.ActionType)) && ((IPlayerAction)action).Player == player) {
					actionIndex = i;
					break;
				}
			}
			return actionIndex;
		}
		/// <summary>
		/// Orders players by stack from smallest to largest, with equal stacks counting as ties;
		/// ActivePlayers uses it to set up the side-pot layers.
		/// </summary>
		private class PlayerStackComparer : IComparer<IPlayer> {
			#region IComparer<IPlayer> Members
			int IComparer<IPlayer>.Compare(IPlayer player1, IPlayer player2) {
				if (player1 == player2) {
					return 0;
				}
				if (player1.Stack < player2.Stack) {
					return -1;
				}
				else if (player1.Stack > player2.Stack) {
					return 1;
				}
				return 0;
			}
			#endregion
		}
		/// <summary>
		/// Gets the last action for a player.
		/// </summary>
		/// <returns>The last player action.</returns>
		/// <param name="player">A Player object.</param>
		override public IPlayerAction GetLastPlayerAction(IPlayer player) {
			IPlayerAction result = null;
			// The loop body is empty: each step searches one street, from river to preflop, until
			// an action is found or street 0 has been searched.
			for (int street = 3; (0 <= street) && (result == null); result = GetLastPlayerAction(player, street), street--) ;
			return result;
		}
		/// <summary>
		/// Gets the last action for a player.
		/// </summary>
		/// <returns>An IPlayerAction object.</returns>
		/// <param name="player">A Player object.</param>
		/// <param name="streetIndex">An index from 0=Preflop to 3=River.</param>
		public IPlayerAction GetLastPlayerAction(IPlayer player, int streetIndex) {
			IPlayerAction result = null;
			List<IAction> actions = Actions[streetIndex];
			// Scans backwards, including inside action groups, so the most recent player action on
			// the street is returned.
			for (int i = actions.Count - 1; (0 <= i) && (result == null); --i) {
				IAction action = actions[i];
				if (action is ActionGroup) {
					ActionGroup ag = action as ActionGroup;
					for (int j = ag.Items.Count - 1; 0 <= j; --j) {
						IAction groupAction = ag.Items[j];
						if (ActionType.PlayerAction == (ActionType.PlayerAction & groupAction.ActionType)) {
							if ((groupAction is IPlayerAction) && (((IPlayerAction)groupAction).Player.Name == player.Name)) {
								result = (IPlayerAction)groupAction;
								break;
							}
						}
					}
				}
				else if (ActionType.PlayerAction == (ActionType.PlayerAction & action.ActionType)) {
					if ((action is IPlayerAction) && (((IPlayerAction)action).Player.Name == player.Name)) {
						result = (IPlayerAction)action;
						break;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Gets the previous action for a player.
		/// </summary>
		/// <returns>An IPlayerAction object representing an action.</returns>
		/// <param name="player">A Player object.</param>
		public IPlayerAction GetPreviousPlayerAction(IPlayer player) {
			// Like GetLastPlayerAction, but it does not filter on the PlayerAction bit, and inside
			// a group it takes the first matching entry rather than the last.
			IPlayerAction result = null;
			for (int street = 3; (0 <= street) && (result == null); street--) {
				List<IAction> actions = Actions[street];
				for (int i = actions.Count - 1; (0 <= i) && (result == null); --i) {
					IAction action = actions[i];
					if (action is ActionGroup) {
						ActionGroup ag = action as ActionGroup;
						foreach (IAction groupAction in ag.Items) {
							if (groupAction is IPlayerAction) {
								IPlayerAction pa = groupAction as IPlayerAction;
								if (pa.Player.Name == player.Name) {
									result = pa;
									break;
								}
							}
						}
					}
					else if (action is IPlayerAction) {
						IPlayerAction pa = action as IPlayerAction;
						if (pa.Player.Name == player.Name) {
							result = pa;
							break;
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// List of pot sizes in order of increasing stack
		/// </summary>
		public List<int> PotSizes {
			get {
				List<int> potSizes = new List<int>();
				List<List<IPlayer>> activePlayers = ActivePlayers;
				// With only one active layer there are no side pots, and the whole pot is the sum
				// of capped contributions.
				if (1 == activePlayers.Count) {
					int availableChips = 0;
					foreach (IPlayer p in Players) {
						availableChips += GetTotalContributionToPot(p, Street.River);
					}
					potSizes.Add(availableChips);
				}
				else {
					// Layer i holds the chips that each player put in above the previous layer's
					// smallest stack. Subtracting it from the previous total leaves each pot's own
					// share. For example, stacks 300 and 800 all-in against a 1000 caller give a
					// main pot of 900 and a side pot of 1000.
					for (int currPlayerIndex = 0; currPlayerIndex < activePlayers.Count; currPlayerIndex++) {
						int availableChips = 0;
						List<IPlayer> activePlayersAtIndex = activePlayers[currPlayerIndex];
						IPlayer prevPlayer = (0 < currPlayerIndex) ? activePlayers[currPlayerIndex - 1][0] : null;
						IPlayer currPlayer = activePlayersAtIndex[0];
						foreach (IPlayer p in Players) {
							int cntp = GetTotalContributionToPot(p, Street.River);
							if (null != prevPlayer) {
								if (cntp > prevPlayer.Stack) {
									availableChips += cntp - prevPlayer.Stack;
								}
							}
							else {
								availableChips += cntp;
							}
						}
						potSizes.Add(availableChips);
						if (0 < currPlayerIndex) {
							potSizes[currPlayerIndex - 1] -= availableChips;
						}
					}
				}
				return potSizes;
			}
		}
		private List<List<IPlayer>> ActivePlayers {
			get {
				List<List<IPlayer>> activePlayers = new List<List<IPlayer>>();
				List<IPlayer> players = new List<IPlayer>();
				int lastStreetIndex = LastStreetIndex;
				int maxTotalAmount = 0;
				// A player can win when they went all-in, or did not fold. Checks before the river
				// count only for the first player or for players whose total matches the largest
				// bet and who have known hole cards.
				foreach (IPlayer p in this.Players) {
					IPlayerAction act = GetLastPlayerAction(p);
					if (null != act) {
						// To win the pot, the player needs to bet at least as much as the last bettor, or be all-in.
						if (0 == act.CurrentStack) {
							players.Add(p);
						}
						else if ((Street.River != act.Street) && (ActionType.Check == (ActionType.Check & act.ActionType))) {
							if ((0 == players.Count) || ((act.TotalAmount >= maxTotalAmount) && (0 != p.HoleCardsID))) {
								players.Add(p);
							}
						}
						else if (ActionType.Fold != (ActionType.Fold & act.ActionType)) {
							players.Add(p);
						}
						if (maxTotalAmount < act.TotalAmount) {
							maxTotalAmount = act.TotalAmount;
						}
					}
				}
				// The contenders are sorted by stack, and each later layer drops the next-smallest
				// stack: [A,B,C], [B,C], [C]. Each list matches one pot, main pot first.
				if (1 < players.Count) {
					players.Sort(_playerStackComparer);
				}
				activePlayers.Add(players);
				for (int i = 1; i < players.Count; i++) {
					List<IPlayer> subset = new List<IPlayer>();
					for (int j = i; j < players.Count; j++) {
						subset.Add(players[j]);
					}
					activePlayers.Add(subset);
				}
				return activePlayers;
			}
		}
		/// <summary>
		/// List of players who can win each pot.
		/// </summary>
		public List<List<IPlayer>> Winners {
			get {
				List<List<IPlayer>> result = new List<List<IPlayer>>();
				List<List<IPlayer>> activePlayers = ActivePlayers;
				for (int i = 0; i < activePlayers.Count; i++) {
					List<IPlayer> potWinners = new List<IPlayer>();
					List<IPlayer> players = activePlayers[i];
					// A pot with only one contender goes to that player.
					if (1 == players.Count) {
						potWinners.Add(players[0]);
					}
					else {
						// With all five board cards known, the highest HandValue wins. Ties are
						// all kept. Players without four hole-card characters, or whose evaluation
						// throws, are skipped.
						if (5 == BoardCards.Count) {
							// all cards are known -- evaluate hand values
							string community = BoardCardsToString;
							uint bestValue = 0;
							foreach (IPlayer player in players) {
								Hand hand = null;
								try {
									string heroHand = string.Format("{0}{1}", player.HoleCards[0], player.HoleCards[1]);
									if (4 != heroHand.Length) {
										continue;
									}
									hand = new Hand(heroHand, community);
									if (hand.HandValue > bestValue) {
										potWinners.Clear();
										potWinners.Add(player);
										bestValue = hand.HandValue;
									}
									else if (hand.HandValue == bestValue) {
										potWinners.Add(player);
									}
								}
								catch (System.Exception) {
								}
							}
						}
						else {
							// Without a full board, the contenders are the non-folded players who
							// still have chips.
							foreach (IPlayer player in players) {
								IPlayerAction action = GetLastPlayerAction(player);
								if ((ActionType.Fold != (ActionType.Fold & action.ActionType)) && (0 < action.CurrentStack)) {
									potWinners.Add(player);
								}
							}
						}
					}
					// One pot without a winner makes the whole result null.
					if (1 > potWinners.Count) {
						return null;
					}
					if (1 < potWinners.Count) {
						potWinners.Sort(PositionComparer);
					}
					result.Add(potWinners);
				}
				return result;
			}
		}
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString() {
			if ((this.Players == null) || (this.Players.Count == 0)) {
				return string.Format("Game {0} has no players", Name);
			}
			if (Hero == null) {
				return string.Format("Game {0} has no hero", Name);
			}
			StringBuilder sb = new StringBuilder();
			// Codes each pre-hero first action. Raises are written as "C", and a player with no
			// matching bit gets "-". Players are assumed to have a first action.
			for (int i = 0; i < Hero.Index; i++) {
				if (ActionType.Fold == (ActionType.Fold & Players[i].FirstAction.ActionType)) {
					sb.Append("F");
				}
				else if (ActionType.Call == (ActionType.Call & Players[i].FirstAction.ActionType)) {
					sb.Append("C");
				}
				else if (ActionType.Check == (ActionType.Check & Players[i].FirstAction.ActionType)) {
					sb.Append("K");
				}
				else if (ActionType.Bet == (ActionType.Bet & Players[i].FirstAction.ActionType)) {
					sb.Append("B");
				}
				else if ((ActionType.Raise == (ActionType.Raise & Players[i].FirstAction.ActionType)) ||
					(ActionType.RaiseTo == (ActionType.RaiseTo & Players[i].FirstAction.ActionType))) {
					sb.Append("C");    // treat a raise as a call
				}
				else if (ActionType.Push == (ActionType.Push & Players[i].FirstAction.ActionType)) {
					sb.Append("P");    // P = preshove -- this is a non-standard code.
				}
				else {
					sb.Append("-");
				}
			}
			return string.Format("Game {0}: {1} players, {2}({3}) has {4}, ft={5}, prev={6}",
				Name, Players.Count, Hero.Name, Hero.Index, HeroHoleCardsForAnalysis, (IsFinalTable == true), sb.ToString());
		}
		/// <summary>
		/// Gets the long description of the hero hand range.
		/// </summary>
		/// <returns>A string containing the description.</returns>
		/// <param name="maxLength">Maximum length.</param>
		public string GetLongDescription(int maxLength) {
			return HandRange.GetLongDescription(_heroHandRangeMask, maxLength);
		}
		/// <summary>
		/// Dump the specified file.
		/// </summary>
		/// <param name="fileName">Path of the file where to dump the information.</param>
		override public void Dump(string fileName) {
			try {
				// An existing file is deleted first, so the dump always starts from an empty file.
				// Failures are logged, not thrown.
				if (File.Exists(fileName)) {
					File.Delete(fileName);
				}
				using (StreamWriter dw = new StreamWriter(fileName)) {
					Dump(dw);
				}
			}
			catch (System.Exception ex) {
				HMLogger.Instance.Log(ex);
			}
		}
		/// <summary>
		/// Dump the specified StreamWriter.
		/// </summary>
		/// <param name="dw">A StreamWriter object.</param>
		override public void Dump(StreamWriter dw) {
			Dump(dw, GameDumpOption.All);
		}
		/// <summary>
		/// Dump the specified filename.
		/// </summary>
		/// <param name="dw">The StreamWriter to which to dump the information.</param>
		/// <param name="dumpOption">A GameDumpOption enumeration value.</param>
		public void Dump(StreamWriter dw, GameDumpOption dumpOption) {
			// Games that cannot be analyzed write nothing at all.
			if (!CanAnalyze) {
				return;
			}
			dw.WriteLine("===================================================");
			dw.WriteLine("Site:       {0}", PokerSiteString);
			dw.WriteLine("Tournament: {0}", Tournament.TournamentNumber);
			dw.WriteLine("Game:       {0}", Name);
			dw.WriteLine("Eq Push:    {0:0.0000}", EquityPush);
			dw.WriteLine("Eq Fold:    {0:0.0000}", EquityFold);
			dw.WriteLine("Hero:       {0}", Hero.Name);
			dw.WriteLine("Hole cards: {0} {1}", Hero.HoleCards[0], Hero.HoleCards[1]);
			dw.WriteLine("Flags:      {0}", FlagsString);
			dw.WriteLine("Model:      {0}", OpponentModelManager.Instance.DefaultOpponentModel.Name);
			dw.WriteLine("Players");
			foreach (IPlayer player in this.Players) {
				player.Dump(dw);
			}
			// The push tree is written first, then the fold tree. The second call hides the
			// hero-push node.
			DumpPlayerActionTree(dw, true, dumpOption);
			DumpPlayerActionTree(dw, false, dumpOption);
		}
		/// <summary>
		/// Dump equities for each node in the Hero-Push tree and in the Hero-Fold tree.
		/// </summary>
		/// <param name="dw">The StreamWriter to which to dump the information.</param>
		override public void DumpEquities(StreamWriter dw) {
			DumpEquities(dw, true);
			DumpEquities(dw, false);
		}
		private void DumpEquities(StreamWriter dw, bool heroPush) {
			dw.WriteLine(heroPush ? "Start EquityHeroPush" : "Start EquityHeroFold");
			HeroPushActionNode.Visible = heroPush;
			// The push pass walks from the hero-push node and the fold pass from the root. Nodes
			// with zero global probability are skipped.
			foreach (IActionData nodeData in (heroPush ? HeroPushActionNode : PlayerActionRoot).DepthFirstEnumerator) {
				if ((PlayerActionRoot != nodeData.Node) && nodeData.Node.Visible && (0.0 < nodeData.GlobalProbability)) {
					((PlayerActionData)nodeData).DumpEquities(dw, 0);
				}
			}
		}
		private string PokerSiteString {
			get {
				string siteString = Tournament.PokerSiteID.ToString();
				// PartyPoker is written as a shorter label; other sites use their enum names.
				if (Tournament.PokerSiteID == PokerSiteType.PartyPoker) {
					siteString = "Party";
				}
				return siteString;
			}
		}
		private string FlagsString {
			get {
				// Reading .Value assumes IsFinalTable has been set, as Validate does for final
				// tables.
				if (IsFinalTable.Value) {
					return "ICMEquityModel";
				}
				else {
					return "ChipEquityModel";
				}
			}
		}
		private void DumpPlayerActionTree(TextWriter dw, bool heroPush, GameDumpOption dumpOption) {
			dw.WriteLine(heroPush ? "Start EquityHeroPush" : "Start EquityHeroFold");
			// The hero-push node's visibility is set to the pass being written, which decides
			// which nodes the fold pass visits.
			HeroPushActionNode.Visible = heroPush;
			foreach (IActionData nodeData in (heroPush ? HeroPushActionNode : PlayerActionRoot).DepthFirstEnumerator) {
				if ((PlayerActionRoot != nodeData.Node) && nodeData.Node.Visible && (0.0 < nodeData.GlobalProbability)) {
					((PlayerActionData)nodeData).Dump(dw, dumpOption, 0);
				}
			}
		}
		#region IComparable<Game> Members
		/// <summary>
		/// Compares this game with another game.
		/// </summary>
		/// <returns>A signed comparison result.</returns>
		/// <param name="otherGame">IGame object.</param>
		public int CompareTo(IGame otherGame) {
			// Games compare by Index first, then by name. After that, any mismatch in blinds,
			// ante, hero, player count, board cards or blind players gives -1; equal settings fall
			// through to a comparison player by player.
			if (null == otherGame) {
				return -1;
			}
			if (otherGame is Game) {
				int otherIndex = (otherGame as Game).Index;
				if (Index < otherIndex) {
					return -1;
				}
				if (Index > otherIndex) {
					return 1;
				}
			}
			if (Name.CompareTo(otherGame.Name) != 0) {
				return Name.CompareTo(otherGame.Name);
			}
			// Here -1 means only "different", not a real order.
			if ((this.BigBlind != otherGame.BigBlind) || (this.SmallBlind != otherGame.SmallBlind) ||
				(this.Ante != otherGame.Ante) || (this.Hero.Name != otherGame.Hero.Name) ||
				(this.Players.Count != otherGame.Players.Count))
				return -1;
			if (this.BoardCards.Count != otherGame.BoardCards.Count) {
				return -1;
			}
			for (int i = 0; i < this.BoardCards.Count; i++) {
				if (this.BoardCards[i] != otherGame.BoardCards[i]) {
					return -1;
				}
			}
			// A missing big blind sorts before one that is present; the small blind is handled the
			// same way below.
			if (null == this.BigBlindPlayer) {
				if (null != otherGame.BigBlindPlayer) {
					return -1;
				}
			}
			else if (null == otherGame.BigBlindPlayer) {
				return 1;
			}
			else if (this.BigBlindPlayer.Name != otherGame.BigBlindPlayer.Name) {
				return -1;
			}
			if (null == this.SmallBlindPlayer) {
				if (null != otherGame.SmallBlindPlayer) {
					return -1;
				}
			}
			else if (null == otherGame.SmallBlindPlayer) {
				return 1;
			}
			else if (this.SmallBlindPlayer.Name != otherGame.SmallBlindPlayer.Name) {
				return -1;
			}
			for (int i = 0; i < this.Players.Count; i++) {
				IPlayer p1 = this.Players[i];
				IPlayer p2 = otherGame.Players[i];
				int cmp = p1.CompareTo(p2);
				if (0 != cmp) {
					return cmp;
				}
			}
			return 0;
		}
		#endregion
		private PlayerPositionComparer PositionComparer {
			get {
				// Created once and reused by Winners to break ties.
				if (_playerPositionComparer == null) {
					_playerPositionComparer = new PlayerPositionComparer(this);
				}
				return _playerPositionComparer;
			}
		}
		private class PlayerPositionComparer : IComparer<IPlayer> {
			private Game _game;
			public PlayerPositionComparer(Game game) {
				_game = game;
			}
			int IComparer<IPlayer>.Compare(IPlayer player1, IPlayer player2) {
				if (player1 == player2) {
					return 0;
				}
				// The small blind sorts first, then the big blind, then the other players by the
				// index of their first preflop decision. Players with no such action get -1 and
				// come earlier.
				IGame g = player1.Game;
				if (g.SmallBlindPlayer == player1) {
					return -1;
				}
				else if (g.SmallBlindPlayer == player2) {
					return 1;
				}
				else if (g.BigBlindPlayer == player1) {
					return -1;
				}
				else if (g.BigBlindPlayer == player2) {
					return 1;
				}
				else if (_game != null) {
					if (_game.GetFirstPlayerBetActionIndex(player1, Street.PreFlop) > _game.GetFirstPlayerBetActionIndex(player2, Street.PreFlop)) {
						return 1;
					}
					else if (_game.GetFirstPlayerBetActionIndex(player1, Street.PreFlop) < _game.GetFirstPlayerBetActionIndex(player2, Street.PreFlop)) {
						return -1;
					}
				}
				return 0;
			}
		}
		/// <summary>
		/// A preflop comparer.
		/// </summary>
		public class PreflopComparer : IComparer<IPlayer> {
			private int _firstSeat;
			/// <summary>
			/// Initializes a new instance of the PreflopComparer class.
			/// </summary>
			/// <param name="firstSeat">An integer specifying the first seat.</param>
			public PreflopComparer(int firstSeat) {
				_firstSeat = firstSeat;
			}
			#region IComparer<IPlayer> Members
			/// <summary>
			/// Compare the specified player1 and player2.
			/// </summary>
			/// <param name="player1">A Player object.</param>
			/// <param name="player2">A Player object.</param>
			int IComparer<IPlayer>.Compare(IPlayer player1, IPlayer player2) {
				int compare = 0;
				// Seats from firstSeat upwards come first, in seat order, followed by the lower
				// seats. For example, firstSeat 4 with seats 1 to 6 gives 4, 5, 6, 1, 2, 3. Equal
				// seats compare as 0.
				if (player1.Seat != player2.Seat) {
					if (player1.Seat < _firstSeat) {
						if (player2.Seat < _firstSeat) {
							compare = ((player1.Seat < player2.Seat) ? -1 : 1);
						}
						else {
							compare = 1;
						}
					}
					else {
						if (player2.Seat < _firstSeat) {
							compare = -1;
						}
						else {
							compare = ((player1.Seat < player2.Seat) ? -1 : 1);
						}
					}
				}
				return compare;
			}
			#endregion
		}
		/// <summary>
		/// Gets the previous action.
		/// </summary>
		/// <returns>The previous action.</returns>
		public ActionType GetPreviousAction() {
			ActionType prevAction = ActionType.None;
			// Returns the strongest first action taken before the hero, going by the enum's order.
			// Action types outside the listed cases are ignored.
			foreach (IPlayer player in this.Players) {
				if (player.Name == Hero.Name) {
					break;
				}
				switch (player.FirstAction.ActionType) {
					case ActionType.Fold:
						if (prevAction < ActionType.Fold) {
							prevAction = ActionType.Fold;
						}
						break;
					case ActionType.Check:
						if (prevAction < ActionType.Check) {
							prevAction = ActionType.Check;
						}
						break;
					case ActionType.Call:
						if (prevAction < ActionType.Call) {
							prevAction = ActionType.Call;
						}
						break;
					case ActionType.RaiseTo:
						if (prevAction < ActionType.RaiseTo) {
							prevAction = ActionType.RaiseTo;
						}
						break;
					case ActionType.Push:
						if (prevAction < ActionType.Push) {
							prevAction = ActionType.Push;
						}
						break;
				}
			}
			return prevAction;
		}
		/// <summary>
		/// Sets the hero input action and amount.
		/// </summary>
		/// <param name="playerID">Player identifier.</param>
		/// <param name="action">An action.</param>
		public void SetAction(string playerID, ActionType action) {
			SetAction(playerID, action, 0);
		}
		/// <summary>
		/// Sets the hero input action and amount.
		/// </summary>
		/// <param name="playerID">Player identifier.</param>
		/// <param name="action">An action.</param>
		/// <param name="amount">The amount to bet.</param>
		public void SetAction(string playerID, ActionType action, int amount) {
			IPlayer player;
			if ((player = this.FindPlayerByName(playerID)) != null) {
				// A Raise amount is added on top of the amount to call. For example, a call of 200
				// plus 400 becomes RaiseTo 600; if that reaches the player's stack, it becomes a
				// Push for the whole stack.
				int toCall = ComputeAmountToCall(player);
				if (ActionType.Raise == action) {
					amount += toCall;
					if (amount >= player.Stack) {
						amount = player.Stack;
						action = ActionType.Push;
					}
					else {
						action = ActionType.RaiseTo;
					}
				}
				else
					if (ActionType.Call == action) {
					if (toCall >= amount) {
						amount = toCall;
					}
					if (amount > player.Stack) {
						amount = player.Stack;
					}
				}
				// The player's existing decision action is replaced in place, which keeps the
				// action order; with none, the new action is appended.
				int index = Actions[0].FindIndex(a => (a is IPlayerAction) && (((IPlayerAction)a).Player == player) && (ActionType.Decision == (ActionType.Decision & a.ActionType)));
				GamePlayerAction playerAction = new GamePlayerAction(player, action, amount, Street.PreFlop);
				if (0 <= index) { Actions[0][index] = playerAction; } else { Actions[0].Add(playerAction); }
				// Changing an action invalidates the tree and the equities, so the next analysis
				// validates and builds again.
				ResetAnalysis();
			}
		}
		/// <summary>
		/// Converts this Game to an XML element.
		/// </summary>
		/// <returns>An XElement.</returns>
		override public XElement ToXElement() {
			XElement xGame = new XElement("Hand");
			xGame.SetAttributeValue("GameNumber", Name);
			xGame.SetAttributeValue("HeroName", Hero.Name);
			xGame.SetAttributeValue("HeroHoleCards", Hero.NormalizedHoleCardString);
			// Reading these properties runs or reuses the equity computations, so the tree is
			// built before the node export below.
			xGame.SetAttributeValue("EquityPush", Math.Round(EquityPush, 4));
			xGame.SetAttributeValue("EquityFold", Math.Round(EquityFold, 4));

			XElement xPlayers = new XElement("Players");
			foreach (IPlayer p in Players) {
				xPlayers.Add(p.ToXElement());
			}
			xGame.Add(xPlayers);

			XElement xEqPush = new XElement("EquityPushNodes");
			// Push-side nodes are collected with the push node visible. Fold-side nodes are then
			// collected with it hidden, which changes the nodes the fold pass finds.
			HeroPushActionNode.Visible = true;
			HeroPushActionNode.Visible = true;
			foreach (DTreeNode<IActionData> node in PlayerActionRoot.DepthFirstNodeEnumerator) {
				string path = GetSw3HeroPushPath(node);
				if (!string.IsNullOrEmpty(path)) {
					xEqPush.Add(node.Value.ToXElement(path));
				}
			}
			xGame.Add(xEqPush);

			XElement xEqFold = new XElement("EquityFoldNodes");
			HeroPushActionNode.Visible = false;
			foreach (DTreeNode<IActionData> node in PlayerActionRoot.DepthFirstNodeEnumerator) {
				string path = GetSw3HeroFoldPath(node);
				if (!string.IsNullOrEmpty(path)) {
					xEqFold.Add(node.Value.ToXElement(path));
				}
			}
			xGame.Add(xEqFold);
			return xGame;
		}
		private string GetSw3HeroPushPath(DTreeNode<IActionData> node, bool ignoreParentIfNotAllIn = true) {
			// The root and pruned nodes give no path.
			if ((node.Path == "Root") || node.Value.Pruned) {
				return "";
			}
			else {
				string path = node.Path.StartsWith("Root|") ?
					node.Path.Substring("Root|".Length) : node.Path;
				if (node.Visible && !string.IsNullOrEmpty(path)) {
					// A node belongs to the push view when it is the hero-push node, lies below
					// it, or is a pre-hero all-in. Its path is built from the player names of such
					// ancestors, joined by "|".
					if (HeroPushActionNode.IsAncestorOf(node) || node == HeroPushActionNode ||
						(node.Value.IsBeforeHero && (node.Value.ContributionToPot >= node.Value.Player.EffectiveStack))) {
						if ((null != node.Parent) && (!node.Parent.IsRoot)) {
							string fullPath = GetSw3HeroPushPath(node.Parent, false);
							if (!string.IsNullOrEmpty(fullPath)) {
								return fullPath + "|" + node.Value.Player.Name;
							}
							return node.Value.Player.Name;
						}
						return path;
					}
				}
				// In recursive calls a node that is not in the push view passes its parent's path
				// through, so the chain skips non-all-in ancestors.
				if (!ignoreParentIfNotAllIn && (null != node.Parent) && (!node.Parent.IsRoot)) {
					return GetSw3HeroPushPath(node.Parent, false);
				}
				return "";
			}
		}
		private string GetSw3HeroFoldPath(DTreeNode<IActionData> node, bool ignoreParentIfNotAllIn = true) {
			if ((node.Path == "Root") || node.Value.Pruned) {
				return "";
			}
			else {
				string path = node.Path.StartsWith("Root|") ?
					node.Path.Substring("Root|".Length) : node.Path;
				// Nodes whose path contains the hero's name are left out of the fold view, so the
				// hero-push subtree is skipped.
				if (node.Visible && !string.IsNullOrEmpty(path) && !node.Path.Contains(Hero.Name)) {
					// A pre-hero node is kept only when it was all-in; nodes after the hero are
					// always kept. Its path joins the kept ancestors' player names.
					if (!node.Value.IsBeforeHero || (node.Value.ContributionToPot >= node.Value.Player.EffectiveStack)) {
						if (null != node.Parent) {
							string fullPath = GetSw3HeroFoldPath(node.Parent, false);
							return ((!string.IsNullOrEmpty(fullPath)) ? fullPath + "|" : "") + node.Value.Player.Name;
						}
						return path;
					}
				}
				// As in the push path, a skipped ancestor passes its own parent's path up the
				// chain.
				if (!ignoreParentIfNotAllIn && (null != node.Parent) && (!node.Parent.IsRoot)) {
					return GetSw3HeroFoldPath(node.Parent, false);
				}
				return "";
			}
		}
	}
}
