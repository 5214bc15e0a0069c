namespace RennoRio.Business.ReadConditions
{
    // State handed between the condition checks of ReadDescription.GetReadFromHand.
    public class ConditionParameters
    {
        public bool IsCandidate { get; set; }
        public bool IsReturnFalse { get; set; }
    }
}
