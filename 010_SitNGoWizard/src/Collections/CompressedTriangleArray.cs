/*
 * Keeps a width-by-width table of fractions from 0 to 1 as ushort cells in a folded triangle, with
 * one or more items per cell. GetValue and SetValue map an outer (row, column) pair through
 * ToInternal into the smaller array and scale through the ushort converters. Save and both Load
 * overloads stream the cells in row, column, item order, so saved data loads back only into an
 * instance with the same width and item count.
 */
using System.IO;

namespace SitNGoWizard.Collections
{
    public class CompressedTriangleArray
    {
        private readonly int _width;
        private readonly int _itemCount;
        /// <summary>
        /// Only width / 2 + 1 rows are stored; rows past the middle fold back into the unused tail
        /// of earlier rows (see ToInternal).
        /// </summary>
        private readonly ushort[, ,] _array;

        public CompressedTriangleArray(int width)
            : this(width, 1)
        {
        }

        public CompressedTriangleArray(int width, int itemCount)
        {
            _width = width;
            _itemCount = itemCount;

            _array = new ushort[RowCount, _width, _itemCount];
        }

        public virtual double GetValue(int row, int column)
        {
            return GetValue(row, column, 0);
        }

        public virtual double GetValue(int row, int column, int item)
        {
            double result = -1.0;

            // A read below the diagonal is answered from the mirrored cell, and items 1 and 2
            // trade places so the value is seen from the other side.
            if (row > column)
            {
                int temp = row;
                row = column;
                column = temp;
                if (1 == item)
                    item = 2;
                else if (2 == item)
                    item = 1;
            }
            int internalRow = 0;
            int internalColumn = 0;
            if (ToInternal(row, column, out internalRow, out internalColumn))
            {
                // Item 2 is never read from storage; it is what remains of 1.0 after items 0 and
                // 1, and it goes negative if those two sum past 1.
                if (2 == item)
                    result = 1.0 - UshortToDouble(_array[internalRow, internalColumn, 0]) - UshortToDouble(_array[internalRow, internalColumn, 1]);
                else
                    result = UshortToDouble(_array[internalRow, internalColumn, item]);
            }
            // -1.0 signals a pair outside 0..width-1.
            return result;
        }

        public virtual void SetValue(int row, int column, double value)
        {
            SetValue(row, column, 0, value);
        }

        /// <summary>
        /// The pair is mapped as given, without the swap GetValue does; out-of-range pairs are
        /// ignored.
        /// </summary>
        public virtual void SetValue(int row, int column, int item, double value)
        {
            int internalRow = 0;
            int internalColumn = 0;
            if (ToInternal(row, column, out internalRow, out internalColumn))
            {
                _array[internalRow, internalColumn, item] = DoubleToUshort(value);
            }
        }

        public void Save(BinaryWriter writer)
        {
            int height = RowCount;
            for (int row = 0; row < height; ++row)
            {
                for (int col = 0; col < _width; ++col)
                {
                    for (int item = 0; item < _itemCount; ++item)
                    {
                        writer.Write(_array[row, col, item]);
                    }
                }
            }
        }

        public void Load(BinaryReader reader)
        {
            int height = RowCount;
            for (int row = 0; row < height; ++row)
            {
                for (int col = 0; col < _width; ++col)
                {
                    for (int item = 0; item < _itemCount; ++item)
                    {
                        _array[row, col, item] = reader.ReadUInt16();
                    }
                }
            }
        }

        public void Load(ref byte[] data, ref int dataIndex)
        {
            int height = RowCount;
            for (int row = 0; row < height; ++row)
            {
                for (int col = 0; col < _width; ++col)
                {
                    for (int item = 0; item < _itemCount; ++item)
                    {
                        // Each cell takes two bytes, low byte first, which matches the
                        // little-endian ushort that BinaryWriter writes in Save; dataIndex ends
                        // just past the last byte read.
                        _array[row, col, item] = (ushort)(data[dataIndex++] + (data[dataIndex++] << 8));
                    }
                }
            }
        }

        private static double UshortToDouble(ushort n)
        {
            return ((double)n) / ushort.MaxValue;
        }

        private static ushort DoubleToUshort(double x)
        {
            // This truncates rather than rounds: 0.5 gives 32767, which reads back as about
            // 0.499992.
            return (ushort)(ushort.MaxValue * x);
        }

        private bool ToInternal(int row, int column, out int internalRow, out int internalColumn)
        {
            internalRow = -1;
            internalColumn = -1;

            if (0 > row || _width <= row || 0 > column || _width <= column)
                return false;

            // With width 4 there are 3 stored rows. Rows 0 to 2 shift left by their own index, so
            // (1,3) lands at [1,2]. Row 3 maps to stored row 1 and keeps its column, so (3,3) uses
            // [1,3], the slot that row 1 leaves free.
            if (row <= (_width / 2))
            {
                internalRow = row;
                internalColumn = column - row;
            }
            else
            {
                internalRow = _width - row;
                internalColumn = column;
            }

            return true;
        }

        public int Size
        {
            get
            {
                return _width;
            }
        }

        private int RowCount
        {
            get
            {
                return _width / 2 + 1;
            }
        }
    }
}
