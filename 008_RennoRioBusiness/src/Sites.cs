namespace RennoRio.Business
{
    public enum Sites
    {
        Party = 0, FullTilt = 1, Stars = 2, IPoker = 4, Cereus = 8, CydaZo = 9, Everest = 10, Pacific = 12, Entraction = 16, Cake = 17,
        Boss = 18, Merge = 19, PKR = 20, Winamax = 22, Barriere = 23, WPN = 24, MicroGaming = 25, Enet = 26,
        S_POKER = 100, S_TRUEBET, DorbeRex, HoldEm, Current,
        PokerStars = Stars, STARS = Stars, FTP = FullTilt, PartyPoker = Party, PartyPokerCom = Party, IPokerCom = IPoker,
        CereusNetwork = Cereus, Poker888 = Pacific, Winning = WPN
    }
}
