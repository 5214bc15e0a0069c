/*
 * Callback that receives an item and a flag saying whether it is selected.
 */
namespace DevExpress.Xpf.Layout.Core.Selection {
    public delegate void SelectionChangedHandler<T>(T item, bool selected);
}
