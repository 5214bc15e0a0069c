namespace Overlays
{
    internal partial class WaitForm
    {
        internal void SetTopMost(bool value) => TopMost = value;
        internal void ApplyMessages(bool isWin) => SetTitle(isWin);
        internal void Configure(bool isWin) => SetTitle(isWin);
        internal void SetMode(bool isWin) => SetTitle(isWin);
    }
}
