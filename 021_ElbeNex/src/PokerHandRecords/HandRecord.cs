/*
 * Holds one poker hand as a flat set of string fields and builds such records from database rows
 * or from in-memory player hands. The query methods assemble SQL from StringTable fragments,
 * AppState values and caller options, then run it through DatabaseContext2. Each row goes through
 * ReadFromReader, and DeriveDisplayFields then fills the translated and parsed fields for the
 * whole list. Other static methods filter ElbeNexModule.pokerManager.SelectedPlayerHands through
 * HandSelector and OmahaGroupHands and return totals, adjusted ExHm2PlayerHand lists or grouped
 * StatNode trees. Card pictures come from a sprite sheet loaded in the static constructor, and
 * LoadCardImages must run before RenderHandImage can draw anything.
 */
using System.Collections.Generic;
using System.Drawing;

namespace PokerHandRecords
{
    using StringTable = global::StringTable.StringTable;
  using Activation2;
  using Database;
  using HandFiltering;
  using HandGrouping;
  using HoldemManager.Infrastructure.Enums.Services.Poker;
  using HoldemManager.Infrastructure.Interfaces.Services.Poker;
  using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
  using ElbeNex;
  using ElbeNex.Logic;
  using ElbeNex.Properties;
  using Npgsql;
  using PokerStats2;
  using StringTable;
  using System;
  using System.Linq;
  using Utilities;

  /// <summary>
  /// One hand as seen by one player. The instance fields are plain strings, so numeric values such
  /// as net amount or big blind size stay as text until DeriveDisplayFields parses them.
  /// </summary>
  internal class HandRecord
  {
    public int rowIndex;
    public double netAmount;
    public double totalBigBlinds;
    public double rating;
    public string label;
    public PositionType position;
    /// <summary>
    /// Filled by the static constructor with the nine groups in enum order; Unknown is left out.
    /// </summary>
    internal static List<HandRecord.HandBucket> allBuckets;
    /// <summary>
    /// Stays null until LoadCardImages runs. Its index is the card number 0 to 51 that
    /// RenderHandImage parses from each card string.
    /// </summary>
    private static Image[] cardImages;
    /// <summary>
    /// Sprite sheet loaded in the static constructor; RenderCard cuts 30 by 42 pixel tiles out of
    /// it.
    /// </summary>
    public static Bitmap cardSheet;
    private string gameNumber;
    private string playerId;
    private string playerName;
    /// <summary>
    /// Written only by ReadFromReader, and left false whenever the winner text can't be parsed.
    /// </summary>
    private bool heroWon;
    private string tableName;
    private string site;
    private string handTimestamp;
    private string gameType;
    private string stakes;
    private string holeCard1;
    private string holeCard2;
    private string holeCard3;
    private string holeCard4;
    private string flop1;
    private string flop2;
    private string flop3;
    private string turn;
    private string river;
    private string stakeLevel;
    private string seatPosition;
    private string preflopAction;
    private string flopAction;
    private string showdownAction;
    private string preflopPosition;
    private string actionPosition;
    private string turnPosition;
    private string riverPosition;
    /// <summary>
    /// Stays 0 unless both the Sklansky value and the net amount text parse as numbers in
    /// DeriveDisplayFields.
    /// </summary>
    private double equityDelta;
    private string netAmountWonText;
    private string bigBlindSize;
    private string preflopActionCode;
    private string flopActionCode;
    private string preflopSituation;
    private string turnActionCode;
    private string didPfr;
    private string didVpip;
    private string sklanskyBucks;
    private string equityWhenAllIn;
    private string winningPlayerName;
    private string winnerPosition;
    private string winnerHand;
    private string winnerSeat;
    private string heroStack;
    private bool isCompensated;

    /// <summary>
    /// Maps each of the nine groups to its table string. Unknown, or any value outside Group1 to
    /// Group9, gives an empty string. ParseBucket depends on this being the only name source.
    /// </summary>
    internal static string BucketName(HandRecord.HandBucket bucket)
    {
      if (bucket == HandRecord.HandBucket.Group1)
        return StringTable.Get(496994);
      if (bucket == HandRecord.HandBucket.Group2)
        return StringTable.Get(497010);
      if (bucket == HandRecord.HandBucket.Group3)
        return StringTable.Get(497026);
      if (bucket == HandRecord.HandBucket.Group4)
        return StringTable.Get(497040);
      if (bucket == HandRecord.HandBucket.Group5)
        return StringTable.Get(497054);
      if (bucket == HandRecord.HandBucket.Group6)
        return StringTable.Get(497068);
      if (bucket == HandRecord.HandBucket.Group7)
        return StringTable.Get(497080);
      if (bucket == HandRecord.HandBucket.Group8)
        return StringTable.Get(497094);
      return bucket == HandRecord.HandBucket.Group9 ? StringTable.Get(497108) : "";
    }

    /// <summary>
    /// Reverses BucketName by comparing both sides in lower case. Text that matches no group gives
    /// Unknown, and a null text throws NullReferenceException on the first comparison.
    /// </summary>
    internal static HandRecord.HandBucket ParseBucket(string text)
    {
      // Groups are tried in enum order, so if two names match the same text once lowered, the
      // earlier group is returned.
      foreach (HandRecord.HandBucket bucket in new HandRecord.HandBucket[9]{ HandRecord.HandBucket.Group1, HandRecord.HandBucket.Group2, HandRecord.HandBucket.Group3, HandRecord.HandBucket.Group4, HandRecord.HandBucket.Group5, HandRecord.HandBucket.Group6, HandRecord.HandBucket.Group7, HandRecord.HandBucket.Group8, HandRecord.HandBucket.Group9 })
      {
        if (HandRecord.BucketName(bucket).ToLower().Equals(text.ToLower()))
          return bucket;
      }
      return HandRecord.HandBucket.Unknown;
    }

    /// <summary>
    /// Passes straight to the OmahaGroupHands singleton; this class adds no lookup of its own.
    /// </summary>
    internal static string FindHandGroupValue(HandRecord.HandBucket bucket, string groupName) => OmahaGroupHands.Instance.FindGroupKey(bucket, groupName);

    /// <summary>
    /// The get/set pairs below do no checks or conversions. Null and empty strings are stored
    /// exactly as given.
    /// </summary>
    public string GetGameNumber() => this.gameNumber;

    public void SetGameNumber(string value) => this.gameNumber = value;

    public string GetPlayerId() => this.playerId;

    public void SetPlayerId(string value) => this.playerId = value;

    public string GetPlayerName() => this.playerName;

    public void SetPlayerName(string value) => this.playerName = value;

    public bool GetHeroWon() => this.heroWon;

    public void SetHeroWon(bool value) => this.heroWon = value;

    public string GetTableName() => this.tableName;

    public void SetTableName(string value) => this.tableName = value;

    public string GetSite() => this.site;

    public void SetSite(string value) => this.site = value;

    public string GetHandTimestamp() => this.handTimestamp;

    public void SetHandTimestamp(string value) => this.handTimestamp = value;

    public string GetGameType() => this.gameType;

    public void SetGameType(string value) => this.gameType = value;

    public string GetStakes() => this.stakes;

