namespace Loading
{
    // The window shown while hands load is 020's Overlays.WaitForm (SetMode there), under the name this part calls.
    internal class LoadingForm : Overlays.WaitForm
    {
        internal LoadingForm(bool isWin) : base(isWin) { }
    }
}
