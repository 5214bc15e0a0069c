namespace CalleDor._5
{
    internal partial class CulminStakeDialog
    {
    }
}
