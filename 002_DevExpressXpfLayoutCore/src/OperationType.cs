/*
 * Names the kinds of layout operation: regular, resizing, reordering, floating, and client or
 * non-client dragging.
 */
namespace DevExpress.Xpf.Layout.Core {
	public enum OperationType {
		Regular,
		Resizing,
		Reordering,
		Floating,
		ClientDragging,
		FloatingMoving,
		FloatingResizing,
		NonClientDragging
	}
}