    public void SetStakes(string value) => this.stakes = value;

    public string GetHoleCard1() => this.holeCard1;

    public void SetHoleCard1(string value) => this.holeCard1 = value;

    public string GetHoleCard2() => this.holeCard2;

    public void SetHoleCard2(string value) => this.holeCard2 = value;

    public string GetHoleCard3() => this.holeCard3;

    public void SetHoleCard3(string value) => this.holeCard3 = value;

    public string GetHoleCard4() => this.holeCard4;

    public void SetHoleCard4(string value) => this.holeCard4 = value;

    public string GetFlop1() => this.flop1;

    public void SetFlop1(string value) => this.flop1 = value;

    public string GetFlop2() => this.flop2;

    public void SetFlop2(string value) => this.flop2 = value;

    public string GetFlop3() => this.flop3;

    public void SetFlop3(string value) => this.flop3 = value;

    public string GetTurn() => this.turn;

    public void SetTurn(string value) => this.turn = value;

    public string GetRiver() => this.river;

    public void SetRiver(string value) => this.river = value;

    public string GetStakeLevel() => this.stakeLevel;

    public void SetStakeLevel(string value) => this.stakeLevel = value;

    public string GetSeatPosition() => this.seatPosition;

    public void SetSeatPosition(string value) => this.seatPosition = value;

    public string GetPreflopAction() => this.preflopAction;

    public void SetPreflopAction(string value) => this.preflopAction = value;

    public string GetFlopAction() => this.flopAction;

    public void SetFlopAction(string value) => this.flopAction = value;

    public string GetShowdownAction() => this.showdownAction;

    public void SetShowdownAction(string value) => this.showdownAction = value;

    public string GetPreflopPosition() => this.preflopPosition;

    public void SetPreflopPosition(string value) => this.preflopPosition = value;

    public string GetActionPosition() => this.actionPosition;

    public void SetActionPosition(string value) => this.actionPosition = value;

    public string GetTurnPosition() => this.turnPosition;

    public void SetTurnPosition(string value) => this.turnPosition = value;

    public string GetRiverPosition() => this.riverPosition;

    public void SetRiverPosition(string value) => this.riverPosition = value;

    public double GetEquityDelta() => this.equityDelta;

    public void SetEquityDelta(double value) => this.equityDelta = value;

    public string GetNetAmountWonText() => this.netAmountWonText;

    public void SetNetAmountWonText(string value) => this.netAmountWonText = value;

    public string GetBigBlindSize() => this.bigBlindSize;

    public void SetBigBlindSize(string value) => this.bigBlindSize = value;

    public string GetPreflopActionCode() => this.preflopActionCode;

    public void SetPreflopActionCode(string value) => this.preflopActionCode = value;

    public string GetFlopActionCode() => this.flopActionCode;

    public void SetFlopActionCode(string value) => this.flopActionCode = value;

    public string GetPreflopSituation() => this.preflopSituation;

    public void SetPreflopSituation(string value) => this.preflopSituation = value;

    public string GetTurnActionCode() => this.turnActionCode;

    public void SetTurnActionCode(string value) => this.turnActionCode = value;

    public string GetDidPfr() => this.didPfr;

    public void SetDidPfr(string value) => this.didPfr = value;

    public string GetDidVpip() => this.didVpip;

    public void SetDidVpip(string value) => this.didVpip = value;

    public string GetSklanskyBucks() => this.sklanskyBucks;

    public void SetSklanskyBucks(string value) => this.sklanskyBucks = value;

    public string GetEquityWhenAllIn() => this.equityWhenAllIn;

    public void SetEquityWhenAllIn(string value) => this.equityWhenAllIn = value;

    public string GetWinningPlayerName() => this.winningPlayerName;

    public void SetWinningPlayerName(string value) => this.winningPlayerName = value;

    public string GetWinnerPosition() => this.winnerPosition;

    public void SetWinnerPosition(string value) => this.winnerPosition = value;

    public string GetWinnerHand() => this.winnerHand;

    public void SetWinnerHand(string value) => this.winnerHand = value;

    public string GetWinnerSeat() => this.winnerSeat;

    public void SetWinnerSeat(string value) => this.winnerSeat = value;

    public string GetHeroStack() => this.heroStack;

    public void SetHeroStack(string value) => this.heroStack = value;

    public bool GetIsCompensated() => this.isCompensated;

    public void SetIsCompensated(bool value) => this.isCompensated = value;

    /// <summary>
    /// Returns a new record built from the first row of the result instead of filling this one.
    /// Table name, player id and game number must already be set, since they are pasted into the
    /// query text.
    /// </summary>
    public HandRecord LoadFromDatabase()
    {
      DatabaseContext2 database = new DatabaseContext2();
      // The table name appears twice in the statement. Player id and game number are joined in as
      // plain text.
      string query = StringTable.Get(497120) + this.GetTableName() + StringTable.Get(499040) + this.GetTableName() + StringTable.Get(499082) + this.GetPlayerId() + StringTable.Get(499128) + this.GetGameNumber() + StringTable.Get(499174);
      // Every occurrence of one table string is removed from the statement before it runs.
      string sql = query.Replace(StringTable.Get(499344), "");
      NpgsqlDataReader reader = database.ExecuteReader(sql);
      try
      {
        // Only one row is read; any further rows the statement returns are ignored.
        reader.Read();
        return HandRecord.ReadFromReader(reader);
      }
      finally
      {
        // The finally block closes both reader and connection, even when ReadFromReader throws.
        reader.Close();
        database.Close();
      }
    }

    /// <summary>
    /// Copies fields from an in-memory hand. Position, seat, action and winner-detail fields stay
    /// null, because DeriveDisplayFields is not called on this path.
    /// </summary>
    public static HandRecord FromPlayerHand(
      IHM2PlayerHand playerHand)
    {
      HandRecord record = new HandRecord();
      record.SetGameNumber(playerHand.GameNumberString);
      record.SetPlayerId(playerHand.PlayerID.ToString());
      record.SetHandTimestamp(Formatting.FormatTimestamp(playerHand.HandTimestamp));
      record.SetGameType(playerHand.GameTypeDescription);
      // Hole cards are copied only when the array holds exactly four cards. Any other count leaves
      // all four fields empty rather than partly filled.
      record.SetHoleCard1(playerHand.HoleCardsAsIntArray.Length == 4 ? playerHand.HoleCardsAsIntArray[0].ToString() : "");
      record.SetHoleCard2(playerHand.HoleCardsAsIntArray.Length == 4 ? playerHand.HoleCardsAsIntArray[1].ToString() : "");
      record.SetHoleCard3(playerHand.HoleCardsAsIntArray.Length == 4 ? playerHand.HoleCardsAsIntArray[2].ToString() : "");
      record.SetHoleCard4(playerHand.HoleCardsAsIntArray.Length == 4 ? playerHand.HoleCardsAsIntArray[3].ToString() : "");
      // Same rule for the flop: exactly three cards or three empty strings.
      record.SetFlop1(playerHand.FlopCardsAsIntArray.Length == 3 ? playerHand.FlopCardsAsIntArray[0].ToString() : "");
      record.SetFlop2(playerHand.FlopCardsAsIntArray.Length == 3 ? playerHand.FlopCardsAsIntArray[1].ToString() : "");
      record.SetFlop3(playerHand.FlopCardsAsIntArray.Length == 3 ? playerHand.FlopCardsAsIntArray[2].ToString() : "");
      // Turn and river are converted without a count check, so their fields hold whatever ToString
      // gives for the card values.
      record.SetTurn(playerHand.TurnCard.ToString());
      record.SetRiver(playerHand.RiverCard.ToString());
      record.SetNetAmountWonText(playerHand.NetAmountWon.ToString());
      record.SetBigBlindSize(playerHand.HandBigBlindSize.ToString());
      record.SetDidPfr(playerHand.DidPFR.ToString());
      record.SetDidVpip(playerHand.DidVPIP.ToString());
      record.SetSklanskyBucks(playerHand.SklanskyBucksInCents.ToString());
      record.SetEquityWhenAllIn(playerHand.EquityPCTWhenAllin.ToString());
      record.SetWinningPlayerName(playerHand.WinningPlayerName);
      return record;
    }

