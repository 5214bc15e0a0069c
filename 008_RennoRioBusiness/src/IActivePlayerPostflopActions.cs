/*
 * Contract for read-write integer properties that describe postflop play. Each first action
 * (check, bet, raise or call) is split by the reply that followed it. The remaining properties
 * hold folds, in-position figures, bet and call totals, showdown results and a
 * StreetActionType_ID. An implementer must allow every property to be set.
 */
namespace RennoRio.Business
{
    public interface IActivePlayerPostflopActions
    {
        #region Properties

        int StreetActionType_ID { get; set; }

        int Count { get; set; }

        int BetOrRaise { get; set; }

        int Checks { get; set; }
        int CheckCall { get; set; }
        int CheckFold { get; set; }
        int CheckRaise { get; set; }

        int Bet { get; set; }
        int BetCall { get; set; }
        int BetFold { get; set; }
        int BetRaise { get; set; }

        int Raise { get; set; }
        int RaiseCall { get; set; }
        int RaiseFold { get; set; }
        int RaiseRaise { get; set; }

        int Call { get; set; }
        int CallCall { get; set; }
        int CallFold { get; set; }
        int CallRaise { get; set; }

        int Fold { get; set; }

        int UnopenedInPosition { get; set; }

        int BetUnopenedInPosition { get; set; }

        int TotalBets { get; set; }

        int TotalCalls { get; set; }

        int SawShowdown { get; set; }

        int WonShowdown { get; set; }

        #endregion
    }
}
