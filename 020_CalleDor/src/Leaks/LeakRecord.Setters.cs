namespace Leaks
{
    internal partial class LeakRecord
    {
        internal void SetLabel(string value) => label = value;
        internal void SetCode(string value) => code = value;
    }
}