    /// <summary>
    /// Reads one row by column name. The guarded lookups swallow any exception and leave their
    /// field null. The unguarded ones let a missing column or bad read throw out of this method.
    /// </summary>
    public static HandRecord ReadFromReader(NpgsqlDataReader reader)
    {
      HandRecord record = new HandRecord();
      // Game number is read outside any try block, so a failure here aborts the whole record.
      record.SetGameNumber(reader[StringTable.Get(499358)].ToString());
      try
      {
        record.SetPlayerId(reader[StringTable.Get(499386)].ToString());
      }
      catch
      {
      }
      try
      {
        record.SetPlayerName(reader[StringTable.Get(499408)].ToString());
      }
      catch
      {
      }
      try
      {
        record.SetTableName(reader[StringTable.Get(499432)].ToString());
      }
      catch
      {
      }
      try
      {
        // A second player-name column is read as well. When both lookups succeed, this later value
        // replaces the earlier one.
        record.SetPlayerName(reader[StringTable.Get(499456)].ToString());
      }
      catch
      {
      }
      // Each value goes through ToString, so a database null turns into an empty string rather
      // than a null field.
      record.SetStakeLevel(reader[StringTable.Get(499480)].ToString());
      record.SetSite(reader[StringTable.Get(499536)].ToString());
      record.SetHandTimestamp(reader[StringTable.Get(499570)].ToString());
      record.SetGameType(reader[StringTable.Get(499600)].ToString());
      record.SetStakes(reader[StringTable.Get(499642)].ToString());
      record.SetHoleCard1(reader[StringTable.Get(499664)].ToString());
      record.SetHoleCard2(reader[StringTable.Get(499692)].ToString());
      record.SetHoleCard3(reader[StringTable.Get(499720)].ToString());
      record.SetHoleCard4(reader[StringTable.Get(499748)].ToString());
      record.SetFlop1(reader[StringTable.Get(499776)].ToString());
      record.SetFlop2(reader[StringTable.Get(499804)].ToString());
      record.SetFlop3(reader[StringTable.Get(499832)].ToString());
      record.SetTurn(reader[StringTable.Get(499860)].ToString());
      record.SetRiver(reader[StringTable.Get(499886)].ToString());
      record.SetSeatPosition(reader[StringTable.Get(499914)].ToString());
      record.SetPreflopAction(reader[StringTable.Get(499964)].ToString());
      record.SetFlopAction(reader[StringTable.Get(500014)].ToString());
      record.SetNetAmountWonText(reader[StringTable.Get(500066)].ToString());
      record.SetBigBlindSize(reader[StringTable.Get(500094)].ToString());
      record.SetPreflopActionCode(reader[StringTable.Get(500114)].ToString());
      record.SetFlopActionCode(reader[StringTable.Get(500148)].ToString());
      record.SetDidPfr(reader[StringTable.Get(500184)].ToString());
      record.SetDidVpip(reader[StringTable.Get(500200)].ToString());
      record.SetSklanskyBucks(reader[StringTable.Get(500218)].ToString());
      record.SetEquityWhenAllIn(reader[StringTable.Get(500248)].ToString());
      record.SetWinningPlayerName(reader[StringTable.Get(500270)].ToString());
      try
      {
        // Hero won when the winner text, cut at the first separator, equals the player name
        // ignoring case. If the separator is missing, IndexOf gives -1 and Substring throws; a
        // null player name throws as well. Both exceptions are caught and heroWon stays false.
        record.SetHeroWon(record.GetWinningPlayerName().Substring(0, record.GetWinningPlayerName().IndexOf(StringTable.Get(500308))).ToLower().Equals(record.GetPlayerName().ToLower()));
      }
      catch
      {
      }
      return record;
    }

    /// <summary>
    /// Runs a date-bounded query for one player and returns the records with their display fields
    /// filled.
    /// </summary>
    public static List<HandRecord> QueryHandsByDate(
      int playerId,
      bool useFilter,
      bool useStrictFilter,
      DateTime from,
      DateTime to)
    {
      DatabaseContext2 database = new DatabaseContext2();
      // Both bounds are formatted with table format strings and wrapped in fixed fragments to form
      // one range clause.
      string[] dateParts = new string[5]
      {
        StringTable.Get(500314),
        string.Format(StringTable.Get(500404), (object) from),
        StringTable.Get(500454),
        string.Format(StringTable.Get(500548), (object) to),
        StringTable.Get(500598)
      };
      string dateRange = string.Concat(dateParts);
      // Three cases: useFilter false uses one fragment, whatever useStrictFilter is. useFilter
      // true picks the strict or the loose fragment according to useStrictFilter.
      string ordering = useFilter ? (useStrictFilter ? StringTable.Get(500942) : StringTable.Get(500848)) : StringTable.Get(500752);
      object[] queryParts = new object[13];
      queryParts[0] = (object) StringTable.Get(503392);
      // The stored AppState value is used twice: once as is, and once lowered with one substring
      // replaced.
      queryParts[1] = (object) AppState.GetStoredValue();
      queryParts[2] = (object) StringTable.Get(505264);
      queryParts[3] = (object) AppState.GetStoredValue().ToLower().Replace(StringTable.Get(505278), StringTable.Get(505288));
      queryParts[4] = (object) StringTable.Get(505300);
      // The numeric player id is concatenated as text into the statement.
      queryParts[5] = (object) playerId;
      queryParts[6] = (object) StringTable.Get(505346);
      // The extra clause is added only when AppState is active and not running. Otherwise an empty
      // string keeps the slot.
      queryParts[7] = AppState.GetIsActive() && !AppState.GetIsRunning() ? (object) StringTable.Get(505590) : (object) "";
      queryParts[8] = (object) StringTable.Get(505630);
      queryParts[9] = (object) ordering;
      queryParts[10] = (object) StringTable.Get(505638);
      queryParts[11] = (object) dateRange;
      queryParts[12] = (object) StringTable.Get(505644);
      // The pieces are joined in array order, and every occurrence of one table string is removed
      // before execution.
      string sql = string.Concat(queryParts).Replace(StringTable.Get(505706), "");
      List<HandRecord> handRecordList = new List<HandRecord>();
      NpgsqlDataReader reader = database.ExecuteReader(sql);
      // One record is built per row. Display fields are derived only after reader and connection
      // are closed.
      while (reader.Read())
        handRecordList.Add(HandRecord.ReadFromReader(reader));
      reader.Close();
      database.Close();
      HandRecord.DeriveDisplayFields(handRecordList);
      return handRecordList;
    }

