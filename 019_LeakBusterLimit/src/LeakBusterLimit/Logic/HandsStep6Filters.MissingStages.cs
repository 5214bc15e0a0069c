using System;
using H = HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand;
using L = System.Collections.Generic.List<HoldemManager.Infrastructure.Interfaces.Services.Poker.IHM2PlayerHand>;

namespace LeakBusterLimit.Logic
{
    public partial class HandsStep6Filters
    {
        // The one-hand tests of stages 0, 1, 3, 6 and 7 are the five tests of HandsStep6Filters.PreflopTests.cs, in their order.
        private static bool MatchesStage00(H hand) => HasCalledThreeBet(hand);
        private static bool MatchesStage01(H hand) => HasThreeBetWithHoleCards(hand);
        private static bool MatchesStage03(H hand) => IsSqueezeThreeBet(hand);
        private static bool MatchesStage06(H hand) => HasFourBet(hand);
        private static bool MatchesStage07(H hand) => HasCalledFourBet(hand);

        // What stages 8 to 49 test (which filter class, with which hand sets) is not in the tree.
        private static bool MatchesStage08(H hand) => throw Lost(8);
        private static NotSupportedException Lost(int stage) => new NotSupportedException("Step 6 filter " + stage + " is not in the tree");
        private L FilterStage09(H[] h) => throw Lost(9); private L FilterStage10(H[] h) => throw Lost(10); private L FilterStage11(H[] h) => throw Lost(11);
        private L FilterStage12(H[] h) => throw Lost(12); private L FilterStage13(H[] h) => throw Lost(13); private L FilterStage14(H[] h) => throw Lost(14);
        private L FilterStage15(H[] h) => throw Lost(15); private L FilterStage16(H[] h) => throw Lost(16); private L FilterStage17(H[] h) => throw Lost(17);
        private L FilterStage18(H[] h) => throw Lost(18); private L FilterStage19(H[] h) => throw Lost(19); private L FilterStage20(H[] h) => throw Lost(20);
        private L FilterStage21(H[] h) => throw Lost(21); private L FilterStage22(H[] h) => throw Lost(22); private L FilterStage23(H[] h) => throw Lost(23);
        private L FilterStage24(H[] h) => throw Lost(24); private L FilterStage25(H[] h) => throw Lost(25); private L FilterStage26(H[] h) => throw Lost(26);
        private L FilterStage27(H[] h) => throw Lost(27); private L FilterStage28(H[] h) => throw Lost(28); private L FilterStage29(H[] h) => throw Lost(29);
        private L FilterStage30(H[] h) => throw Lost(30); private L FilterStage31(H[] h) => throw Lost(31); private L FilterStage32(H[] h) => throw Lost(32);
        private L FilterStage33(H[] h) => throw Lost(33); private L FilterStage34(H[] h) => throw Lost(34); private L FilterStage35(H[] h) => throw Lost(35);
        private L FilterStage36(H[] h) => throw Lost(36); private L FilterStage37(H[] h) => throw Lost(37); private L FilterStage38(H[] h) => throw Lost(38);
        private L FilterStage39(H[] h) => throw Lost(39); private L FilterStage40(H[] h) => throw Lost(40); private L FilterStage41(H[] h) => throw Lost(41);
        private L FilterStage42(H[] h) => throw Lost(42); private L FilterStage43(H[] h) => throw Lost(43); private L FilterStage44(H[] h) => throw Lost(44);
        private L FilterStage45(H[] h) => throw Lost(45); private L FilterStage46(H[] h) => throw Lost(46); private L FilterStage47(H[] h) => throw Lost(47);
        private L FilterStage48(H[] h) => throw Lost(48); private L FilterStage49(H[] h) => throw Lost(49);
    }
}
