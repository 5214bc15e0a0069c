/*
 * Game type codes: the first twenty take implicit values 0 to 19, from NoLimitHoldem to
 * CapPotLimitOmaha at 19, and the Zoom types then jump ahead.
 */
namespace RennoRio.Business
{
    public enum HMGameTypes
    {
        NoLimitHoldem,
        PotLimitHoldem,
        LimitHoldem,
        NoLimitOmahaHigh,
        PotLimitOmahaHigh,
        LimitOmahaHigh,
        RushNoLimitHoldem,
        RushPotLimitHoldem,
        RushLimitHoldem,
        RushNoLimitOmaha,
        RushPotLimitOmaha,
        RushLimitOmaha,
        CapNoLimitHoldem,
        NoLimitOmahaHighLow,
        PotLimitOmahaHighLow,
        LimitOmahaHighLow,
        RushNoLimitOmahaHighLow,
        RushPotLimitOmahaHighLow,
        RushLimitOmahaHighLow,
        CapPotLimitOmaha,
        /// <summary>
        /// ZoomNoLimitHoldem fixes 22, so the next three Zoom types take 23 to 25 and
        /// ZoomPotLimitOmaha takes 26. Values 20, 21, 27 and 28 have no name, and Enum.IsDefined
        /// returns false for them.
        /// </summary>
        ZoomNoLimitHoldem = 22,
        ZoomPotLimitHoldem,
        ZoomLimitHoldem,
        ZoomNoLimitOmaha,
        ZoomPotLimitOmaha,
        /// <summary>
        /// Pinned to 29 rather than following ZoomPotLimitOmaha at 26.
        /// </summary>
        ZoomLimitOmahaHighLow = 29
        ,Deathmatch = 100, OpenRoundDeathmatch, SquadDeathmatch, KillConfirmedCTF, FastResponseCTF, KillConfirmedFastCaptureCTF,
        CTFAttackDefend, CTFAttackDefendBomb, FieldObjectiveExtraction, CrazyCapture, BombSquadDMDefuse, BombDMDefuse,
        TeamDamageControlledDeathmatch, InsuranceDeathmatch, DirectCombatDeathmatch, ElimConfirmedDeathmatch, OffensiveSDCapture,
        HardAssault, TeamBattleSniper, GeneralTDM
    }
}
