/*
 * Builds, stores and queries an opponent model that maps each table situation (player count, seat
 * index, an all-in style action, and an effective stack from a fixed big-blind grid) to an average
 * hand rank. GenerateOpponentModel walks every allowed situation. For each one, ComputeHandRanges
 * plays a batch of quiz hands and stores the rounded average of their approximate hand ranks in
 * averageHandRanks, under a packed key built by ToKey. EstimateIncludeHandRange reads those
 * entries back, falls back to fixed defaults, and derives ranges for other actions and bet sizes
 * by recursion and blending. Save and Load move the dictionary and settings to and from a small
 * binary file, and Dump writes it as sorted text.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using HoldemManager.Core.Enums.Services.Poker;
using HoldemManager.Infrastructure;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Interfaces.Quiz;
using SitNGoWizard.Poker.Analysis;
using SitNGoWizard.Poker.Analysis.EquityModels;
using SitNGoWizard.Quiz;
using SitNGoWizard.Utilities;
using System.Text;
using System.Threading;

namespace SitNGoWizard.Poker.OpponentModels
{
    public class OptimizedOpponentModel : OpponentModelBase, IOptimizedOpponentModel
    {
        #region Constants

        protected const string ElemOpponentModel = "OpponentModel";
        protected const string ElemPayout = "Payout";
        protected const string ElemPayouts = "Payouts";
        protected const string ElemPlayerCount = "PlayerCount";
        protected const string ElemAction = "Action";
        protected const string ElemPositionIndex = "PositionIndex";
        protected const string ElemStack = "Stack";
        protected const string ElemHeroStackRatio = "HeroStackRatio";

        protected const string AttrName = "Name";
        protected const string AttrVersion = "Version";
        protected const string AttrValue = "Value";
        protected const string AttrPokerSite = "PokerSite";
        protected const string AttrTournamentTag = "TournamentTag";
        protected const string AttrMinimumPlayerCount = "MinimumPlayerCount";
        protected const string AttrMaximumPlayerCount = "MaximumPlayerCount";

        /// <summary>
        /// Written as the first four characters of every saved file; Load compares the first four
        /// bytes against these, one by one.
        /// </summary>
        private static char[] FILE_SIGNATURE = new char[] { 's', 'w', 'o', 'm' };
        /// <summary>
        /// Load refuses files whose stored version is greater than this value, but accepts this
        /// version and any lower one.
        /// </summary>
        private static ushort FILE_VERSION = 1;

        #endregion

        #region Member Variables

        private ISWTournament tournament;
        private int activeTableCount;
        private string defaultOpponentModelName;
        /// <summary>
        /// Maps a packed situation key from ToKey to the rounded average hand rank measured for
        /// that situation. GenerateOpponentModel and Load both replace the whole dictionary instead
        /// of merging into it.
        /// </summary>
        private ConcurrentDictionary<int, int>
            averageHandRanks;
        private string name;
        private IHandRanking handRanking;

        //Generation Variables
        private bool isCancelled = false;
        /// <summary>
        /// Set from ComputeTotalSimulations before generation. It is the denominator of the
        /// progress percentage, so it must count exactly the situations the generation loop visits.
        /// </summary>
        private int totalSimulations;
        private int simulationsCompleted;
        private IOpponentModel previousOpponentModel;
        private ConcurrentDictionary<string, IGame> gamesComputing;
        private IQuiz quiz;
        /// <summary>
        /// Effective-stack grid in big blinds. Positions in this array are the stack indices packed
        /// into keys, so the 13 entries (indices 0 to 12) must stay within the four bits FromKey
        /// reads.
        /// </summary>
        private int[] effectiveStackBB = new int[] {2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 14, 16, 20};
        public override int[] EffectiveStackBB 
        { 
            get
            {
                return effectiveStackBB;
            }
        }
        /// <summary>
        /// Number of quiz hands generated and averaged per situation in ComputeHandRanges. The
        /// constructors that receive a value overwrite this default.
        /// </summary>
        private int maxQuizHands = 25;

        /// <summary>
        /// Equity differences per hand key, bucketed by player count minus one. Bucket 0 also
        /// receives every game's differences, so it doubles as the all-player-count bucket.
        /// </summary>
        private ConcurrentDictionary<
            int,
            ConcurrentDictionary<
                string,
                BlockingCollection<double>
                >
            >
            SumOfHandEquityDiffs;
        private int progress = 0;
        private int minimumPlayerCount = 2;
        private int maximumPlayerCount = 10;
        private int MaxOpponentModelLevelOfDetail = -1;

        private ConcurrentDictionary<string, double> handRangeCache = new ConcurrentDictionary<string, double>();

        #endregion

        #region Constructors

        /// <summary>
        /// Base constructor used by the other two. It sets the 2 to 10 player defaults and an empty
        /// payout array, so Dump and ToString have payouts to iterate.
        /// </summary>
        public OptimizedOpponentModel(string name)
        {
            this.name=name;
            this.minimumPlayerCount=2;
            this.maximumPlayerCount=10;
            this.Payouts=new double[] { };
            this.averageHandRanks=new ConcurrentDictionary<int, int>();
        }

        public OptimizedOpponentModel(
            string name,
            ISWTournament tournament,
            int activeTableCount,
            int maxQuizHands,
            string defaultOpponentModelName)
            : this(name)
        {
            this.tournament = tournament;
            // Copies the tournament's payouts into a new array. When there is no tournament or it
            // has no payouts, Payouts becomes null and replaces the empty array set by the base
            // constructor.
            this.Payouts = tournament==null||tournament.Payouts==null?null:tournament.Payouts.ToArray();
            this.activeTableCount = activeTableCount;
            // Without a tournament the maximum falls back to 10 players, which is also the largest
            // player count a four-bit key field can hold.
            this.maximumPlayerCount = tournament==null?10:tournament.MaxPlayerCountAtTable;
            this.maxQuizHands=maxQuizHands;

            //Determine minimum players at final table
            if (this.Payouts!=null && 1<this.Payouts.Length)
            {
                // Counts how many leading payouts equal the first one (within 0.1) to set the
                // smallest player count modelled. For example, payouts {1, 1, 1, 0} raise the
                // count from 2 to 4, while {50, 30, 20} leave it at 2.
                double firstPayout = this.Payouts[0];
                this.minimumPlayerCount = 2;
                for (int i=1; i<this.Payouts.Length && Math.Abs(firstPayout-this.Payouts[i])<.1; i++)
                {
                    this.minimumPlayerCount++;
                }
            }

            this.defaultOpponentModelName = defaultOpponentModelName;
        }

        /// <summary>
        /// Constructor for callers that already know every setting. No tournament is attached, so
        /// ComputeHandRanges will build quizzes with an unknown site and an empty tag.
        /// </summary>
        public OptimizedOpponentModel(string name, string pokerSiteName, string tournamentTagName, int minimumPlayerCount, int maximumPlayerCount, int maxQuizHands, double[] payouts)
            : this(name)
        {
            this.PokerSiteName = pokerSiteName;
            this.TournamentTagName = tournamentTagName;
            this.minimumPlayerCount = minimumPlayerCount;
            this.maximumPlayerCount = maximumPlayerCount;
            this.maxQuizHands = maxQuizHands;
            this.Payouts = payouts;
        }

        #endregion

        #region Properties

        public string PokerSiteName { get; set; }
        public string TournamentTagName { get; set; }

        public double[] Payouts { get; private set; }

        public override string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        public override int MinimumPlayerCount
        {
            get
            {
                return this.minimumPlayerCount;
            }
        }

        public override int MaximumPlayerCount
        {
            get
            {
                return this.maximumPlayerCount;
            }
        }

        /// <summary>
        /// Looks up the named ranking on first access and keeps it. Every later call, including
        /// hand-rank-to-range conversions, reuses that same instance.
        /// </summary>
        public override IHandRanking HandRanking
        {
            get
            {
                if (this.handRanking==null)
                {
                    this.handRanking=HandRankingManager.Instance.HandRankings["SklanskyChubukov"];
                }

                return this.handRanking;
            }
        }

        #endregion

        #region Modify/Estimate Hand Ranges

        /// <summary>
        /// Scales a hand range by a style name. Tighter styles shrink it and looser ones widen it;
        /// "Average" and any unrecognised name return the range unchanged, and "Fixed" always
        /// returns 0.1. Example: "Tight" with 0.3 gives 2·0.4·0.3 = 0.24.
        /// </summary>
        private double ModifyHandRange(double handRange, string playerOpponentModelName)
        {
            /*
             * "Very Tight"
             * "Tight"
             * "Average"
             * "Loose"
             * "Very Loose"
             * "Fixed"
             */
            double maxMultiplier = 0.5;
            switch (playerOpponentModelName)
            {
                case "Very Tight":
                    maxMultiplier=0.2;
                    break;
                case "Tight":
                    maxMultiplier=0.4;
                    break;
                case "Loose":
                    maxMultiplier=0.6;
                    break;
                case "Very Loose":
                    maxMultiplier=0.8;
                    break;
                case "Average":
                    return handRange;
                case "Fixed":
                    return 0.1;
            }

            // Only the two loose styles take this branch, and only above 0.5. For "Very Loose"
            // with 0.6 the result is 0.8 + 0.8·0.1 = 0.88, so the growth slows once the range
            // exceeds half.
            if (0.5<maxMultiplier && 0.5<handRange)
            {
                return maxMultiplier+maxMultiplier*(handRange-0.5);
            }
            else
            {
                return 2*maxMultiplier*handRange;
            }

        }

        /// <summary>
        /// Turns bet sizes into a range by choosing one of the action-based estimates or by
        /// blending two of them. Recursive calls always pass a previous bet of exactly 1, 3 or the
        /// effective stack, so each recursion lands in a non-recursive branch after one step.
        /// </summary>
        private double EstimateIncludeHandRange(int playerCount, int positionIndex, double effectiveStackBB, double previousBetBB, double villainBetBB)
        {
            // Clamps the stack to 1 to 16 big blinds and caps both bets at that stack. As a
            // result, the 20bb grid column is never reached through this path.
            effectiveStackBB=effectiveStackBB<1?1:effectiveStackBB>16?16:effectiveStackBB;
            previousBetBB=previousBetBB<effectiveStackBB?previousBetBB:effectiveStackBB;
            villainBetBB=villainBetBB<effectiveStackBB?villainBetBB:effectiveStackBB;

            double result = .1;

            double left = 0, right = 0;

            // At 1bb or less, any action is treated as a plain push.
            if (1>=effectiveStackBB)
            {
                result=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Push, effectiveStackBB);
            }
            else if (3>=effectiveStackBB)
            {
                if (1>=previousBetBB)
                {
                    if (1>=villainBetBB)
                    {
                        result=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Call, effectiveStackBB);
                    }
                    else
                    {
                        result=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Push, effectiveStackBB);
                    }
                }
                else if (effectiveStackBB>previousBetBB)
                {
                    // When the previous bet lies strictly between 1bb and a short stack, the
                    // ranges at a 1bb bet and at an all-in bet are computed and blended by where
                    // previousBetBB falls between 1 and the stack.
                    left=EstimateIncludeHandRange(playerCount, positionIndex, effectiveStackBB, 1, villainBetBB);
                    right=EstimateIncludeHandRange(playerCount, positionIndex, effectiveStackBB, effectiveStackBB, villainBetBB);
                    result=MathUtil.ComputeLinearInterpolation(previousBetBB, 1.0, effectiveStackBB, left, right);
                }
                else
                {
                    result=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.PushCall, effectiveStackBB);
                }
            }
            else
            {
                // With deeper stacks and no raise before (1bb or less), the villain's bet picks
                // the action: a call at 1bb or less, Call-to-Raise between 1 and 3bb, and
                // Raise-to-Push from 3bb up to the stack.
                if (1>=previousBetBB)
                {
                    if (1>=villainBetBB)
                    {
                        result=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Call, effectiveStackBB);
                    }
                    else if (3>=villainBetBB)
                    {
                        left=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Call, effectiveStackBB);
                        right=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Raise, effectiveStackBB);
                        // Example: with a 10bb stack, previous bet 1 and villain bet 2, the bet
                        // lies halfway between 1 and 3. It blends the Call and Raise ranges, which
                        // are 0.55 and 0.375 when Push uses its 0.2 default.
                        result=MathUtil.ComputeLinearInterpolation(villainBetBB, 1.0, 3.0, left, right);
                    }
                    else
                    {
                        left=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Raise, effectiveStackBB);
                        right=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Push, effectiveStackBB);
                        result=MathUtil.ComputeLinearInterpolation(villainBetBB, 3.0, effectiveStackBB, left, right);
                    }
                }
                else if (3>previousBetBB)
                {
                    // Previous bets strictly between 1 and 3bb are resolved by recomputing at
                    // exactly 1bb and exactly 3bb and blending between them.
                    left=EstimateIncludeHandRange(playerCount, positionIndex, effectiveStackBB, 1.0, villainBetBB);
                    right=EstimateIncludeHandRange(playerCount, positionIndex, effectiveStackBB, 3.0, villainBetBB);
                    result=MathUtil.ComputeLinearInterpolation(previousBetBB, 1.0, 3.0, left, right);
                }
                else if (3>=previousBetBB)
                {
                    // This branch is reached only when previousBetBB is exactly 3, because the
                    // branch above already took every smaller value over 1.
                    if (3>=villainBetBB)
                    {
                        result=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.RaiseCall, effectiveStackBB);
                    }
                    else
                    {
                        left=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.RaiseCall, effectiveStackBB);
                        right=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.RaisePush, effectiveStackBB);
                        result=MathUtil.ComputeLinearInterpolation(villainBetBB, 3.0, effectiveStackBB, left, right);
                    }
                }
                else if (effectiveStackBB>previousBetBB)
                {
                    // Previous bets between 3bb and the stack blend the exact-3bb result with the
                    // all-in result.
                    left=EstimateIncludeHandRange(playerCount, positionIndex, effectiveStackBB, 3.0, villainBetBB);
                    right=EstimateIncludeHandRange(playerCount, positionIndex, effectiveStackBB, effectiveStackBB, villainBetBB);
                    result=MathUtil.ComputeLinearInterpolation(previousBetBB, 3.0, effectiveStackBB, left, right);
                }
                else
                {
                    result=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.PushCall, effectiveStackBB);
                }
            }

            return result;
        }

        /// <summary>
        /// Only the three push actions read measured data; every other action is built from them
        /// recursively. Actions with no case here, such as Fold, keep the initial 10. With the
        /// defaults (Push 0.2, PushCall 0.1), Call = 0.25 + 1.5·0.2 = 0.55, Raise = 0.375,
        /// RaiseCall = 0.2875, and RaisePush = 0.5·(0.2 + 0.1) = 0.15.
        /// </summary>
        public double EstimateIncludeHandRange(int playerCount, int positionIndex, OpponentAction opponentAction, double effectiveStackBB)
        {
            double handRange = 10;

            switch (opponentAction)
            {
                case OpponentAction.Call:
                    handRange=0.25+1.5*EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Push, effectiveStackBB);
                    break;
                case OpponentAction.Raise:
                    handRange=0.5*(EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Call, effectiveStackBB)+EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Push, effectiveStackBB));
                    break;
                case OpponentAction.RaiseCall:
                    handRange=0.5*(EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Raise, effectiveStackBB)+EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Push, effectiveStackBB));
                    break;
                case OpponentAction.RaiseRaise:
                    handRange=EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.Push, effectiveStackBB);
                    break;
                case OpponentAction.RaisePush:
                    handRange=0.5*(EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.RaiseRaise, effectiveStackBB)+EstimateIncludeHandRange(playerCount, positionIndex, OpponentAction.PushCall, effectiveStackBB));
                    break;
                // The stack is snapped to the nearest grid column before the key is built, so a
                // query at 11bb reads the entry generated for 12bb.
                case OpponentAction.Push:
                case OpponentAction.PushCall:
                case OpponentAction.PushPushCall:
                    int effectiveStackIndex = GetNearestEffectiveStackIndex(effectiveStackBB);
                    int opponentActionKey = ToKey(playerCount, positionIndex, opponentAction, effectiveStackIndex);
                    int handRank;
                    // A missing entry means the situation was never generated or loaded, so a
                    // fixed fallback range is used for each push action.
                    if (this.averageHandRanks.TryGetValue(opponentActionKey, out handRank))
                    {
                        handRange = HandRanking.ToHandRange(handRank);
                    }
                    else if (OpponentAction.Push==opponentAction)
                    {
                        handRange=.2;
                    }
                    else if (OpponentAction.PushCall==opponentAction)
                    {
                        handRange=.1;
                    }
                    else if (OpponentAction.PushPushCall==opponentAction)
                    {
                        handRange=.03;
                    }
                    break;
            }

            // Caps the result at 100, which limits the 0.25 + 1.5·x growth of the Call formula for
            // large inputs.
            handRange=Math.Min(handRange, 100);

            return handRange;
        }

        /// <summary>
        /// Returns the index of the grid value closest to the given stack. The scan runs from the
        /// top, and only a strictly smaller difference replaces the current choice, so ties go to
        /// the larger stack: 11bb resolves to index 9 (12bb), not index 8 (10bb). Values below 2
        /// give index 0, and values above 20 give index 12.
        /// </summary>
        private int GetNearestEffectiveStackIndex(double effectiveStackBB)
        {
            int result = this.EffectiveStackBB.Length-1;
            double minDiff = double.MaxValue;
            for (int i=EffectiveStackBB.Length-1; 0<=i; i--)
            {
                double diff = Math.Abs(effectiveStackBB-this.EffectiveStackBB[i]);
                if (minDiff>diff)
                {
                    result=i;
                    minDiff=diff;
                }
            }

            return result;
        }
        #endregion

        #region Save/Load

        /// <summary>
        /// File layout: the signature characters, a ushort version, three length-prefixed strings,
        /// minimum and maximum player counts, the payout count and each payout as a double, then
        /// the entry count and one Int32 per entry. Exceptions are logged and not rethrown, so a
        /// failure leaves whatever was already written to the truncated file.
        /// </summary>
        public override void Save(string fileName)
        {
            try
            {
                using (BinaryWriter writer = new BinaryWriter(File.Open(fileName, FileMode.Create)))
                {
                    // Written as single-byte characters, so Load can read the signature and the
                    // two version bytes as the first six raw bytes.
                    writer.Write(OptimizedOpponentModel.FILE_SIGNATURE);
                    writer.Write(OptimizedOpponentModel.FILE_VERSION);

                    writer.Write(this.Name);

                    writer.Write(string.IsNullOrEmpty(this.PokerSiteName) ? "" : this.PokerSiteName);
                    writer.Write(string.IsNullOrEmpty(this.TournamentTagName) ? "" : this.TournamentTagName);
                    writer.Write(this.MinimumPlayerCount);
                    writer.Write(this.MaximumPlayerCount);

                    writer.Write(null == this.Payouts ? 0 : this.Payouts.Length);
                    if (null != this.Payouts)
                    {
                        foreach (double payout in this.Payouts)
                        {
                            writer.Write(payout);
                        }
                    }

                    // Each entry packs its key into the high 16 bits and its hand rank into the
                    // low 16 bits. For example, key 24579 and rank 120 give 24579·65536 + 120 =
                    // 1,610,809,464. Keys for 8 or more players set the top bit, so the stored int
                    // becomes negative.
                    writer.Write(averageHandRanks.Keys.Count);
                    foreach (int key in averageHandRanks.Keys)
                    {
                        int handRank;
                        if (!averageHandRanks.TryGetValue(key, out handRank))
                        {
                            throw new Exception("handRank value not found.");
                        }
                        int data = (key<<16) | (handRank);
                        HMLogger.Instance.Log(key+": "+handRank+" ("+data+")", "OMG_Save");
                        writer.Write(data);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only logged, so callers cannot tell from this method whether the save succeeded.
                HMLogger.Instance.Log(ex);
            }
        }

        /// <summary>
        /// Reads the layout written by Save into this instance. Fields are assigned as they are
        /// read, so an exception midway (logged, not rethrown) leaves a partly loaded model;
        /// averageHandRanks keeps its old contents if the failure happens before the dictionary is
        /// replaced.
        /// </summary>
        public override void Load(string fileName)
        {
            using (StreamReader reader = new StreamReader(fileName))
            {
                using (BinaryReader br = new BinaryReader(reader.BaseStream))
                {
                    try
                    {
                        // The first four bytes are the signature characters. The next two are the
                        // version in little-endian order, as BinaryWriter writes a ushort, so
                        // bytes 01 00 give version 1.
                        byte[] buffer = br.ReadBytes(6);
                        int index = 0;
                        char[] chars = new char[4];
                        chars[0] = (char)buffer[index++];
                        chars[1] = (char) buffer[index++];
                        chars[2] = (char) buffer[index++];
                        chars[3] = (char) buffer[index++];
                        if (chars[0]!=FILE_SIGNATURE[0] || chars[1]!=FILE_SIGNATURE[1] || chars[2]!=FILE_SIGNATURE[2] || chars[3]!=FILE_SIGNATURE[3])
                        {
                            throw new System.IO.FileFormatException("File signature mismatch.");
                        }

                        UInt16 fileVersion = (UInt16) (buffer[index++] + (buffer[index++] << 8));
                        if (OptimizedOpponentModel.FILE_VERSION < fileVersion)
                        {
                            throw new System.IO.FileFormatException("File version not supported.");
                        }

                        this.Name = br.ReadString();
                        this.PokerSiteName = br.ReadString();
                        this.TournamentTagName = br.ReadString();
                        this.minimumPlayerCount = br.ReadInt32();
                        this.maximumPlayerCount = br.ReadInt32();

                        int payoutCount = br.ReadInt32();
                        // Files with more than 10 payouts are rejected before the payout array is
                        // allocated.
                        if (10 < payoutCount)
                        {//For loop optimization below assumes 10 payouts as maximum
                            throw new System.IO.FileFormatException("Payout count not valid (" + payoutCount + ")");
                        }
                        this.Payouts = new double[payoutCount];
                        for (int i=0; i<payoutCount; i++)
                        {
                            this.Payouts[i] = br.ReadDouble();
                        }

                        this.averageHandRanks = new ConcurrentDictionary<int, int>();
                        int lastEffectiveStackBBIndex = 0;
                        int opponentActionKeyCount = br.ReadInt32();
                        for (int i=0; i<opponentActionKeyCount; i++)
                        {
                            int keyAndHandRank = br.ReadInt32();
                            // The arithmetic right shift copies the sign bit down for negative
                            // packed values. Masking with 0xFFFF restores the original 16-bit key,
                            // so keys for 8 to 10 players come back intact.
                            int opponentActionKey = (keyAndHandRank>>16) & 0x0000FFFF;
                            // The low byte of each packed value is stored as the entry's hand
                            // rank.
                            lastEffectiveStackBBIndex = keyAndHandRank & 0x000000FF;

                            HMLogger.Instance.Log(opponentActionKey+": "+lastEffectiveStackBBIndex+" ("+keyAndHandRank+")", "OMG_Load");
                            this.averageHandRanks.TryAdd(opponentActionKey, lastEffectiveStackBBIndex);
                            if (8552==opponentActionKey || 8572==opponentActionKey)
                            {
                                Console.Write("");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        HMLogger.Instance.Log(ex);
                    }
                }
            }
        }

        #endregion

        #region Dump

        /// <summary>
        /// Writes a readable text listing of the settings, the payouts and every stored situation
        /// with its hand range. Unlike Save, it does not catch exceptions from the file write.
        /// </summary>
        public void Dump(string fileName)
        {
            StringBuilder fileContents = new StringBuilder();

            fileContents.Append("Name: "+this.name+System.Environment.NewLine);
            fileContents.Append("PokerSiteName: "+this.PokerSiteName+System.Environment.NewLine);
            fileContents.Append("TournamentTagName: "+this.TournamentTagName+System.Environment.NewLine);
            fileContents.Append("minimumPlayerCount: "+this.minimumPlayerCount+System.Environment.NewLine);
            fileContents.Append("maximumPlayerCount: "+this.maximumPlayerCount+System.Environment.NewLine);

            foreach (double payout in this.Payouts ?? new double[0])
            {
                fileContents.Append("Payout: "+payout.ToString("0.0")+System.Environment.NewLine);
            }

            int[] opponentActionKeys = this.averageHandRanks.Keys.ToArray();
            // Sorts by player count, then position, then action, then stack index. Because ToKey
            // packs the same fields from high bits to low, this gives the same order as sorting
            // the keys numerically.
            Array.Sort(opponentActionKeys, delegate(int k1, int k2)
            {
                int playerCount1, positionIndex1;
                OpponentAction action1;
                int effectiveStackIndex1;
                this.FromKey(k1, out playerCount1, out positionIndex1, out action1, out effectiveStackIndex1);

                int playerCount2, positionIndex2;
                OpponentAction action2;
                int effectiveStackIndex2;
                this.FromKey(k2, out playerCount2, out positionIndex2, out action2, out effectiveStackIndex2);

                if (playerCount1<playerCount2) return -1;
                if (playerCount1>playerCount2) return 1;

                if (positionIndex1<positionIndex2) return -1;
                if (positionIndex1>positionIndex2) return 1;

                if (action1<action2) return -1;
                if (action1>action2) return 1;

                if (effectiveStackIndex1<effectiveStackIndex2) return -1;
                if (effectiveStackIndex1>effectiveStackIndex2) return 1;

                return 0;
            });

            int handRank = 0;
            foreach (int key in opponentActionKeys)
            {
                if (this.averageHandRanks.TryGetValue(key, out handRank))
                {
                    int playerCount, positionIndex;
                    OpponentAction action;
                    int effectiveStackBBIndex;
                    this.FromKey(key, out playerCount, out positionIndex, out action, out effectiveStackBBIndex);

                    double handRange = this.HandRanking.ToHandRange(handRank);

                    // Each line reads as key, position/players, action, grid stack and range, for
                    // example "…: 2/6,Push,8bb = 0.20". The stack index selects a value from the
                    // grid array, so it must be below 13.
                    fileContents.Append(key+": "+positionIndex+"/"+playerCount+","+action+","+this.effectiveStackBB[effectiveStackBBIndex]+"bb = "+handRange.ToString("0.00")+System.Environment.NewLine);
                }
            }

            File.WriteAllText(fileName, fileContents.ToString());
        }

        #endregion

        protected override string OpponentModelFolder
        {
            get { return OpponentModelManager.Instance.AppDataSitNGoWizardOpponentModelsFolder; }
        }

        #region Utilities

        /// <summary>
        /// Packs four fields into four-bit groups: player count in bits 12–15, position in bits
        /// 8–11, action in bits 4–7 and stack index in bits 0–3. For 6 players, position 2 and
        /// stack index 3, the key is 24576 + 512 + 16·(int)action + 3. Each value must be 0 to 15,
        /// or it spills into the next group.
        /// </summary>
        private int ToKey(int playerCount, int positionIndex, OpponentAction action, int effectiveStackIndex)
        {
            return playerCount<<12 | positionIndex<<8 | (int)action<<4 | effectiveStackIndex;
        }

        /// <summary>
        /// Reverses ToKey by shifting and masking each four-bit group. It relies on the same field
        /// widths.
        /// </summary>
        private void FromKey(int key, out int playerCount, out int positionIndex, out OpponentAction action, out int effectiveStackIndex)
        {
            playerCount = (key>>12) & 0x0000000F;
            positionIndex = (key>>8) & 0x0000000F;
            action = (OpponentAction) ((key>>4) & 0x0000000F);
            effectiveStackIndex = key & 0x0000000F;
        }

        #endregion

        #region Action Utilities

        /// <summary>
        /// Lists the actions modelled for a seat. Seat 0 can only open (Call, Raise, Push); the
        /// last seat only gets responses. Middle seats get both, plus PushPushCall once two earlier
        /// seats exist. Example: seat 1 of 6 gets five actions, and the last seat heads-up gets
        /// RaiseCall and PushCall.
        /// </summary>
        public static List<OpponentAction> GetAllowableOpponentActions(int playerCount, int positionIndex)
        {
            List<OpponentAction> allowableActions = new List<OpponentAction>();

            if (0==positionIndex)
            {
                allowableActions.Add(OpponentAction.Call);
                allowableActions.Add(OpponentAction.Raise);
                allowableActions.Add(OpponentAction.Push);
            }
            else if ((playerCount-1)==positionIndex)
            {
                allowableActions.Add(OpponentAction.RaiseCall);
                allowableActions.Add(OpponentAction.PushCall);
                if (2<playerCount)
                {
                    allowableActions.Add(OpponentAction.PushPushCall);
                }
            }
            else
            {
                allowableActions.Add(OpponentAction.Call);
                allowableActions.Add(OpponentAction.Raise);
                allowableActions.Add(OpponentAction.Push);
                allowableActions.Add(OpponentAction.RaiseCall);
                allowableActions.Add(OpponentAction.PushCall);
                // PushPushCall needs at least two seats before this one, so positionIndex must
                // exceed 1.
                if (1<positionIndex && 3<=playerCount)
                {
                    allowableActions.Add(OpponentAction.PushPushCall);
                }
            }

            return allowableActions;
        }

        /// <summary>
        /// Note the argument order here is position then player count, the reverse of
        /// GetAllowableOpponentActions. Actions without a case stay allowed.
        /// </summary>
        public static bool IsAllowableAction(int positionIndex, int playerCount, OpponentAction action, int effectiveStackBB)
        {
            bool isAllowable = true;

            // The last seat (or a larger index) with 1bb or less can do nothing modelled. The
            // generation grid starts at 2bb, so this branch never fires during generation.
            if ((playerCount-1)<=positionIndex && 1>=effectiveStackBB)
            {
                isAllowable = false;
            }
            else
            {
                switch (action)
                {
                    case OpponentAction.Call:
                        isAllowable = 1 < effectiveStackBB;
                        break;
                    case OpponentAction.Raise:
                    case OpponentAction.RaiseCall:
                        // Raises need more than 5bb, so during generation the 2 to 5bb columns
                        // skip Raise and RaiseCall.
                        isAllowable = 5 < effectiveStackBB;
                        break;
                }
            }

            return isAllowable;
        }
        #endregion

        #region Generation

        public void CancelOpponentModelGeneration()
        {
            this.isCancelled=true;
        }

        /// <summary>
        /// Generation must run in this order: count the work, reset the buckets and the rank
        /// dictionary, then visit player counts from largest to smallest, each seat, each allowed
        /// all-in action and each allowed grid stack. Cancellation returns right after the current
        /// situation, skipping the end timer and the hand log.
        /// </summary>
        public void GenerateOpponentModel()
        {
            HMLogger.Instance.TimerStart("GenerateOpponentModel");

            HMLogger.Instance.Log("text,playerCount,positionIndex,previousAction,effectiveStackBB,stackBB,stacks,Equity,diffAA,heroHandRange", "OMG_Spreadsheet");

            this.totalSimulations = ComputeTotalSimulations();
            this.simulationsCompleted = 0;

            // Creates buckets 0 to MaximumPlayerCount minus 1 in advance.
            // AddToSumOfHandEquityDiffs indexes them directly by player count minus one.
            this.SumOfHandEquityDiffs=new ConcurrentDictionary<int, ConcurrentDictionary<string, BlockingCollection<double>>>();
            for (int i=0; i<this.MaximumPlayerCount; i++)
            {
                this.SumOfHandEquityDiffs[i]=new ConcurrentDictionary<string, BlockingCollection<double>>();
            }

            // Starts from an empty dictionary, so a generation run discards any loaded or
            // previously generated ranks.
            this.averageHandRanks = new ConcurrentDictionary<int, int>();

            //Iterate over all permutations of generation game state
            for (int playerCount=this.MaximumPlayerCount; playerCount>=this.MinimumPlayerCount; playerCount--)
            {
                HMLogger.Instance.Log("playerCount="+playerCount, "OMG");
                for (int positionIndex=0; positionIndex<playerCount; positionIndex++)
                {
                    HMLogger.Instance.Log("positionIndex="+positionIndex, "OMG");

                    List<OpponentAction> allowableActions = GetAllowableOpponentActions(playerCount, positionIndex);
                    foreach (OpponentAction action in allowableActions)
                    {
                        HMLogger.Instance.Log("action="+action, "OMG");
                        // Only push-type actions are measured. Every other action is derived from
                        // these in EstimateIncludeHandRange, so these are the only keys that ever
                        // reach averageHandRanks.
                        if (IsAllInOpponentAction(action))
                        {
                            OpponentPreviousActionType previousAction = GetOpponentPreviousActionType(action);
                            for (int effectiveStackBBIndex=0; effectiveStackBBIndex<EffectiveStackBB.Length; effectiveStackBBIndex++)
                            {
                                if (IsAllowableAction(positionIndex, playerCount, action, EffectiveStackBB[effectiveStackBBIndex]))
                                {
                                    this.ComputeHandRanges(playerCount, positionIndex, previousAction, action, effectiveStackBBIndex);

                                    if (isCancelled)
                                    {
                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            HMLogger.Instance.TimerEnd("GenerateOpponentModel", "OMG");
            // The final-table flag is true whenever the model has any payouts, and it selects
            // which suffixed hand keys LogHands prints.
            LogHands(Name, this.Payouts!=null && 0<this.Payouts.Length);
        }

        /// <summary>
        /// Measures one situation. It configures a quiz pinned to this player count, hero seat,
        /// previous action and exact stack, creates maxQuizHands games, and averages their
        /// approximate hand ranks under one key. It also clears the per-game equity data and the
        /// shared tournament and ICM caches, so memory does not grow across situations.
        /// </summary>
        private void ComputeHandRanges(
            int playerCount,
            int positionIndex,
            OpponentPreviousActionType previousAction,
            OpponentAction playerAction,
            int effectiveStackIndex)
        {
            int effectiveStackBB = EffectiveStackBB[effectiveStackIndex];

            // The last seat at 2bb or less is skipped and produces no entry. Queries for it then
            // fall back to the default push ranges.
            if ((playerCount-1)==positionIndex && 2>=effectiveStackBB)
            {
                return;
            }

            HMLogger.Instance.Log("start of ComputeHandRange, playerCount="+playerCount+",positionIndex="+positionIndex+",previousAction="+previousAction+"effStackBB="+effectiveStackBB, "OMG_ComputeHandRange");
            // A fresh quiz is built for each situation because every filter below depends on the
            // situation being measured.
            this.quiz = QuizManager.Instance.CreateQuiz();
            this.quiz.SaveHandsToDatabase=false;
            this.quiz.MinimumPlayerCount=playerCount;
            this.quiz.MaximumPlayerCount=playerCount;
            this.quiz.PokerSite=null==this.tournament?PokerSiteType.Unknown:this.tournament.PokerSiteID;
            this.quiz.ActiveTableCount=activeTableCount;
            this.quiz.Tournament=this.tournament;
            this.quiz.TournamentTagName=null==this.tournament?string.Empty:this.tournament.TagName;
            // Minimum and maximum both return the grid value unchanged, so every generated hand
            // has the hero at exactly this effective stack.
            this.quiz.MinimumHeroEffectiveStackInBigBlinds=GetMinimumEffectiveStackBB(effectiveStackBB);
            this.quiz.MaximumHeroEffectiveStackInBigBlinds=GetMaximumEffectiveStackBB(effectiveStackBB);
            this.quiz.DefaultOpponentModelName=this.defaultOpponentModelName;
            this.quiz.HeroPositionIndex=positionIndex;
            this.quiz.OpponentPreviousAction=previousAction;
            this.quiz.OpponentPreviousActionPosition=PositionType.Unknown;
            this.quiz.UseFractionalBlinds=true;
            this.quiz.LogProperties("OMG_ComputeHandRange");

            // Games are keyed by their loop index, so each TryAdd in this run inserts a new entry.
            this.gamesComputing=new ConcurrentDictionary<string, IGame>();
            for (int quizHandIndex=0; quizHandIndex<this.maxQuizHands; quizHandIndex++)
            {
                try
                {
                    if (isCancelled)
                    {
                        return;
                    }

                    HMLogger.Instance.Log("quizHandIndex="+quizHandIndex, "OMG_ComputeHandRange");
                    IQuizHand hand = quiz.CreateNewHand();
                    hand.LogProperties("OMG_ComputeHandRange");

                    IGame game = hand.Game;
                    game.Name=quizHandIndex.ToString();

                    try
                    {
                        ValidateGame(quiz, game);
                    }
                    catch (Exception ex)
                    {
                        // If validation throws, the hand is rebuilt from the same random seed and
                        // validated once more. The rebuilt game is kept even if the second
                        // validation also fails.
                        hand=new QuizHand(quiz, hand.RandomSeed);
                        game=hand.Game;
                        HMLogger.Instance.Log(ex);
                        try
                        {
                            ValidateGame(quiz, game);
                        }
                        catch (Exception ex2)
                        {
                            HMLogger.Instance.Log(ex2);
                        }
                    }

                    this.gamesComputing.TryAdd(game.Name, game);
                }
                catch (Exception ex)
                {
                    HMLogger.Instance.Log(ex);
                }
            }

            int handRank = 0;
            int key = 0;
            foreach (IGame game in this.gamesComputing.Values)
            {
                if (Thread.CurrentThread.IsBackground && string.IsNullOrEmpty(Thread.CurrentThread.Name))
                {
                    Thread.CurrentThread.Name = "ComputeHandRanges";
                }

                // Each game contributes an integer approximate hand rank, computed from the
                // model's ranked hand list and the game's hand-difference function, and these are
                // summed for the average.
                int thisHandRank = DeckUtil.ComputeApproximateHandRank(game.OpponentModel.HandRanking.Hands, game.GetHandDiff);

                HMLogger.Instance.Log("Game "+game.Name+": handRank="+thisHandRank.ToString("0.000"), "OMG_ComputeHandRange");

                handRank += thisHandRank;
                // The key depends only on the method's parameters, so it is built once. It stays 0
                // if no game was produced.
                if (0==key)
                {
                    key = ToKey(playerCount, positionIndex, playerAction, effectiveStackIndex);
                }
            }

            // Frees per-game equities and the tournament game lists only after every rank has been
            // computed, since the ranking above reads that game data.
            foreach (IGame game in this.gamesComputing.Values)
            {
                game.HandEquities.Clear();
                if (0<game.Tournament.Games.Count)
                {
                    game.Tournament.Games.Clear();
                }
            }
            SWSettingsManager.Instance.TournamentManager.Tournaments.Clear();

            IEquityModel icmModel = EquityModelManager.Instance.GetEquityModel(EquityModelTypes.ICM);
            icmModel.ClearEquityCache();

            // A key that already exists keeps its first value and the new average is only logged.
            // Each key is visited once per generation run.
            int existingHandRank = 0;
            if (averageHandRanks.TryGetValue(key, out existingHandRank))
            {
                HMLogger.Instance.Log("***Error: key already exists: "+key+"=("+existingHandRank.ToString("0.000")+")", "OMG_ComputeHandRange");
            }
            else
            {
                // Rounds the mean to the nearest integer. For example, ranks summing to 2,010 over
                // 25 games give 80.4, which becomes 80.
                int averageHandRank = Convert.ToInt32(Math.Round(((double) handRank)/gamesComputing.Count));
                averageHandRanks.TryAdd(key, averageHandRank);
                HMLogger.Instance.Log(key+"=("+averageHandRank+")", "OMG_ComputeHandRange");
            }

            simulationsCompleted++;
            // Integer percentage; for example, 37 completed of 250 gives 14. The property setter
            // raises a change notification only when the value differs.
            this.OpponentModelGenerationProgress = ((100*simulationsCompleted)/this.totalSimulations);
        }

        /// <summary>
        /// Describes the stacks in big blinds, rounded and joined with "|" in seat order, such as
        /// "10|25|7".
        /// </summary>
        private string GetPlayerStackDescription(IGame game)
        {
            StringBuilder result = new StringBuilder();
            foreach (IPlayer player in game.Players)
            {
                if (0<result.Length)
                {
                    result.Append("|");
                }
                result.Append(Math.Round((Convert.ToDouble(player.Stack)/Convert.ToDouble(game.BigBlind)), 0));
            }

            return result.ToString();
        }

        /// <summary>
        /// Counts players seated before the hero, in Players order, whose first action is exactly
        /// Push. The loop stops at the hero, so later seats are ignored.
        /// </summary>
        private int GetPreviousPushCount(IGame game)
        {
            int result = 0;

            foreach (IPlayer player in game.Players)
            {
                if (player==game.Hero)
                {
                    break;
                }
                else if (player.FirstAction.ActionType==ActionType.Push)
                {
                    result++;
                }
            }

            return result;
        }

        /// <summary>
        /// Counts situations with the same filters as the generation loop, so progress can reach
        /// 100. Only the visiting order differs. Any exception is swallowed and the partial count
        /// is returned.
        /// </summary>
        private int ComputeTotalSimulations()
        {
            int result = 0;
            try
            {
                for (int playerCount=this.MinimumPlayerCount; playerCount<=this.MaximumPlayerCount; playerCount++)
                {
                    for (int positionIndex=0; positionIndex<playerCount; positionIndex++)
                    {
                        List<OpponentAction> allowableActions = GetAllowableOpponentActions(playerCount, positionIndex);
                        foreach (OpponentAction action in allowableActions)
                        {
                            if (IsAllInOpponentAction(action))
                            {
                                for (int effectiveStackBBIndex=0; effectiveStackBBIndex<EffectiveStackBB.Length; effectiveStackBBIndex++)
                                {
                                    if (IsAllowableAction(positionIndex, playerCount, action, EffectiveStackBB[effectiveStackBBIndex]))
                                    {
                                        result++;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }

            return result;
        }

        /// <summary>
        /// Fold is included here, but no allowable-action list contains it, so generation only
        /// meets Push, PushCall and PushPushCall.
        /// </summary>
        private bool IsAllInOpponentAction(OpponentAction action)
        {
            return OpponentAction.Fold==action ||
                OpponentAction.Push==action ||
                OpponentAction.PushCall==action ||
                OpponentAction.PushPushCall==action;
        }

        /// <summary>
        /// Checks through HMLogger assertions that a generated game matches the quiz filters:
        /// player count range, site, tag and hero seat. It also checks the actions of the seats
        /// before the hero. ComputeHandRanges treats an exception from these checks as a failed
        /// game and regenerates it once.
        /// </summary>
        private void ValidateGame(IQuiz quiz, IGame game)
        {
            HMLogger.Instance.AssertGreaterThanOrEqual(game.Players.Count, quiz.MinimumPlayerCount, "game.Players.Count");
            HMLogger.Instance.AssertLessThanOrEqual(game.Players.Count, quiz.MaximumPlayerCount, "game.Players.Count");
            HMLogger.Instance.AssertEqual((int)game.Tournament.PokerSiteID, (int)quiz.Tournament.PokerSiteID, "game.Tournament.PokerSiteID");
            HMLogger.Instance.AssertEqual(game.Tournament.TagName, quiz.TournamentTagName, "game.Tournament.TagName");
            HMLogger.Instance.AssertEqual(game.Hero.Index, quiz.HeroPositionIndex, "game.Hero.Index");

            // With Fold, every player before the hero must have folded first. With SinglePush,
            // exactly one must have pushed. Other previous-action types get no action check.
            switch (quiz.OpponentPreviousAction)
            {
                case OpponentPreviousActionType.Fold:
                    foreach (IPlayer player in game.Players)
                    {
                        if (player==game.Hero)
                        {
                            break;
                        }
                        HMLogger.Instance.AssertEqual((int)player.FirstAction.ActionType, (int)ActionType.Fold, player.Name + " first action is not fold.");
                    }
                    break;
                case OpponentPreviousActionType.SinglePush:
                    int previousPushActionCount = 0;
                    foreach (IPlayer player in game.Players)
                    {
                        if (player==game.Hero)
                        {
                            break;
                        }
                        // A player counts as pushing if the first action carries the Push flag or
                        // commits at least the player's whole stack. This catches all-ins recorded
                        // under another action type.
                        if ((ActionType.Push==(ActionType.Push & player.FirstAction.ActionType)) ||
                            player.FirstAction.TotalAmount>=player.Stack)
                        {
                            previousPushActionCount++;
                        }
                    }
                    HMLogger.Instance.AssertEqual(previousPushActionCount, 1, "previousPushActionCount");
                    break;
            }
        }

        /// <summary>
        /// Returns the hero's share of all chips. For example, 1,500 of 4,500 total chips gives
        /// 0.333.
        /// </summary>
        private double HeroStackToTotalStacksRatio(IGame game)
        {
            int total = Enumerable.Sum(Enumerable.Select(game.Players, p => p.Stack));
            return ((double) game.Hero.Stack)/((double) total);
        }

        /// <summary>
        /// Adds each of the game's hand equity differences twice: once to bucket 0 and once to the
        /// bucket for this game's player count. Missing buckets for a hand key are created on first
        /// use.
        /// </summary>
        private void AddToSumOfHandEquityDiffs(IGame game)
        {
            BlockingCollection<double> existingDiffs;
            foreach (string key in game.HandEquities.Keys)
            {
                if (!this.SumOfHandEquityDiffs[0].TryGetValue(key, out existingDiffs))
                {
                    existingDiffs=new BlockingCollection<double>();
                    this.SumOfHandEquityDiffs[0].TryAdd(key, existingDiffs);
                }
                existingDiffs.Add(game.HandEquities[key].Diff);

                // A heads-up game goes to bucket 1, a six-player game to bucket 5. The index must
                // be below MaximumPlayerCount, as created in GenerateOpponentModel.
                int playerCountIndex = game.Players.Count-1;
                if (!this.SumOfHandEquityDiffs[playerCountIndex].TryGetValue(key, out existingDiffs))
                {
                    existingDiffs=new BlockingCollection<double>();
                    this.SumOfHandEquityDiffs[playerCountIndex].TryAdd(key, existingDiffs);
                }
                existingDiffs.Add(game.HandEquities[key].Diff);
            }
        }

        /// <summary>
        /// Sorts one bucket's hand keys by average difference, highest first (ascending order, then
        /// reversed), and strips everything from the first "|" onward. A key without "|" would make
        /// Substring throw.
        /// </summary>
        private string[] ComputeOrderedHands(int playerCountIndex)
        {
            string[] orderedHands =
                this.SumOfHandEquityDiffs[playerCountIndex].Keys.OrderBy(
                    k => this.SumOfHandEquityDiffs[playerCountIndex][k].Average()).Reverse().ToArray();

            //Remove the "|true"/"|false" from the keys
            for (int i=0; i<orderedHands.Length; i++)
            {
                orderedHands[i]=orderedHands[i].Substring(0, orderedHands[i].IndexOf('|'));
            }

            return orderedHands;
        }

        /// <summary>
        /// Writes each bucket's hands with their average differences to a log named after the model
        /// and the bucket. A key missing under the rebuilt name raises an exception that is caught
        /// per hand, so the remaining hands still get logged.
        /// </summary>
        private void LogHands(string name, bool isFinalTable)
        {
            for (int playerCountIndex=0; playerCountIndex<this.SumOfHandEquityDiffs.Count; playerCountIndex++) {
                string[] orderedHands = this.ComputeOrderedHands(playerCountIndex);

                foreach (string hand in orderedHands)
                {
                    try
                    {
                        string key = hand+"|"+isFinalTable;
                        double averageDiff = this.SumOfHandEquityDiffs[playerCountIndex][key].Average();
                        HMLogger.Instance.Log(hand+": "+averageDiff.ToString("0.000"), "OMGHands_"+name+"_"+playerCountIndex);
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Only logs the message when the condition is false. It never throws, unlike the
        /// assertions that ValidateGame relies on.
        /// </summary>
        private void Assert(bool condition, string message)
        {
            if (!condition)
            {
                HMLogger.Instance.Log(message, Feature.Database);
            }
        }

        /// <summary>
        /// Maps a rule-based position to a hero position type. Early depends on table size (2 →
        /// Big, 3 → SmallAndBig, 4 → Small), and every unmatched case falls back to Middle.
        /// </summary>
        private PositionType GetHeroPosition(RuleBasedOpponentModel.Position position, int playerCount)
        {
            PositionType heroPosition = PositionType.Middle;
            switch (position)
            {
                case RuleBasedOpponentModel.Position.Early:
                    switch (playerCount)
                    {
                        case 2:
                            heroPosition = PositionType.Big;
                            break;
                        case 3:
                            heroPosition = PositionType.SmallAndBig;
                            break;
                        case 4:
                            heroPosition = PositionType.Small;
                            break;
                    }
                    break;
                case RuleBasedOpponentModel.Position.Button:
                    heroPosition = PositionType.SmallAndBig;
                    break;
                case RuleBasedOpponentModel.Position.SmallBlind:
                    heroPosition = PositionType.Big;
                    break;
                case RuleBasedOpponentModel.Position.BigBlind:
                    heroPosition = PositionType.Button;
                    break;
            }

            return heroPosition;
        }

        /// <summary>
        /// Translates the modelled action into the earlier action the quiz must reproduce: Push
        /// means everyone before folded, PushCall means one earlier push, and PushPushCall means
        /// two. Any other action defaults to Fold.
        /// </summary>
        private OpponentPreviousActionType GetOpponentPreviousActionType(OpponentAction action)
        {
            OpponentPreviousActionType type = OpponentPreviousActionType.Fold;

            switch (action)
            {
                case OpponentAction.Push:
                    type = OpponentPreviousActionType.Fold;
                    break;
                case OpponentAction.PushCall:
                    type = OpponentPreviousActionType.SinglePush;
                    break;
                case OpponentAction.PushPushCall:
                    type = OpponentPreviousActionType.TwoPushes;
                    break;
            }

            return type;
        }

        private int GetMinimumEffectiveStackBB(int effectiveStackBB)
        {
            return effectiveStackBB;
        }

        private int GetMaximumEffectiveStackBB(int effectiveStackBB)
        {
            return effectiveStackBB;
        }
        #endregion

        #region INotifyPropertyChanged Implementation

        /// <summary>
        /// Generation progress from 0 to 100. It changes only inside ComputeHandRanges, and only on
        /// change does it notify listeners.
        /// </summary>
        public int OpponentModelGenerationProgress
        {
            get { return this.progress; }
            private set
            {
                if (this.progress != value)
                {
                    this.progress = value;
                    this.RaisePropertyChanged("OpponentModelGenerationProgress");
                }
            }
        }

        /// <summary>
        /// Starts with an empty handler, so RaisePropertyChanged can invoke it without a null
        /// check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region ToString()

        /// <summary>
        /// Lists the payouts rounded to whole numbers. For example, {50, 30, 20} gives
        /// "OptimizedOpponentModel: name (50,30,20)", and null payouts give empty parentheses.
        /// </summary>
        public override string ToString()
        {
            StringBuilder payouts = new StringBuilder();
            foreach (double payout in this.Payouts ?? new double[0])
            {
                if (0<payouts.Length)
                {
                    payouts.Append(",");
                }
                payouts.Append(payout.ToString("0."));
            }

            return "OptimizedOpponentModel: "+this.Name+" ("+ payouts.ToString()+")";
        }

        #endregion
    }
}
