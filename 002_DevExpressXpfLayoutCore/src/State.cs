/*
 * Flags for visual state, where Normal is 0 and Hot | Pressed combines to 3.
 */
using System;
namespace DevExpress.Xpf.Layout.Core {
    [Flags]
    public enum State : byte { Normal = 0, Hot = 1, Pressed = 2 }
}
