/*
 * Lists the directions an item can be moved, plus None and InsideGroup.
 */
namespace DevExpress.Xpf.Layout.Core {
	public enum MoveType { None, Left, Right, Top, Bottom, InsideGroup }
}
