namespace RennoRio.Business.Model.View
{
    // One timed action of a player for the timing chart: how long the decision took (in hundredths of a second) and the hand's strength.
    public class TimingPoint
    {
        public double TimingDelay { get; set; }
        public long HandID { get; set; }
        public TableActions Action { get; set; }
        public ActionStreets Street { get; set; }
        public int Strength { get; set; }
    }
}
