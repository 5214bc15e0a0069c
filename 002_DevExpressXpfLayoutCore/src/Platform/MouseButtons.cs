/*
 * Defines the mouse buttons as combinable flags stored in a long.
 */
namespace DevExpress.Xpf.Layout.Core.Platform {
	using System;
	/// <summary>
	/// Each button is a single distinct bit, so Left | Right gives 0x000000300000 and None means no
	/// button is set.
	/// </summary>
	[Flags]
	public enum MouseButtons : long {
		None = 0x000000000000,
		Left = 0x000000100000,
		Right = 0x000000200000,
		Middle = 0x000000400000,
	}
}
