namespace Dialogs
{
    // The "please wait" window is 020's Overlays.WaitForm, under the names this part calls.
    internal class WaitDialog : Overlays.WaitForm
    {
        public WaitDialog(bool topMost) : base(topMost) { }

        internal void startListening(bool isWin) => SetTitle(isWin);
        internal void ShowAllInFilter(bool isWin) => SetTitle(isWin);
    }
}
