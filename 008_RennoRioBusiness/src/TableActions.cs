namespace RennoRio.Business
{
    public enum TableActions
    {
        None, Unknown, Any, Other, Unspecified, Fold, Check, Call, Bet, Raise, LimpSpecial, OpenCall, OpenRaise,
        SB, BB, Blind, Ante, Dealt, Flop, Turn, River, Shows, Mucks, Wins, BoardCard, NewBoard, GoesTo, ClickBetFold, ClickCall, ClickRaise,
        NewHand, Seat, Button, Returned, ActionOff,
        PlayerFolded = Fold, Folded = Fold, PlayerChecked = Check, Checked = Check, PostFlopCheck = Check,
        PlayerCalled = Call, Called = Call, PreFlopCall = Call, PlayerBet = Bet, BetPlaced = Bet, PreFlopBet = Bet, PostFlopBet = Bet,
        PlayerRaised = Raise, PreFlopRaise = Raise, FlyinSmallBlind = SB, FlyinBigBlind = BB, FlyinRegularBlind = Blind,
        CardsDealt = Dealt, HoleCards = Dealt, DealFlop = Flop, DealTurn = Turn, DealRiver = River, Street = Flop, ShowsHand = Shows, Payout = Wins
    }
}
