/*
 * Names the kinds of mouse event: down, up, move and leave.
 */
namespace DevExpress.Xpf.Layout.Core.Platform {
	public enum MouseEventType {
		MouseDown,
		MouseUp,
		MouseMove,
		MouseLeave
	}
}
