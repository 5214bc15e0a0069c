namespace RennoRio.Business
{
    // Seats run from UnderTheGun to Button; Early, Middle, Late and Small name groups of them.
    public enum ExactPreflopPosition
    {
        SmallBlind, BigBlind, UnderTheGun, UnderTheGunPlusOne, UnderTheGunPlusTwo, MiddlePosition, MiddlePositionTwo, MiddlePositionThree,
        Cutoff, Button, Early, Middle, Late, Small,
        SB = SmallBlind, BB = BigBlind, UTG = UnderTheGun, UTG1 = UnderTheGunPlusOne, UTG2 = UnderTheGunPlusTwo, UTG3 = MiddlePosition,
        MP = MiddlePosition, LoJack = MiddlePositionTwo, LJ = MiddlePositionTwo, Hijack = MiddlePositionThree, HJ = MiddlePositionThree,
        CutOff = Cutoff, CO = Cutoff, D = Button
    }
}
