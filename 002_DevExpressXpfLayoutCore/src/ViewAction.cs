/*
 * Names view actions for hiding, and for showing or hiding the selection.
 */
namespace DevExpress.Xpf.Layout.Core {
    public enum ViewAction { Hiding, Hide, ShowSelection, HideSelection }
}
