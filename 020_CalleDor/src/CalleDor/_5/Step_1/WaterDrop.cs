using System.Drawing;

namespace CalleDor._5.Step_1
{
    public class WaterDrop : ElbeNex.Step_1.WaterDrop
    {
        internal Point OriginalLocation { get { return homeLocation; } set { homeLocation = value; } }
        internal void EnableTooltips(bool enable) => SetToolTipActive(enable);
        internal void InitTooltips() => StepNumber = StepNumber;
    }
}