    /// <summary>
    /// Fills the derived fields of each hand in place. Numeric codes are translated to text,
    /// defaults are set where a translation came out empty, fixed code strings are mapped, equity
    /// delta is computed, and winner seat, position and hand are parsed out of the winner text.
    /// </summary>
    private static void DeriveDisplayFields(List<HandRecord> allHands)
    {
      foreach (HandRecord hand in allHands)
      {
        // Each translated field takes its source from a differently named field: seat position
        // gives action position, flop action code gives turn action code, stake level gives
        // preflop position, flop action gives river position, and preflop action gives turn
        // position.
        hand.SetActionPosition(HandRecord.TranslateCode(hand.GetSeatPosition()));
        hand.SetTurnActionCode(HandRecord.TranslateCode(hand.GetFlopActionCode()));
        hand.SetPreflopPosition(HandRecord.TranslateCode(hand.GetStakeLevel()));
        hand.SetRiverPosition(HandRecord.TranslateCode(hand.GetFlopAction()));
        hand.SetTurnPosition(HandRecord.TranslateCode(hand.GetPreflopAction()));
        // The default is set only when the action position is null or blank and flop1 differs from
        // the table string. A null flop1 would throw here, outside any catch, but records from
        // ReadFromReader always carry strings.
        if (!(hand.GetActionPosition() != null && !hand.GetActionPosition().Trim().Equals("") || hand.GetFlop1().Trim().Equals(StringTable.Get(505720))))
          hand.SetActionPosition(StringTable.Get(505726));
        // Same pattern for the river position, using the river card as the exception test.
        if (!(hand.GetRiverPosition() != null && !hand.GetRiverPosition().Trim().Equals("") || hand.GetRiver().Trim().Equals(StringTable.Get(505738))))
          hand.SetRiverPosition(StringTable.Get(505744));
        // Same pattern for the turn position, using the turn card.
        if (!(hand.GetTurnPosition() != null && !hand.GetTurnPosition().Trim().Equals("") || hand.GetTurn().Trim().Equals(StringTable.Get(505756))))
          hand.SetTurnPosition(StringTable.Get(505762));
        // Six fixed codes choose the preflop situation. Any other code leaves the field as it was,
        // null for fresh records.
        string preflopCode = hand.GetPreflopActionCode();
        if (preflopCode == StringTable.Get(505774))
          hand.SetPreflopSituation(StringTable.Get(505810));
        else if (preflopCode == StringTable.Get(505780))
          hand.SetPreflopSituation(StringTable.Get(505818));
        else if (preflopCode == StringTable.Get(505786))
          hand.SetPreflopSituation(StringTable.Get(505828));
        else if (preflopCode == StringTable.Get(505792))
          hand.SetPreflopSituation(StringTable.Get(505836));
        else if (preflopCode == StringTable.Get(505798))
          hand.SetPreflopSituation(StringTable.Get(505844));
        else if (preflopCode == StringTable.Get(505804))
          hand.SetPreflopSituation(StringTable.Get(505854));
        // A match here overwrites the translation written to turnActionCode above. A non-matching
        // code keeps that translation.
        string flopCode = hand.GetFlopActionCode();
        if (flopCode == StringTable.Get(505862))
          hand.SetTurnActionCode(StringTable.Get(505898));
        else if (flopCode == StringTable.Get(505868))
          hand.SetTurnActionCode(StringTable.Get(505918));
        else if (flopCode == StringTable.Get(505874))
          hand.SetTurnActionCode(StringTable.Get(505938));
        else if (flopCode == StringTable.Get(505880))
          hand.SetTurnActionCode(StringTable.Get(505964));
        else if (flopCode == StringTable.Get(505886))
          hand.SetTurnActionCode(StringTable.Get(505984));
        else if (flopCode == StringTable.Get(505892))
          hand.SetTurnActionCode(StringTable.Get(506024));
        // Only two VPIP values set the showdown action; anything else leaves it untouched.
        if (hand.GetDidVpip() == StringTable.Get(506050))
          hand.SetShowdownAction(StringTable.Get(506076));
        else if (hand.GetDidVpip() == StringTable.Get(506062))
          hand.SetShowdownAction(StringTable.Get(506086));
        // Equity delta is (Sklansky value minus net amount) divided by 100. For example, 1500 and
        // 1000 give 5.0. If either text fails to parse, the earlier value stays, 0 on a new
        // record.
        double result, netWon;
        if (double.TryParse(hand.GetSklanskyBucks(), out result) && double.TryParse(hand.GetNetAmountWonText(), out netWon))
          hand.SetEquityDelta((result - netWon) / 100.0);
        try
        {
          // The winner text after the first marker, skipping 4 characters from where that marker
          // starts, holds seat, position and hand in that order. A null winner throws inside
          // IndexOf and the outer catch skips all three fields.
          string winner = hand.GetWinningPlayerName();
          string rest = winner.Substring(winner.IndexOf(StringTable.Get(506098)) + 4);
          try
          {
            // Fields are set one by one, so a missing later marker makes Substring throw after the
            // seat, or seat and position, are already stored. The inner catch keeps those partial
            // results.
            hand.SetWinnerSeat(rest.Substring(0, rest.IndexOf(StringTable.Get(506110))));
            string afterSeat = rest.Substring(rest.IndexOf(StringTable.Get(506120)) + 3);
            hand.SetWinnerPosition(afterSeat.Substring(0, afterSeat.IndexOf(StringTable.Get(506130))));
            string afterPosition = afterSeat.Substring(afterSeat.IndexOf(StringTable.Get(506140)) + 3);
            hand.SetWinnerHand(afterPosition.Substring(0, afterPosition.IndexOf(StringTable.Get(506150))));
          }
          catch
          {
          }
        }
        catch (Exception)
        {
        }
      }
    }

