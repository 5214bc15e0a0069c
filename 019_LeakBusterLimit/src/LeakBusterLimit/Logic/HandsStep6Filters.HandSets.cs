/*
 * Builds, once per type, the fixed lookup tables that the rest of HandsStep6Filters consults: enum
 * sets over made-hand types, positions, preflop facing actions and streets, plus larger string
 * sets and string-to-flag maps filled with text fetched from StringTable by numeric id. All of the
 * work happens in the static constructor, which the runtime runs a single time, thread-safely,
 * before any static member is read or any instance is created. Once it finishes, every field
 * assigned here refers to a populated collection. Enum collections answer exact-value membership
 * questions. String collections hold the resolved text rather than the ids, so any later lookup
 * compares against whatever GetString returned during initialization.
 */
namespace LeakBusterLimit.Logic
{
    using System.Collections.Generic;
    using HoldemManager.Infrastructure.Enums.Services.Poker;
    using HoldemManager.Infrastructure.Interfaces.Services.Poker.Filters;
    using StringTable = Resources2.StringTable;

    public partial class HandsStep6Filters
    {
        /// <summary>
        /// Because this is a static constructor, any exception raised inside it surfaces as a
        /// TypeInitializationException at the first use of HandsStep6Filters, with the real cause
        /// only in InnerException. Examples are a duplicate key in one of the dictionaries, or
        /// whatever StringTable.GetString throws. After that, every later use of the type in the
        /// same process fails the same way. The constructor never finishes partway into a usable
        /// state, so an error in any one assignment below disables all of the tables. Nothing here
        /// refreshes them afterwards, so their contents stay as computed at that moment.
        /// </summary>
        static HandsStep6Filters()
        {
            // Contains on this set is true for exactly the three MadeHandType values listed and
            // false for every other value, including any member added to the enum later. Widening
            // or narrowing the rule therefore means editing this line. HashSet gives constant-time
            // lookups, so checking many hands against it stays cheap.
            handTypeSetA = new HashSet<MadeHandType>() { MadeHandType.FullHouse, MadeHandType.FourOfAKind, MadeHandType.StraightFlush };

            // Unlike handTypeSetA, this set includes MadeHandType.None, so a hand carrying None
            // counts as a member here. The two made-hand sets share no value, so a single
            // MadeHandType can be in at most one of them. For example, FullHouse tests true only
            // against handTypeSetA, BottomPair only against handTypeSetB, and a value in neither,
            // such as any type not written in either list, tests false against both.
            handTypeSetB = new HashSet<MadeHandType>() { MadeHandType.None, MadeHandType.Underpair, MadeHandType.BottomPair };

            // Six PositionType values are members; any PositionType not written here tests false.
            // Lookup is by enum value only, so the order of the list has no effect. Writing a
            // value twice would be ignored silently by HashSet rather than raising an error.
            firstRaiserPositions = new HashSet<PositionType>() { PositionType.SmallBlind, PositionType.BigBlind, PositionType.Button, PositionType.Cutoff, PositionType.MiddlePosition, PositionType.EarlyPosition };

            // Every value in this set is also in facingActionSetB, so a facing action that passes
            // this test always passes the B test too. Keeping that nesting depends on editing both
            // lines together: adding a value here without adding it to facingActionSetB would
            // break it.
            facingActionSetA = new HashSet<PreflopActionFacingPlayerType>() { PreflopActionFacingPlayerType.Limpers, PreflopActionFacingPlayerType.Raise, PreflopActionFacingPlayerType.RaiseCall };

            // Extends facingActionSetA by ThreeBet and FourBet, giving five members. Worked case:
            // Raise is in both sets, ThreeBet is only in this one, and any
            // PreflopActionFacingPlayerType value listed in neither tests false against both.
            facingActionSetB = new HashSet<PreflopActionFacingPlayerType>() { PreflopActionFacingPlayerType.Limpers, PreflopActionFacingPlayerType.Raise, PreflopActionFacingPlayerType.RaiseCall, PreflopActionFacingPlayerType.ThreeBet, PreflopActionFacingPlayerType.FourBet };

            // The only street set that contains StreetType.None and Preflop, and the only one
            // without Showdown. Tracing each value through all four street sets: Preflop is in A
            // only; Flop is in A and D; Turn is in A, B and D; River is in all four; Showdown is
            // in B, C and D but not A; None is in A only.
            streetSetA = new HashSet<StreetType>() { StreetType.None, StreetType.Preflop, StreetType.Flop, StreetType.Turn, StreetType.River };

            // Sits between the other two showdown-inclusive sets: every member of streetSetC is
            // here, and every member here is in streetSetD, giving the nesting C ⊂ B ⊂ D. Turn is
            // the value that separates this set from streetSetC, and Flop the value that separates
            // it from streetSetD.
            streetSetB = new HashSet<StreetType>() { StreetType.Turn, StreetType.River, StreetType.Showdown };

            // The narrowest street set, at two values, and a subset of both streetSetB and
            // streetSetD. A street that tests true here therefore also tests true against B and D.
            // River is its only member shared with streetSetA.
            streetSetC = new HashSet<StreetType>() { StreetType.River, StreetType.Showdown };

            // The widest of the showdown-inclusive street sets, with four values. Compared with
            // streetSetA it adds Showdown and drops None and Preflop. Flop, Turn and River are the
            // three values it shares with streetSetA.
            streetSetD = new HashSet<StreetType>() { StreetType.Flop, StreetType.Turn, StreetType.River, StreetType.Showdown };

            // Forty-six keys are written, each mapped to true, so the dictionary acts as a string
            // set. The collection initializer calls Dictionary.Add for each pair, which throws
            // ArgumentException if two ids resolve to the same text and ArgumentNullException if
            // one resolves to null. Either failure aborts type initialization. A successful run
            // therefore leaves Count equal to the 46 ids written. Keys compare ordinally and
            // case-sensitively by default. With every value true, a TryGetValue hit yields true
            // and a miss yields false, while the indexer throws KeyNotFoundException on a miss.
            stringFlagMapA = new Dictionary<string, bool>() {
                { StringTable.GetString(154990), true }, { StringTable.GetString(155000), true }, { StringTable.GetString(155010), true }, { StringTable.GetString(155020), true }, { StringTable.GetString(155030), true }, { StringTable.GetString(155040), true }, { StringTable.GetString(155050), true }, { StringTable.GetString(155060), true }, { StringTable.GetString(155070), true }, { StringTable.GetString(155080), true },
                { StringTable.GetString(155090), true }, { StringTable.GetString(155100), true }, { StringTable.GetString(155110), true }, { StringTable.GetString(155120), true }, { StringTable.GetString(155130), true }, { StringTable.GetString(155140), true }, { StringTable.GetString(155150), true }, { StringTable.GetString(155160), true }, { StringTable.GetString(155170), true }, { StringTable.GetString(155180), true },
                { StringTable.GetString(155190), true }, { StringTable.GetString(155200), true }, { StringTable.GetString(155210), true }, { StringTable.GetString(155220), true }, { StringTable.GetString(155230), true }, { StringTable.GetString(155240), true }, { StringTable.GetString(155250), true }, { StringTable.GetString(155260), true }, { StringTable.GetString(155270), true }, { StringTable.GetString(155280), true },
                { StringTable.GetString(155290), true }, { StringTable.GetString(155300), true }, { StringTable.GetString(155310), true }, { StringTable.GetString(155320), true }, { StringTable.GetString(155330), true }, { StringTable.GetString(155340), true }, { StringTable.GetString(155350), true }, { StringTable.GetString(155360), true }, { StringTable.GetString(155370), true }, { StringTable.GetString(155380), true },
                { StringTable.GetString(155390), true }, { StringTable.GetString(155400), true }, { StringTable.GetString(155410), true }, { StringTable.GetString(155420), true }, { StringTable.GetString(155430), true }, { StringTable.GetString(155440), true } };

            // One hundred fifty-seven ids are resolved into this set. HashSet.Add returns false
            // for a repeat instead of throwing, so, unlike the two dictionaries, ids that resolve
            // to identical text collapse into one element without error and Count can fall below
            // the number of ids written. The default comparer is ordinal and case-sensitive, so
            // text differing only in letter case or spacing does not match a member.
            stringSetA = new HashSet<string>() {
                StringTable.GetString(155450), StringTable.GetString(155458), StringTable.GetString(155466), StringTable.GetString(155474), StringTable.GetString(155482), StringTable.GetString(155490), StringTable.GetString(155498),
                StringTable.GetString(155506), StringTable.GetString(155516), StringTable.GetString(155526), StringTable.GetString(155536), StringTable.GetString(155546), StringTable.GetString(155556), StringTable.GetString(155566), StringTable.GetString(155576), StringTable.GetString(155586), StringTable.GetString(155596),
                StringTable.GetString(155606), StringTable.GetString(155616), StringTable.GetString(155626), StringTable.GetString(155636), StringTable.GetString(155646), StringTable.GetString(155656), StringTable.GetString(155666), StringTable.GetString(155676), StringTable.GetString(155686), StringTable.GetString(155696),
                StringTable.GetString(155706), StringTable.GetString(155716), StringTable.GetString(155726), StringTable.GetString(155736), StringTable.GetString(155746), StringTable.GetString(155756), StringTable.GetString(155766), StringTable.GetString(155776), StringTable.GetString(155786), StringTable.GetString(155796),
                StringTable.GetString(155806), StringTable.GetString(155816), StringTable.GetString(155826), StringTable.GetString(155836), StringTable.GetString(155846), StringTable.GetString(155856), StringTable.GetString(155866), StringTable.GetString(155876), StringTable.GetString(155886), StringTable.GetString(155896),
                StringTable.GetString(155906), StringTable.GetString(155916), StringTable.GetString(155926), StringTable.GetString(155936), StringTable.GetString(155946), StringTable.GetString(155956), StringTable.GetString(155966), StringTable.GetString(155976), StringTable.GetString(155986), StringTable.GetString(155996),
                StringTable.GetString(156006), StringTable.GetString(156016), StringTable.GetString(156026), StringTable.GetString(156036), StringTable.GetString(156046), StringTable.GetString(156056), StringTable.GetString(156066), StringTable.GetString(156076), StringTable.GetString(156086), StringTable.GetString(156096),
                StringTable.GetString(156106), StringTable.GetString(156116), StringTable.GetString(156126), StringTable.GetString(156136), StringTable.GetString(156146), StringTable.GetString(156156), StringTable.GetString(156166), StringTable.GetString(156176), StringTable.GetString(156186), StringTable.GetString(156196),
                StringTable.GetString(156206), StringTable.GetString(156216), StringTable.GetString(156226), StringTable.GetString(156236), StringTable.GetString(156246), StringTable.GetString(156256), StringTable.GetString(156266), StringTable.GetString(156276), StringTable.GetString(156286), StringTable.GetString(156296),
                StringTable.GetString(156306), StringTable.GetString(156316), StringTable.GetString(156326), StringTable.GetString(156336), StringTable.GetString(156346), StringTable.GetString(156356), StringTable.GetString(156366), StringTable.GetString(156376), StringTable.GetString(156386), StringTable.GetString(156396),
                StringTable.GetString(156406), StringTable.GetString(156416), StringTable.GetString(156426), StringTable.GetString(156436), StringTable.GetString(156446), StringTable.GetString(156456), StringTable.GetString(156466), StringTable.GetString(156476), StringTable.GetString(156486), StringTable.GetString(156496),
                StringTable.GetString(156506), StringTable.GetString(156516), StringTable.GetString(156526), StringTable.GetString(156536), StringTable.GetString(156546), StringTable.GetString(156556), StringTable.GetString(156566), StringTable.GetString(156576), StringTable.GetString(156586), StringTable.GetString(156596),
                StringTable.GetString(156606), StringTable.GetString(156616), StringTable.GetString(156626), StringTable.GetString(156636), StringTable.GetString(156646), StringTable.GetString(156656), StringTable.GetString(156666), StringTable.GetString(156676), StringTable.GetString(156686), StringTable.GetString(156696),
                StringTable.GetString(156706), StringTable.GetString(156716), StringTable.GetString(156726), StringTable.GetString(156736), StringTable.GetString(156746), StringTable.GetString(156756), StringTable.GetString(156766), StringTable.GetString(156776), StringTable.GetString(156786), StringTable.GetString(156796),
                StringTable.GetString(156806), StringTable.GetString(156816), StringTable.GetString(156826), StringTable.GetString(156836), StringTable.GetString(156846), StringTable.GetString(156856), StringTable.GetString(156866), StringTable.GetString(156876), StringTable.GetString(156886), StringTable.GetString(156896),
                StringTable.GetString(156906), StringTable.GetString(156916), StringTable.GetString(156926), StringTable.GetString(156936), StringTable.GetString(156946), StringTable.GetString(156956), StringTable.GetString(156966), StringTable.GetString(156976), StringTable.GetString(156986), StringTable.GetString(156996) };

            // One hundred fifty-two ids are resolved here. A member is identified only by its
            // resolved text, so adding one means adding both a StringTable entry and its id to
            // this list. Whatever GetString does with an id it cannot resolve happens now, during
            // type initialization, rather than when the set is later read.
            stringSetB = new HashSet<string>() {
                StringTable.GetString(157006), StringTable.GetString(157014), StringTable.GetString(157022), StringTable.GetString(157030), StringTable.GetString(157038), StringTable.GetString(157046), StringTable.GetString(157054),
                StringTable.GetString(157064), StringTable.GetString(157074), StringTable.GetString(157084), StringTable.GetString(157094),
                StringTable.GetString(157104), StringTable.GetString(157114), StringTable.GetString(157124), StringTable.GetString(157134), StringTable.GetString(157144), StringTable.GetString(157154), StringTable.GetString(157164), StringTable.GetString(157174), StringTable.GetString(157184), StringTable.GetString(157194),
                StringTable.GetString(157204), StringTable.GetString(157214), StringTable.GetString(157224), StringTable.GetString(157234), StringTable.GetString(157244), StringTable.GetString(157254), StringTable.GetString(157264), StringTable.GetString(157274), StringTable.GetString(157284), StringTable.GetString(157294),
                StringTable.GetString(157304), StringTable.GetString(157314), StringTable.GetString(157324), StringTable.GetString(157334), StringTable.GetString(157344), StringTable.GetString(157354), StringTable.GetString(157364), StringTable.GetString(157374), StringTable.GetString(157384), StringTable.GetString(157394),
                StringTable.GetString(157404), StringTable.GetString(157414), StringTable.GetString(157424), StringTable.GetString(157434), StringTable.GetString(157444), StringTable.GetString(157454), StringTable.GetString(157464), StringTable.GetString(157474), StringTable.GetString(157484), StringTable.GetString(157494),
                StringTable.GetString(157504), StringTable.GetString(157514), StringTable.GetString(157524), StringTable.GetString(157534), StringTable.GetString(157544), StringTable.GetString(157554), StringTable.GetString(157564), StringTable.GetString(157574), StringTable.GetString(157584), StringTable.GetString(157594),
                StringTable.GetString(157604), StringTable.GetString(157614), StringTable.GetString(157624), StringTable.GetString(157634), StringTable.GetString(157644), StringTable.GetString(157654), StringTable.GetString(157664), StringTable.GetString(157674), StringTable.GetString(157684), StringTable.GetString(157694),
                StringTable.GetString(157704), StringTable.GetString(157714), StringTable.GetString(157724), StringTable.GetString(157734), StringTable.GetString(157744), StringTable.GetString(157754), StringTable.GetString(157764), StringTable.GetString(157774), StringTable.GetString(157784), StringTable.GetString(157794),
                StringTable.GetString(157804), StringTable.GetString(157814), StringTable.GetString(157824), StringTable.GetString(157834), StringTable.GetString(157844), StringTable.GetString(157854), StringTable.GetString(157864), StringTable.GetString(157874), StringTable.GetString(157884), StringTable.GetString(157894),
                StringTable.GetString(157904), StringTable.GetString(157914), StringTable.GetString(157924), StringTable.GetString(157934), StringTable.GetString(157944), StringTable.GetString(157954), StringTable.GetString(157964), StringTable.GetString(157974), StringTable.GetString(157984), StringTable.GetString(157994),
                StringTable.GetString(158004), StringTable.GetString(158014), StringTable.GetString(158024), StringTable.GetString(158034), StringTable.GetString(158044), StringTable.GetString(158054), StringTable.GetString(158064), StringTable.GetString(158074), StringTable.GetString(158084), StringTable.GetString(158094),
                StringTable.GetString(158104), StringTable.GetString(158114), StringTable.GetString(158124), StringTable.GetString(158134), StringTable.GetString(158144), StringTable.GetString(158154), StringTable.GetString(158164), StringTable.GetString(158174), StringTable.GetString(158184), StringTable.GetString(158194),
                StringTable.GetString(158204), StringTable.GetString(158214), StringTable.GetString(158224), StringTable.GetString(158234), StringTable.GetString(158244), StringTable.GetString(158254), StringTable.GetString(158264), StringTable.GetString(158274), StringTable.GetString(158284), StringTable.GetString(158294),
                StringTable.GetString(158304), StringTable.GetString(158314), StringTable.GetString(158324), StringTable.GetString(158334), StringTable.GetString(158344), StringTable.GetString(158354), StringTable.GetString(158364), StringTable.GetString(158374), StringTable.GetString(158384), StringTable.GetString(158394),
                StringTable.GetString(158404), StringTable.GetString(158414), StringTable.GetString(158424), StringTable.GetString(158434), StringTable.GetString(158444), StringTable.GetString(158454), StringTable.GetString(158464), StringTable.GetString(158474), StringTable.GetString(158484), StringTable.GetString(158494),
                StringTable.GetString(158504) };

            // One hundred fifty-six ids are resolved into this set. Nothing in this constructor
            // keeps the string collections disjoint. If the same text comes back for ids in two
            // different lists, both membership tests are true for it, and callers testing several
            // sets see it in each.
            stringSetC = new HashSet<string>() {
                StringTable.GetString(158514), StringTable.GetString(158522), StringTable.GetString(158530), StringTable.GetString(158538), StringTable.GetString(158546), StringTable.GetString(158554), StringTable.GetString(158562),
                StringTable.GetString(158572), StringTable.GetString(158582), StringTable.GetString(158592),
                StringTable.GetString(158602), StringTable.GetString(158612), StringTable.GetString(158622), StringTable.GetString(158632), StringTable.GetString(158642), StringTable.GetString(158652), StringTable.GetString(158662), StringTable.GetString(158672), StringTable.GetString(158682), StringTable.GetString(158692),
                StringTable.GetString(158702), StringTable.GetString(158712), StringTable.GetString(158722), StringTable.GetString(158732), StringTable.GetString(158742), StringTable.GetString(158752), StringTable.GetString(158762), StringTable.GetString(158772), StringTable.GetString(158782), StringTable.GetString(158792),
                StringTable.GetString(158802), StringTable.GetString(158812), StringTable.GetString(158822), StringTable.GetString(158832), StringTable.GetString(158842), StringTable.GetString(158852), StringTable.GetString(158862), StringTable.GetString(158872), StringTable.GetString(158882), StringTable.GetString(158892),
                StringTable.GetString(158902), StringTable.GetString(158912), StringTable.GetString(158922), StringTable.GetString(158932), StringTable.GetString(158942), StringTable.GetString(158952), StringTable.GetString(158962), StringTable.GetString(158972), StringTable.GetString(158982), StringTable.GetString(158992),
                StringTable.GetString(159002), StringTable.GetString(159012), StringTable.GetString(159022), StringTable.GetString(159032), StringTable.GetString(159042), StringTable.GetString(159052), StringTable.GetString(159062), StringTable.GetString(159072), StringTable.GetString(159082), StringTable.GetString(159092),
                StringTable.GetString(159102), StringTable.GetString(159112), StringTable.GetString(159122), StringTable.GetString(159132), StringTable.GetString(159142), StringTable.GetString(159152), StringTable.GetString(159162), StringTable.GetString(159172), StringTable.GetString(159182), StringTable.GetString(159192),
                StringTable.GetString(159202), StringTable.GetString(159212), StringTable.GetString(159222), StringTable.GetString(159232), StringTable.GetString(159242), StringTable.GetString(159252), StringTable.GetString(159262), StringTable.GetString(159272), StringTable.GetString(159282), StringTable.GetString(159292),
                StringTable.GetString(159302), StringTable.GetString(159312), StringTable.GetString(159322), StringTable.GetString(159332), StringTable.GetString(159342), StringTable.GetString(159352), StringTable.GetString(159362), StringTable.GetString(159372), StringTable.GetString(159382), StringTable.GetString(159392),
                StringTable.GetString(159402), StringTable.GetString(159412), StringTable.GetString(159422), StringTable.GetString(159432), StringTable.GetString(159442), StringTable.GetString(159452), StringTable.GetString(159462), StringTable.GetString(159472), StringTable.GetString(159482), StringTable.GetString(159492),
                StringTable.GetString(159502), StringTable.GetString(159512), StringTable.GetString(159522), StringTable.GetString(159532), StringTable.GetString(159542), StringTable.GetString(159552), StringTable.GetString(159562), StringTable.GetString(159572), StringTable.GetString(159582), StringTable.GetString(159592),
                StringTable.GetString(159602), StringTable.GetString(159612), StringTable.GetString(159622), StringTable.GetString(159632), StringTable.GetString(159642), StringTable.GetString(159652), StringTable.GetString(159662), StringTable.GetString(159672), StringTable.GetString(159682), StringTable.GetString(159692),
                StringTable.GetString(159702), StringTable.GetString(159712), StringTable.GetString(159722), StringTable.GetString(159732), StringTable.GetString(159742), StringTable.GetString(159752), StringTable.GetString(159762), StringTable.GetString(159772), StringTable.GetString(159782), StringTable.GetString(159792),
                StringTable.GetString(159802), StringTable.GetString(159812), StringTable.GetString(159822), StringTable.GetString(159832), StringTable.GetString(159842), StringTable.GetString(159852), StringTable.GetString(159862), StringTable.GetString(159872), StringTable.GetString(159882), StringTable.GetString(159892),
                StringTable.GetString(159902), StringTable.GetString(159912), StringTable.GetString(159922), StringTable.GetString(159932), StringTable.GetString(159942), StringTable.GetString(159952), StringTable.GetString(159962), StringTable.GetString(159972), StringTable.GetString(159982), StringTable.GetString(159992),
                StringTable.GetString(160002), StringTable.GetString(160012), StringTable.GetString(160022), StringTable.GetString(160032), StringTable.GetString(160042), StringTable.GetString(160052) };

            // One hundred twenty-one keys, every value true, with the same Dictionary.Add rules as
            // stringFlagMapA. A repeated or null resolved key throws and prevents the whole type
            // from initializing. After a successful run, Count is exactly 121. Because the values
            // never differ, code reading this map learns only whether a string is present.
            stringFlagMapB = new Dictionary<string, bool>() {
                { StringTable.GetString(160062), true }, { StringTable.GetString(160070), true }, { StringTable.GetString(160078), true }, { StringTable.GetString(160086), true }, { StringTable.GetString(160094), true }, { StringTable.GetString(160102), true }, { StringTable.GetString(160110), true }, { StringTable.GetString(160118), true }, { StringTable.GetString(160126), true }, { StringTable.GetString(160134), true }, { StringTable.GetString(160142), true }, { StringTable.GetString(160150), true },
                { StringTable.GetString(160160), true }, { StringTable.GetString(160170), true }, { StringTable.GetString(160180), true }, { StringTable.GetString(160190), true },
                { StringTable.GetString(160200), true }, { StringTable.GetString(160210), true }, { StringTable.GetString(160220), true }, { StringTable.GetString(160230), true }, { StringTable.GetString(160240), true }, { StringTable.GetString(160250), true }, { StringTable.GetString(160260), true }, { StringTable.GetString(160270), true }, { StringTable.GetString(160280), true }, { StringTable.GetString(160290), true },
                { StringTable.GetString(160300), true }, { StringTable.GetString(160310), true }, { StringTable.GetString(160320), true }, { StringTable.GetString(160330), true }, { StringTable.GetString(160340), true }, { StringTable.GetString(160350), true }, { StringTable.GetString(160360), true }, { StringTable.GetString(160370), true }, { StringTable.GetString(160380), true }, { StringTable.GetString(160390), true },
                { StringTable.GetString(160400), true }, { StringTable.GetString(160410), true }, { StringTable.GetString(160420), true }, { StringTable.GetString(160430), true }, { StringTable.GetString(160440), true }, { StringTable.GetString(160450), true }, { StringTable.GetString(160460), true }, { StringTable.GetString(160470), true }, { StringTable.GetString(160480), true }, { StringTable.GetString(160490), true },
                { StringTable.GetString(160500), true }, { StringTable.GetString(160510), true }, { StringTable.GetString(160520), true }, { StringTable.GetString(160530), true }, { StringTable.GetString(160540), true }, { StringTable.GetString(160550), true }, { StringTable.GetString(160560), true }, { StringTable.GetString(160570), true }, { StringTable.GetString(160580), true }, { StringTable.GetString(160590), true },
                { StringTable.GetString(160600), true }, { StringTable.GetString(160610), true }, { StringTable.GetString(160620), true }, { StringTable.GetString(160630), true }, { StringTable.GetString(160640), true }, { StringTable.GetString(160650), true }, { StringTable.GetString(160660), true }, { StringTable.GetString(160670), true }, { StringTable.GetString(160680), true }, { StringTable.GetString(160690), true },
                { StringTable.GetString(160700), true }, { StringTable.GetString(160710), true }, { StringTable.GetString(160720), true }, { StringTable.GetString(160730), true }, { StringTable.GetString(160740), true }, { StringTable.GetString(160750), true }, { StringTable.GetString(160760), true }, { StringTable.GetString(160770), true }, { StringTable.GetString(160780), true }, { StringTable.GetString(160790), true },
                { StringTable.GetString(160800), true }, { StringTable.GetString(160810), true }, { StringTable.GetString(160820), true }, { StringTable.GetString(160830), true }, { StringTable.GetString(160840), true }, { StringTable.GetString(160850), true }, { StringTable.GetString(160860), true }, { StringTable.GetString(160870), true }, { StringTable.GetString(160880), true }, { StringTable.GetString(160890), true },
                { StringTable.GetString(160900), true }, { StringTable.GetString(160910), true }, { StringTable.GetString(160920), true }, { StringTable.GetString(160930), true }, { StringTable.GetString(160940), true }, { StringTable.GetString(160950), true }, { StringTable.GetString(160960), true }, { StringTable.GetString(160970), true }, { StringTable.GetString(160980), true }, { StringTable.GetString(160990), true },
                { StringTable.GetString(161000), true }, { StringTable.GetString(161010), true }, { StringTable.GetString(161020), true }, { StringTable.GetString(161030), true }, { StringTable.GetString(161040), true }, { StringTable.GetString(161050), true }, { StringTable.GetString(161060), true }, { StringTable.GetString(161070), true }, { StringTable.GetString(161080), true }, { StringTable.GetString(161090), true },
                { StringTable.GetString(161100), true }, { StringTable.GetString(161110), true }, { StringTable.GetString(161120), true }, { StringTable.GetString(161130), true }, { StringTable.GetString(161140), true }, { StringTable.GetString(161150), true }, { StringTable.GetString(161160), true }, { StringTable.GetString(161170), true }, { StringTable.GetString(161180), true }, { StringTable.GetString(161190), true },
                { StringTable.GetString(161200), true }, { StringTable.GetString(161210), true }, { StringTable.GetString(161220), true }, { StringTable.GetString(161230), true }, { StringTable.GetString(161240), true } };

            // Fourteen ids are resolved here; a repeated text would leave fewer elements rather
            // than raise an error. This set and stringSetE are far smaller than the other string
            // collections, so most of the string-resolution cost at startup comes from the larger
            // lists around them.
            stringSetD = new HashSet<string>() {
                StringTable.GetString(161250), StringTable.GetString(161258), StringTable.GetString(161266), StringTable.GetString(161274), StringTable.GetString(161282),
                StringTable.GetString(161292), StringTable.GetString(161302), StringTable.GetString(161312), StringTable.GetString(161322), StringTable.GetString(161332), StringTable.GetString(161342), StringTable.GetString(161352), StringTable.GetString(161362), StringTable.GetString(161372) };

            // The smallest string collection, at five ids. As with every HashSet here, a null
            // result from GetString would be stored as an ordinary element, because HashSet
            // accepts one null, whereas the dictionaries would throw on it.
            stringSetE = new HashSet<string>() { StringTable.GetString(161382), StringTable.GetString(161392), StringTable.GetString(161402), StringTable.GetString(161412), StringTable.GetString(161422) };

            // One hundred ten ids are resolved into this final assignment. Once it completes, the
            // static constructor returns and HandsStep6Filters becomes usable. Altogether, several
            // hundred GetString calls are made on the thread that first touches the type, so that
            // first access carries the whole initialization cost, while later accesses pay nothing
            // further.
            stringSetF = new HashSet<string>() {
                StringTable.GetString(161432), StringTable.GetString(161440), StringTable.GetString(161448), StringTable.GetString(161456),
                StringTable.GetString(161466), StringTable.GetString(161476), StringTable.GetString(161486), StringTable.GetString(161496),
                StringTable.GetString(161506), StringTable.GetString(161516), StringTable.GetString(161526), StringTable.GetString(161536), StringTable.GetString(161546), StringTable.GetString(161556), StringTable.GetString(161566), StringTable.GetString(161576), StringTable.GetString(161586), StringTable.GetString(161596),
                StringTable.GetString(161606), StringTable.GetString(161616), StringTable.GetString(161626), StringTable.GetString(161636), StringTable.GetString(161646), StringTable.GetString(161656), StringTable.GetString(161666), StringTable.GetString(161676), StringTable.GetString(161686), StringTable.GetString(161696),
                StringTable.GetString(161706), StringTable.GetString(161716), StringTable.GetString(161726), StringTable.GetString(161736), StringTable.GetString(161746), StringTable.GetString(161756), StringTable.GetString(161766), StringTable.GetString(161776), StringTable.GetString(161786), StringTable.GetString(161796),
                StringTable.GetString(161806), StringTable.GetString(161816), StringTable.GetString(161826), StringTable.GetString(161836), StringTable.GetString(161846), StringTable.GetString(161856), StringTable.GetString(161866), StringTable.GetString(161876), StringTable.GetString(161886), StringTable.GetString(161896),
                StringTable.GetString(161906), StringTable.GetString(161916), StringTable.GetString(161926), StringTable.GetString(161936), StringTable.GetString(161946), StringTable.GetString(161956), StringTable.GetString(161966), StringTable.GetString(161976), StringTable.GetString(161986), StringTable.GetString(161996),
                StringTable.GetString(162006), StringTable.GetString(162016), StringTable.GetString(162026), StringTable.GetString(162036), StringTable.GetString(162046), StringTable.GetString(162056), StringTable.GetString(162066), StringTable.GetString(162076), StringTable.GetString(162086), StringTable.GetString(162096),
                StringTable.GetString(162106), StringTable.GetString(162116), StringTable.GetString(162126), StringTable.GetString(162136), StringTable.GetString(162146), StringTable.GetString(162156), StringTable.GetString(162166), StringTable.GetString(162176), StringTable.GetString(162186), StringTable.GetString(162196),
                StringTable.GetString(162206), StringTable.GetString(162216), StringTable.GetString(162226), StringTable.GetString(162236), StringTable.GetString(162246), StringTable.GetString(162256), StringTable.GetString(162266), StringTable.GetString(162276), StringTable.GetString(162286), StringTable.GetString(162296),
                StringTable.GetString(162306), StringTable.GetString(162316), StringTable.GetString(162326), StringTable.GetString(162336), StringTable.GetString(162346), StringTable.GetString(162356), StringTable.GetString(162366), StringTable.GetString(162376), StringTable.GetString(162386), StringTable.GetString(162396),
                StringTable.GetString(162406), StringTable.GetString(162416), StringTable.GetString(162426), StringTable.GetString(162436), StringTable.GetString(162446), StringTable.GetString(162456), StringTable.GetString(162466), StringTable.GetString(162476), StringTable.GetString(162486), StringTable.GetString(162496),
                StringTable.GetString(162506), StringTable.GetString(162516) };
        }
    }
}
