namespace DebugTools
{
    // The debug entry (MainfLimit.Test): opens the plain grid window.
    internal static class TestMenu
    {
        internal static void Show() => new GridPreview.GridPreviewForm().Show();
    }
}