    /// <summary>
    /// Parses the text as an integer and returns the table string listed for that value. Text that
    /// isn't an integer, and integers not in the list such as negatives or values above 88, give an
    /// empty string. Each test is an equality check, so the order of the branches does not change
    /// the result.
    /// </summary>
    private static string TranslateCode(string text) => !int.TryParse(text, out int result) ? "" :
      result == 3 ? StringTable.Get(506160) :
      result == 4 ? StringTable.Get(506172) :
      result == 5 ? StringTable.Get(506184) :
      result == 7 ? StringTable.Get(506196) :
      result == 8 ? StringTable.Get(506208) :
      result == 9 ? StringTable.Get(506220) :
      result == 13 ? StringTable.Get(506232) :
      result == 14 ? StringTable.Get(506244) :
      result == 15 ? StringTable.Get(506256) :
      result == 17 ? StringTable.Get(506268) :
      result == 18 ? StringTable.Get(506280) :
      result == 19 ? StringTable.Get(506292) :
      result == 25 ? StringTable.Get(506304) :
      result == 26 ? StringTable.Get(506316) :
      result == 27 ? StringTable.Get(506328) :
      result == 29 ? StringTable.Get(506340) :
      result == 30 ? StringTable.Get(506352) :
      result == 31 ? StringTable.Get(506364) :
      result == 35 ? StringTable.Get(506376) :
      result == 36 ? StringTable.Get(506388) :
      result == 37 ? StringTable.Get(506400) :
      result == 39 ? StringTable.Get(506412) :
      result == 40 ? StringTable.Get(506424) :
      result == 41 ? StringTable.Get(506436) :
      result == 47 ? StringTable.Get(506448) :
      result == 48 ? StringTable.Get(506460) :
      result == 49 ? StringTable.Get(506472) :
      result == 51 ? StringTable.Get(506484) :
      result == 52 ? StringTable.Get(506496) :
      result == 53 ? StringTable.Get(506508) :
      result == 57 ? StringTable.Get(506520) :
      result == 58 ? StringTable.Get(506532) :
      result == 59 ? StringTable.Get(506544) :
      result == 61 ? StringTable.Get(506556) :
      result == 62 ? StringTable.Get(506568) :
      result == 63 ? StringTable.Get(506580) :
      result == 69 ? StringTable.Get(506592) :
      result == 70 ? StringTable.Get(506604) :
      result == 71 ? StringTable.Get(506616) :
      result == 73 ? StringTable.Get(506628) :
      result == 74 ? StringTable.Get(506640) :
      result == 75 ? StringTable.Get(506652) :
      result == 79 ? StringTable.Get(506664) :
      result == 80 ? StringTable.Get(506676) :
      result == 81 ? StringTable.Get(506688) :
      result == 83 ? StringTable.Get(506700) :
      result == 84 ? StringTable.Get(506712) :
      result == 85 ? StringTable.Get(506724) :
      result == 12 ? StringTable.Get(506736) :
      result == 6 ? StringTable.Get(506746) :
      result == 50 ? StringTable.Get(506756) :
      result == 28 ? StringTable.Get(506766) :
      result == 54 ? StringTable.Get(506776) :
      result == 56 ? StringTable.Get(506786) :
      result == 16 ? StringTable.Get(506796) :
      result == 2 ? StringTable.Get(506806) :
      result == 32 ? StringTable.Get(506816) :
      result == 60 ? StringTable.Get(506826) :
      result == 34 ? StringTable.Get(506836) :
      result == 10 ? StringTable.Get(506846) :
      result == 64 ? StringTable.Get(506856) :
      result == 68 ? StringTable.Get(506866) :
      result == 20 ? StringTable.Get(506876) :
      result == 38 ? StringTable.Get(506886) :
      result == 72 ? StringTable.Get(506896) :
      result == 76 ? StringTable.Get(506906) :
      result == 78 ? StringTable.Get(506916) :
      result == 42 ? StringTable.Get(506926) :
      result == 82 ? StringTable.Get(506936) :
      result == 46 ? StringTable.Get(506946) :
      result == 24 ? StringTable.Get(506956) :
      result == 86 ? StringTable.Get(506966) :
      result == 21 ? StringTable.Get(506976) :
      result == 23 ? StringTable.Get(506984) :
      result == 65 ? StringTable.Get(506992) :
      result == 77 ? StringTable.Get(507000) :
      result == 67 ? StringTable.Get(507008) :
      result == 43 ? StringTable.Get(507016) :
      result == 33 ? StringTable.Get(507024) :
      result == 45 ? StringTable.Get(507032) :
      result == 11 ? StringTable.Get(507040) :
      result == 55 ? StringTable.Get(507048) :
      result == 1 ? StringTable.Get(507056) :
      result == 87 ? StringTable.Get(507064) :
      result == 0 ? StringTable.Get(507072) :
      result == 44 ? StringTable.Get(507078) :
      result == 66 ? StringTable.Get(507084) :
      result == 22 ? StringTable.Get(507090) :
      result == 88 ? StringTable.Get(507096) : "";

    /// <summary>
    /// Filters the selected player hands down to one group and one situation and sums their
    /// results. totalWon is reset to zero first, but totalBigBlinds is added onto whatever value
    /// the caller passes in.
    /// </summary>
    public static List<IHM2PlayerHand> FilterPlayerHands(
      Stake stake,
      HandRecord.HandBucket bucket,
      string groupName,
      string situation,
      ref double totalWon,
      ref double totalBigBlinds,
      bool unusedFlag,
      bool filterA,
      bool filterB,
      string selection,
      bool extraFilter,
      DateTime from,
      DateTime to)
    {
      // The third selector argument is always the negation of filterA. The date bounds, stake and
      // selection go straight to HandSelector.
      IHM2PlayerHand[] array = HandSelector.SelectHands(filterA, filterB, !filterA, extraFilter, from, to, selection, stake, 0, ElbeNexModule.pokerManager.SelectedPlayerHands.ToList<IHM2PlayerHand>()).ToArray();
      totalWon = 0d;
      List<IHM2PlayerHand> hm2PlayerHandList = new List<IHM2PlayerHand>();
      try
      {
        foreach (IHM2PlayerHand hand in array)
        {
          // A hand must match both the bucket and the group name that OmahaGroupHands gives for
          // its hole cards.
          HandRecord.HandBucket kind = OmahaGroupHands.Instance.GetHandKind(hand.HoleCardString);
          string name = OmahaGroupHands.Instance.GetName(hand.HoleCardString);
          if (kind == bucket && name == groupName)
          {
            // The first situation string accepts every hand of the group. Each of the other four
            // adds one condition: facing an open, having raised preflop, out of position on the
            // flop, or in position on the flop.
            if (situation.Equals(StringTable.Get(507102))
                || situation.Equals(StringTable.Get(507108)) && HandRecord.IsFacingOpenAction(hand)
                || situation.Equals(StringTable.Get(507118)) && hand.DidPFR
                || situation.Equals(StringTable.Get(507130)) && !hand.InPositionOnFlop
                || situation.Equals(StringTable.Get(507142)) && hand.InPositionOnFlop)
            {
              // Big blinds won is net amount divided by big blind size, so a net of 50 with a 2
              // blind adds 25. A zero blind makes the decimal division throw
              // DivideByZeroException. The catch below then ends the loop and keeps the hands and
              // totals gathered so far.
              totalBigBlinds = totalBigBlinds + (double) (hand.NetAmountWon / hand.HandBigBlindSize);
              hm2PlayerHandList.Add(hand);
              totalWon = totalWon + (double) hand.NetAmountWon;
            }
          }
        }
      }
      catch (Exception)
      {
      }
      // The list is handed to Hm2PlayerHandsUtils.OrderHm2PlayerHandsByNetAmountWon before it is
      // returned, including when the loop stopped early.
      Hm2PlayerHandsUtils.OrderHm2PlayerHandsByNetAmountWon(hm2PlayerHandList);
      return hm2PlayerHandList;
    }

