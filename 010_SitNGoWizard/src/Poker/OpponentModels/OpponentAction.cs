/*
 * Opponent action kinds, including sequences such as raise then call, or push, push, call.
 */
namespace SitNGoWizard.Poker.OpponentModels
{
    public enum OpponentAction
    {
        Fold,
        Call,
        Raise,
        Push,
        RaiseCall,
        RaiseRaise,
        RaisePush,
        PushCall,
        PushPushCall
    }
}
