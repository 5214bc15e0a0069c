/*
 * Defines four stat kinds, and Compiled comes first, so it is the default value.
 */
namespace RennoRio.Controls {
    public enum StatType {
        Compiled,
        HM2,
        PT4,
        DorbeRex
    }
}
