// Stand-in for the host program's enums under HoldemManager.Core.Enums (poker sites, SitNGo positions and status).
namespace HoldemManager.Core.Enums.Services.Poker
{
    public enum PokerSiteType { Unknown = 0, PokerStars = 1, PartyPoker = 2, Party = PartyPoker }
    public enum PositionType { Unknown = -1, Button = 0, Small = 1, Big = 2, SmallAndBig = 3, Middle = 4 }
}

namespace HoldemManager.Core.Enums.SitNGoWizard
{
    public enum GameStatusDefs { None, Good, Ok, Bad }
}

namespace HoldemManager.Infrastructure.Enums.Services.Poker
{
    public enum PokerSiteType { Unknown = 0, PokerStars = 1 }
}
