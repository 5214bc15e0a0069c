/*
 * Selection modes: a single item, multiple items, or a range of items.
 */
namespace DevExpress.Xpf.Layout.Core {
    public enum SelectionMode { SingleItem, MultipleItems, ItemRange }
}
