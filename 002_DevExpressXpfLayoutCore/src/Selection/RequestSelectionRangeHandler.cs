/*
 * Delegate that takes a first and a last item and returns an array of T.
 */
namespace DevExpress.Xpf.Layout.Core.Selection {
    public delegate T[] RequestSelectionRangeHandler<T>(T first, T last);
}
