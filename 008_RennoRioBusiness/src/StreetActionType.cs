/*
 * Situations that statistics are grouped by. Overall through FlopLimpReraised take implicit values
 * 0 to 13, and explicit values then jump ahead.
 */
namespace RennoRio.Business
{
    public enum StreetActionType
    {
        Overall,
        Flop,
        Turn,
        River,
        LimpedFlop,
        FlopasPFR,
        FlopvsPFR,
        Flopas3Bet,
        Flopvs3Bet,
        Flopas4Bet,
        Flopvs4Bet,
        FlopCall2Raisers,
        FlopRaise2Raisers,
        FlopLimpReraised,
        /// <summary>
        /// Values 14 to 23 have no name, and the C-bet entries take 24 to 29.
        /// </summary>
        CouldCBetFlop = 24,
        CouldCBetTurn = 25,
        CouldCBetRiver,
        FacingCBetFlop = 27,
        FacingCBetTurn = 28,
        FacingCBetRiver,
        /// <summary>
        /// Later members count on from FacingCBetRiver (29), so this member is 30 and
        /// FacingCBetRivervs3BetPreFlop is 49. Inserting a member here renumbers every member after
        /// it.
        /// </summary>
        TurnafterFlopCheckRaise,
        RiverafterTurnCheckRaise,
        TurnafterFlopRaise,
        RiverafterTurnRaise,
        TurnafterskippingFlopCBetIP,
        RiverafterskippingTurnCBetIP,
        FlopIPvsSkippedCBet,
        TurnIPvsSkippedCBet,
        RiverIPvsSkippedCBet,
        TurnOOPvsSkippedFlopCBet,
        RiverOOPvsSkippedTurnCBet,
        PreflopAfterLimp,
        PreflopAfterSBComplete,
        CouldDonkbetFlop,
        CouldDonkBetTurn,
        CouldDonkBetRiver,
        CouldCBetTurn3BetPreFlop,
        CouldCBetRiver3BetPreFlop,
        FacingCBetTurnvs3BetPreFlop,
        FacingCBetRivervs3BetPreFlop
    }
}
