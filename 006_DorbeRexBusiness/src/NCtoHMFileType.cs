/*
 * Enumerates three file kinds with explicit values, so reordering members keeps each number.
 */
namespace DorbeRex.Business
{
    public enum NCtoHMFileType
    {
        HUDExport = 0,
        AutoRate = 1,
        FastTrak = 2
    }
}
