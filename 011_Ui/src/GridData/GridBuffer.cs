/*
 * Class holding a float scale and a 2D float array that the constructor leaves null.
 */
namespace GridData
{
    internal class GridBuffer
    {
        public float Scale;
        public float[,] Grid;
        public GridBuffer()
        {
        }
    }
}
