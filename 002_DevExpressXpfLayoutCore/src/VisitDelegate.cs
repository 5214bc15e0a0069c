/*
 * Callback applied to one element of reference type T that returns nothing.
 */
namespace DevExpress.Xpf.Layout.Core {
    public delegate void VisitDelegate<T>(T element) where T : class;
}
