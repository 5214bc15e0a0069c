/*
 * Lists three hero action kinds, Any, Push and Call, each tagged with a DisplayString attribute
 * whose text matches its name.
 */
using HoldemManager.Infrastructure.Utilities.Attributes;
using SitNGoWizard.Interfaces.Utilities;


namespace SitNGoWizard.Interfaces.Poker
{
    public enum HeroActionType
    {
        [DisplayString("Any")]
        Any,
        [DisplayString("Push")]
        Push,
        [DisplayString("Call")]
        Call,
    }
}