    /// <summary>
    /// Builds one SQL statement from option flags, selection text, ordering and mode, and returns
    /// the records with display fields derived.
    /// </summary>
    public static List<HandRecord> LoadFilteredHands(
      bool option1,
      bool option2,
      bool option3,
      bool option4,
      bool option5,
      bool option6,
      bool option7,
      bool option8,
      bool option9,
      bool option10,
      bool option11,
      bool option12,
      bool option13,
      bool option14,
      bool option15,
      bool option16,
      string selection,
      bool alternateOrder,
      string mode)
    {
      List<HandRecord> handRecords = new List<HandRecord>();
      string conditions = StringTable.Get(507152);
      // Each set flag appends its own condition fragment, in the fixed order shown, not in numeric
      // option order.
      conditions = conditions + (option2 ? StringTable.Get(507172) : "") + (option3 ? StringTable.Get(507320) : "") + (option4 ? StringTable.Get(507406) : "") + (option5 ? StringTable.Get(509292) : "") + (option6 ? StringTable.Get(511198) : "") + (option7 ? StringTable.Get(513174) : "") + (option8 ? StringTable.Get(513704) : "") + (option14 ? StringTable.Get(515598) : "") + (option12 ? StringTable.Get(516082) : "") + (option10 ? StringTable.Get(516764) : "") + (option16 ? StringTable.Get(517080) : "");
      // The second group of flags (9, 11, 13, 15) is added only when the condition text equals
      // this table string after the first group.
      if (conditions.Equals(StringTable.Get(517632)))
        conditions = conditions + (option9 ? StringTable.Get(517652) : "") + (option11 ? StringTable.Get(518278) : "") + (option13 ? StringTable.Get(519072) : "") + (option15 ? StringTable.Get(519668) : "");
      // When the text ends with the given table string, its last 4 characters are cut off.
      if (conditions.EndsWith(StringTable.Get(520264)))
        conditions = conditions.Substring(0, conditions.Length - 4);
      string join = "";
      // The join fragment is included when any of options 3, 4 or 8 is set.
      if (option3 || option8 || option4)
        join = StringTable.Get(520276);
      string order = alternateOrder ? StringTable.Get(520538) : StringTable.Get(520442);
      string modeClause = "";
      // Three mode strings pick a clause. Any other mode, empty included, adds nothing; a null
      // mode throws on Equals.
      if (mode.Equals(StringTable.Get(520632)))
        modeClause = StringTable.Get(520642);
      else if (mode.Equals(StringTable.Get(520766)))
        modeClause = StringTable.Get(520788);
      else if (mode.Equals(StringTable.Get(520908)))
        modeClause = StringTable.Get(520920);
      DatabaseContext2 database = new DatabaseContext2();
      string activeClause = AppState.GetIsActive() && !AppState.GetIsRunning() ? StringTable.Get(522744) : "";
      // The selection text is concatenated into the statement unchanged, between the conditions
      // and the ordering.
      string sql = StringTable.Get(521040) + join + StringTable.Get(522204) + AppState.GetStoredValue() + StringTable.Get(522604) + modeClause + StringTable.Get(522738) + activeClause + StringTable.Get(522784) + conditions + StringTable.Get(522802) + selection + StringTable.Get(522862) + order + StringTable.Get(522868);
      // When AppState reports not loaded, every occurrence of one table string is removed from the
      // finished statement.
      if (!AppState.GetIsLoaded())
        sql = sql.Replace(StringTable.Get(522934), "");
      NpgsqlDataReader reader = database.ExecuteReader(sql);
      while (reader.Read())
      {
        HandRecord record = HandRecord.ReadFromReader(reader);
        handRecords.Add(record);
      }
      reader.Close();
      database.Close();
      HandRecord.DeriveDisplayFields(handRecords);
      return handRecords;
    }

    /// <summary>
    /// Returns selected hands that pass three optional filters as ExHm2PlayerHand objects with an
    /// adjusted net amount. A filter whose flag is false lets every hand through. The compensated
    /// flag switches each filter to a different set of preflop conditions and is stored on every
    /// result.
    /// </summary>
    public static List<ExHm2PlayerHand> GetExtendedHands(
      bool behindOpener,
      bool blindDefense,
      bool versusThreeBet,
      bool filterA,
      bool filterB,
      string selection,
      DateTime from,
      DateTime to,
      Stake stake,
      bool compensated)
    {
      IHM2PlayerHand[] array = HandSelector.SelectHands(filterA, filterB, !filterA, false, from, to, selection, stake, 0, ElbeNexModule.pokerManager.SelectedPlayerHands.ToList<IHM2PlayerHand>()).ToArray();
      List<ExHm2PlayerHand> source = new List<ExHm2PlayerHand>();
      foreach (IHM2PlayerHand hand in array)
      {
        // The raiser and three-bettor position values are compared as plain numbers. The
        // blind-defense filter requires small or big blind, a VPIP, and one of two raiser
        // positions, and its last part also depends on compensated. The three-bet filter needs a
        // called three-bet without compensation, or a four-bet with it.
        if ((!behindOpener
             || !compensated && hand.DidVPIP && hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Open
                && (hand.Position == PositionType.BB && hand.FirstRaiserPositionType == 5
                    || hand.Position == PositionType.BTN && hand.FirstRaiserPositionType == 3
                    || (hand.Position == PositionType.CO || hand.Position == PositionType.BTN) && hand.FirstRaiserPositionType == 2
                    || (hand.Position == PositionType.CO || hand.Position == PositionType.BTN || hand.Position == PositionType.MP) && hand.FirstRaiserPositionType == 1)
             || compensated && hand.DidVPIP && hand.PreflopRaiseFirst
                && (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Open || hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Limpers)
                && (hand.FirstRaiserPositionType == 5 && hand.FirstThreebetPositionType == 6
                    || hand.FirstThreebetPositionType == 4
                    || hand.FirstRaiserPositionType == 2 && (hand.FirstThreebetPositionType == 3 || hand.FirstThreebetPositionType == 4)
                    || hand.FirstRaiserPositionType == 1 && (hand.FirstThreebetPositionType == 3 || hand.FirstThreebetPositionType == 4 || hand.FirstThreebetPositionType == 2)))
            && (!blindDefense
                || (hand.Position == PositionType.SB || hand.Position == PositionType.BB)
                   && (hand.FirstRaiserPositionType == 4 || hand.FirstRaiserPositionType == 3)
                   && hand.DidVPIP
                   && (!compensated && (hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Open || hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Limpers) && hand.RaiseFirstAction
                       || compensated && hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Open && hand.PreflopActionsString.StartsWith(StringTable.Get(522948))))
            && (!versusThreeBet || !compensated && hand.CalledPreflopThreeBet || compensated && hand.DidFourBet))
        {
          ExHm2PlayerHand extended = new ExHm2PlayerHand(hand);
          decimal netAmountWon = hand.NetAmountWon;
          decimal bigBlindSize = hand.HandBigBlindSize;
          // The deduction depends on the position string: half a big blind, or a full big blind,
          // or nothing. It is rounded to an integer with banker's rounding. A blind of 2 deducts
          // 1, so a net of 10 becomes 9 and TotalBbs 4.5. A blind of 1 rounds 0.5 to 0 and deducts
          // nothing, and a blind of 3 rounds 1.5 to 2.
          netAmountWon -= (decimal) (int) Math.Round(extended.PositionTypeStr.Equals(StringTable.Get(522954)) ? new decimal(5, 0, 0, false, (byte) 1) * bigBlindSize : (extended.PositionTypeStr.Equals(StringTable.Get(522962)) ? bigBlindSize : new decimal(0)));
          extended.NetAmountWon = (double) netAmountWon;
          // A zero blind here is a double division, so it gives infinity or NaN instead of
          // throwing.
          extended.TotalBbs = (double) netAmountWon / (double) bigBlindSize;
          extended.Comp = compensated;
          source.Add(extended);
        }
      }
      return source;
    }

