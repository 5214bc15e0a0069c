/*
 * Names the edge being resized, with None meaning no resize.
 */
namespace DevExpress.Xpf.Layout.Core {
    public enum ResizeType {
        None, Top, Bottom, Left, Right
    }
}
