namespace RennoRio.Business
{
    // Stack depth in big blinds, shallowest first (see PlayerHand.StackClassification).
    public enum StackSizes { Micro, Tiny, VeryShort, Shorter, ShortStack, MidStack, MediumStack, FullStack, DeepStack }
}