    /// <summary>
    /// Returns selected hands that meet any one of six flagged preflop conditions, with the same
    /// net adjustment as GetExtendedHands. If no flag is set, the list is empty.
    /// </summary>
    public static List<ExHm2PlayerHand> GetNetHandsByAction(
      bool threeBetInPosition,
      bool threeBetOutOfPosition,
      bool calledThreeBetInPosition,
      bool calledThreeBetOutOfPosition,
      bool fourBet,
      bool calledFourBet,
      bool filterA,
      bool filterB,
      string selection,
      DateTime from,
      DateTime to,
      Stake stake)
    {
      IHM2PlayerHand[] array = HandSelector.SelectHands(filterA, filterB, !filterA, false, from, to, selection, stake, 0, ElbeNexModule.pokerManager.SelectedPlayerHands.ToList<IHM2PlayerHand>()).ToArray();
      List<ExHm2PlayerHand> source = new List<ExHm2PlayerHand>();
      foreach (IHM2PlayerHand hand in array)
      {
        // The conditions are joined by or, so a hand that meets several set flags is still added
        // only once.
        if (threeBetInPosition && hand.DidThreeBet && hand.InPositionOnFlop || threeBetOutOfPosition && hand.DidThreeBet && !hand.InPositionOnFlop || calledThreeBetInPosition && hand.CalledPreflopThreeBet && hand.InPositionOnFlop || calledThreeBetOutOfPosition && hand.CalledPreflopThreeBet && !hand.InPositionOnFlop || fourBet && hand.DidFourBet || calledFourBet && hand.CalledPreflopFourBet)
        {
          ExHm2PlayerHand extended = new ExHm2PlayerHand(hand);
          decimal handBigBlindSize = hand.HandBigBlindSize;
          decimal netAmountWon = hand.NetAmountWon;
          // Same half-blind or full-blind deduction with banker's rounding as in GetExtendedHands.
          // Comp is not set on this path.
          netAmountWon -= (decimal) (int) Math.Round(extended.PositionTypeStr.Equals(StringTable.Get(522970)) ? new decimal(5, 0, 0, false, (byte) 1) * handBigBlindSize : (extended.PositionTypeStr.Equals(StringTable.Get(522978)) ? handBigBlindSize : new decimal(0)));
          extended.NetAmountWon = (double) netAmountWon;
          extended.TotalBbs = (double) netAmountWon / (double) handBigBlindSize;
          source.Add(extended);
        }
      }
      return source;
    }

    /// <summary>
    /// Must run after the static constructor has loaded cardSheet. Until it runs, RenderHandImage
    /// fails and returns a blank image.
    /// </summary>
    public static void LoadCardImages() => HandRecord.cardImages = HandRecord.BuildCardImages();

    /// <summary>
    /// Renders cards 0 to 51 in order, so each image's index equals its card number. A card whose
    /// tile can't be cut still fills its slot with a blank bitmap.
    /// </summary>
    public static Image[] BuildCardImages()
    {
      List<Image> imageList = new List<Image>();
      for (int card = 0; card < 52; ++card)
        imageList.Add(HandRecord.RenderCard(card));
      return imageList.ToArray();
    }

    /// <summary>
    /// Groups the selected hands in one position and situation into StatNode entries keyed by hand
    /// name and bucket. It returns either running totals or the hands themselves. When parent is
    /// given, only hands matching its Name and Street are kept.
    /// </summary>
    internal static List<StatNode> BuildHandGroups(
      Stake stake,
      string selection,
      bool extraFilter,
      bool filterA,
      bool filterB,
      DateTime from,
      DateTime to,
      string situation,
      PositionType position,
      bool summarize,
      StatNode parent)
    {
      IHM2PlayerHand[] array = HandSelector.SelectHands(filterA, filterB, !filterA, extraFilter, from, to, selection, stake, 0, ElbeNexModule.pokerManager.SelectedPlayerHands.ToList<IHM2PlayerHand>()).ToArray();
      Dictionary<string, StatNode> nodesByKey = new Dictionary<string, StatNode>();
      List<StatNode> nodes = new List<StatNode>();
      List<string> allowedNames = new List<string>((IEnumerable<string>) new string[17]
      {
        StringTable.Get(522986),
        StringTable.Get(522992),
        StringTable.Get(522998),
        StringTable.Get(523004),
        StringTable.Get(523010),
        StringTable.Get(523016),
        StringTable.Get(523022),
        StringTable.Get(523028),
        StringTable.Get(523034),
        StringTable.Get(523040),
        StringTable.Get(523048),
        StringTable.Get(523056),
        StringTable.Get(523064),
        StringTable.Get(523072),
        StringTable.Get(523080),
        StringTable.Get(523088),
        StringTable.Get(523096)
      });
      foreach (IHM2PlayerHand hand in array)
      {
        // Hands from any other position are skipped before any other check.
        if (position != hand.Position)
          continue;
        // Four situation strings each add one predicate. Any other string, empty included, applies
        // no situation filter.
        if (situation.Equals(StringTable.Get(523104)))
        {
          if (!HandRecord.IsFirstInAction(hand))
            continue;
        }
        else if (situation.Equals(StringTable.Get(523130)))
        {
          if (!HandRecord.IsFacingOpenAction(hand))
            continue;
        }
        else if (situation.Equals(StringTable.Get(523152)))
        {
          if (!HandRecord.IsColdCallAction(hand))
            continue;
        }
        else if (situation.Equals(StringTable.Get(523168)))
        {
          if (!hand.DidSqueeze)
            continue;
        }
        string holeCards = hand.HoleCardString;
        string name = OmahaGroupHands.Instance.GetSingularName(holeCards);
        HandRecord.HandBucket kind = OmahaGroupHands.Instance.GetHandKind(holeCards);
        // A hand is kept only if its singular name is one of the 17 allowed strings, is not empty,
        // and its bucket is not Unknown.
        if (!allowedNames.Contains(name) || string.IsNullOrEmpty(name) || kind == HandRecord.HandBucket.Unknown)
          continue;
        if (parent != null && (name != parent.Name || kind != parent.Street))
          continue;
        StatNode node = new StatNode();
        node.Total = 0;
        node.Street = kind;
        node.Name = name;
        // The key joins the name with the enum's text, so the same name in two buckets gives two
        // nodes. When the key exists, the new node built just above is dropped in favour of the
        // stored one.
        string key = name + kind;
        if (nodesByKey.ContainsKey(key))
        {
          node = nodesByKey[key];
        }
        else
        {
          nodes.Add(node);
          nodesByKey.Add(key, node);
        }
        ExHm2PlayerHand extended = new ExHm2PlayerHand(hand);
        // The net amount is divided by 100 for NetAmountWon, while TotalBbs uses the unscaled net
        // divided by the blind.
        extended.NetAmountWon = (double) hand.NetAmountWon / 100d;
        // This decimal division throws DivideByZeroException on a zero blind, and nothing here
        // catches it.
        extended.TotalBbs = (double) (hand.NetAmountWon / hand.HandBigBlindSize);
        extended.FromPosition = position;
        // Summarize mode adds to Total, to Weight (scaled net) and to Count (big blinds), and the
        // node keeps no hands. Otherwise each hand is stored with its Bbs and the totals stay
        // zero.
        if (summarize)
        {
          node.Total++;
          node.Weight += extended.NetAmountWon;
          node.Count += extended.TotalBbs;
          node.Position = extended.FromPosition;
        }
        else
        {
          extended.Bbs = (double) (hand.NetAmountWon / hand.HandBigBlindSize);
          node.Hands.Add(extended);
        }
      }
      return nodes;
    }

