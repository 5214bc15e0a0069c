/*
 * Tells key-down events apart from key-up events in platform input handling.
 */
namespace DevExpress.Xpf.Layout.Core.Platform {
	public enum KeyEventType {
		KeyDown, KeyUp
	}
}
