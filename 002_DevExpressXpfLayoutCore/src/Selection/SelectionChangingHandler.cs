/*
 * Delegate that receives an item and its proposed selected flag, and returns a bool.
 */
namespace DevExpress.Xpf.Layout.Core.Selection {
    public delegate bool SelectionChangingHandler<T>(T item, bool selected);
}
