/*
 * Declares three filter modes; Frequency is 0, Strength 1, Sample 2.
 */
namespace RennoRio.Business
{
    public enum DefinitionFilterMode
    {
        Frequency = 0,

        Strength,

        Sample
    }
}
