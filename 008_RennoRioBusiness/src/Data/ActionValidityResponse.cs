namespace RennoRio.Business.Data
{
    public class ActionValidityResponse
    {
        public bool IsValid { get; set; }
        // The player faced the situation the sequence describes but did something else.
        public bool IsOpportunity { get; set; }
        public string Reason { get; set; } = "";
        // Index in the street's action log of the last action the sequence matched.
        public int LastResult { get; set; }
    }
}
