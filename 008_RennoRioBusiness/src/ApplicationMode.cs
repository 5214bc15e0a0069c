/*
 * Modes the application can run in: Standalone is 0 and the default, Embedded is 1, and later
 * members count on from 2.
 */
namespace RennoRio.Business
{
    public enum ApplicationMode
    {
        Standalone,
        Embedded
        ,HMMonitor, HoldemManager, HoldemManager2, PT4, Pokertracker4, PokerTracker4Connect, Poker4, Hem, Licensing, Service, Server,
        DorbeRexServer, DorbeRexPDA, User, Basic, Premium, TRIAL, Kiosk, File, Live, Linux, NewGrinder, GalsarelPokerMode,
        StandardPokerMode, MTTAssistantMode
    }
}
