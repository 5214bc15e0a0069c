namespace StakeControls
{
    // StakeInfo.StakeInfoPanel's name for the training box of the step 1 strips (CalleDor._5.LBCheckBox).
    internal class StakeMarkerControl : CalleDor._5.LBCheckBox { }
}
