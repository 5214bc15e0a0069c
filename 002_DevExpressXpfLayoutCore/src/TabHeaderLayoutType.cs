/*
 * Options for laying out tab headers: default, trim, scroll or multiple lines.
 */
namespace DevExpress.Xpf.Layout.Core {
    public enum TabHeaderLayoutType { Default, Trim, Scroll, MultiLine }
}