    /// <summary>
    /// First-in means PlayerStats reports a facing index of 0 and the preflop action string starts
    /// with the given table string.
    /// </summary>
    private static bool IsFirstInAction(IHM2PlayerHand hand) => PlayerStats.GetPreflopFacingIndex(hand) == 0 && hand.PreflopActionsString.StartsWith(StringTable.Get(523186));

    /// <summary>
    /// Requires both the Open facing type and a preflop action string starting with the given table
    /// string.
    /// </summary>
    private static bool IsFacingOpenAction(IHM2PlayerHand hand) => hand.PreflopActionFacingPlayer == PreflopActionFacingPlayerType.Open && hand.PreflopActionsString.StartsWith(StringTable.Get(523192));

    /// <summary>
    /// Needs one of three action prefixes, a VPIP without preflop raise, a facing type other than
    /// Open, and PlayerStats.GetActionCode(hand, 0) equal to 66.
    /// </summary>
    private static bool IsColdCallAction(IHM2PlayerHand hand) => (hand.PreflopActionsString.StartsWith(StringTable.Get(523198)) || hand.PreflopActionsString.StartsWith(StringTable.Get(523204)) || hand.PreflopActionsString.StartsWith(StringTable.Get(523210))) && (hand.DidVPIP && !hand.DidPFR && hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.Open) && (hand.PreflopActionFacingPlayer != PreflopActionFacingPlayerType.Open || !hand.PreflopActionsString.StartsWith(StringTable.Get(523216))) && PlayerStats.GetActionCode(hand, 0) == 66;

    /// <summary>
    /// Cuts one 30 by 42 tile from cardSheet. Columns are counted from the right by card % 13, with
    /// remainder 0 in the first column, and rows from the bottom by card / 13. Card 14 gives x =
    /// (13 - 1) * 30 = 360 and y = (4 - 2) * 42 = 84. Card 0 gives x = 0 and y = 126.
    /// </summary>
    public static Image RenderCard(int card)
    {
      int cardWidth = 16;
      int cardHeight = 22;
      Bitmap image1 = new Bitmap(cardWidth * 3, cardHeight);
      int num1 = 30;
      int num2 = 42;
      try
      {
        int num3 = card / 13 + 1;
        int num4 = card % 13;
        Bitmap image2;
        // Remainder 0 is special-cased because (13 - 0) * 30 would point one column past the last.
        if (num4 == 0)
          image2 = HandRecord.cardSheet.Clone(new Rectangle(0, (4 - num3) * num2, num1, num2), HandRecord.cardSheet.PixelFormat);
        else
          image2 = HandRecord.cardSheet.Clone(new Rectangle((13 - num4) * num1, (4 - num3) * num2, num1, num2), HandRecord.cardSheet.PixelFormat);
        return image2;
      }
      catch (Exception)
      {
        // If cloning throws, for example for card 52, where y becomes -42, a blank 48 by 22 bitmap
        // is returned instead.
        image1 = new Bitmap(cardWidth * 3, cardHeight);
      }
      return image1;
    }

    /// <summary>
    /// Draws the given cards side by side, each scaled to 16 by 22 pixels, on a canvas 64 wide that
    /// fits four. A fifth card would be drawn past the right edge.
    /// </summary>
    public static Image RenderHandImage(string[] cards)
    {
      int cardWidth = 16;
      int cardHeight = 22;
      Bitmap image1 = new Bitmap(cardWidth * 4, cardHeight);
      foreach (string card in cards)
      {
        // A null card, or one equal to the table string, returns a 1 by 1 bitmap before any
        // drawing.
        if (card == null || card.Equals(StringTable.Get(523222)))
          return new Bitmap(1, 1);
      }
      Graphics graphics = Graphics.FromImage(image1);
      int x = 0;
      try
      {
        for (int index = 0; index < cards.Length; ++index)
        {
          // Each card string must parse as an index into cardImages. A parse failure, an index
          // outside 0 to 51, or images not yet loaded all land in the catch. The catch drops the
          // partly drawn canvas and returns a blank 48 by 22 bitmap.
          int num3 = int.Parse(cards[index]);
          Bitmap image2 = (Bitmap) HandRecord.cardImages[num3];
          graphics.DrawImage(image2, new Rectangle(x, 0, cardWidth, cardHeight));
          x += cardWidth;
        }
      }
      catch (Exception)
      {
        image1 = new Bitmap(cardWidth * 3, cardHeight);
      }
      return image1;
    }

    /// <summary>
    /// Runs before first use of the class, so allBuckets and cardSheet are ready before any static
    /// method. It does not fill cardImages.
    /// </summary>
    static HandRecord()
    {
      HandRecord.allBuckets = new List<HandRecord.HandBucket>((IEnumerable<HandRecord.HandBucket>) new HandRecord.HandBucket[9]
      {
        HandRecord.HandBucket.Group1,
        HandRecord.HandBucket.Group2,
        HandRecord.HandBucket.Group3,
        HandRecord.HandBucket.Group4,
        HandRecord.HandBucket.Group5,
        HandRecord.HandBucket.Group6,
        HandRecord.HandBucket.Group7,
        HandRecord.HandBucket.Group8,
        HandRecord.HandBucket.Group9
      });
      HandRecord.cardSheet = Resources.LoadBitmap029();
    }

    /// <summary>
    /// Group1 to Group9 have values 0 to 8 and Unknown has 9. One to Nine are aliases with the same
    /// values, so they compare equal to the matching groups.
    /// </summary>
    public enum HandBucket
    {
      Group1,
      Group2,
      Group3,
      Group4,
      Group5,
      Group6,
      Group7,
      Group8,
      Group9,
      Unknown,
      One = Group1, Two = Group2, Three = Group3, Four = Group4, Five = Group5, Six = Group6, Seven = Group7, Eight = Group8, Nine = Group9,
    }
  }
}
