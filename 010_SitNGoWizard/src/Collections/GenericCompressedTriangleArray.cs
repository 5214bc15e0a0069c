/*
 * Keeps a width-by-width table of any element type in width / 2 + 1 stored rows, with the same
 * folding as CompressedTriangleArray. ToInternal swaps the pair first, so (r, c) and (c, r) share
 * one cell for both reads and writes.
 */
namespace SitNGoWizard.Collections
{
    public class GenericCompressedTriangleArray<T>
    {
        private readonly int _width;
        private readonly T[,] _array;

        public GenericCompressedTriangleArray(int width)
        {
            _width = width;

            _array = new T[Height, Width];
        }

        public int Width
        {
            get { return _width; }
        }

        private int Height
        {
            get { return Width / 2 + 1; }
        }

        public virtual T GetValue(int row, int column)
        {
            T result;
            result = default(T);

            int internalRow = 0;
            int internalColumn = 0;
            if (ToInternal(row, column, out internalRow, out internalColumn))
            {
                result = _array[internalRow, internalColumn];
            }
            // A pair outside 0..Width-1 yields default(T), which looks the same as a stored
            // default.
            return result;
        }

        public virtual void SetValue(int row, int column, T value)
        {
            int internalRow = 0;
            int internalColumn = 0;
            // Out-of-range pairs are dropped silently.
            if (ToInternal(row, column, out internalRow, out internalColumn))
                _array[internalRow, internalColumn] = value;
        }

        private bool ToInternal(int row, int column, out int internalRow, out int internalColumn)
        {
            // Putting the smaller index first keeps column - row non-negative in the folding
            // below.
            if (row > column)
            {
                int temp = row;
                row = column;
                column = temp;
            }
            internalRow = -1;
            internalColumn = -1;

            if (0 > row || Width <= row || 0 > column || Width <= column)
                return false;

            if (row <= Width / 2)
            {
                internalRow = row;
                internalColumn = column - row;
            }
            else
            {
                internalRow = Width - row;
                internalColumn = column;
            }

            return true;
        }
    }
}
