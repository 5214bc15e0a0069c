namespace Loading
{
    // The window shown while hands load is 020's Overlays.WaitForm (SetMode there), under the name this part calls.
    internal class LoadingForm : Overlays.WaitForm
    {
        internal LoadingForm(bool isWin) : base(isWin) { }

        internal void pFw53K8oX(bool isWin) => SetTitle(isWin);
    }
}
