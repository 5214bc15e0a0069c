/*
 * Maps ascending numeric keys to values and reads values between keys by linear interpolation, in
 * one dimension (row keys to a value array) or two (row and column keys to a value grid). The
 * constructors and the Values properties keep the caller's arrays by reference, so later edits to
 * those arrays change lookups. The one-key GetValue clamps keys outside the range to the end
 * values and otherwise blends the two neighbouring entries. The two-key GetValue finds bracketing
 * indices on each axis with GetRange, blends along rows at both bracketing columns, then blends
 * those two results across columns.
 */
namespace SitNGoWizard.Utilities
{
    /// <summary>
    /// 連続値(数値)テーブル クラスです。 
    /// このクラスにセットした値が離散的な場合でも、 
    /// GetValue メソッドを使用すると線形補間計算により 
    /// 値を連続的に扱うことができます。 
    /// このクラスは1次元と2次元の両方に対応しています。 
    /// </summary>
    public class ContinuousValueTable
    {
        /// <summary>
        /// Keys must be in ascending order: both lookups scan from the first key and stop at the
        /// first bracket they meet, so unsorted keys give the first match rather than the true
        /// neighbours.
        /// </summary>
        private double[] m_rowKeys;
        private double[] m_colKeys;
        /// <summary>
        /// Used only by the one-key GetValue and needs one entry per row key; m_values2D is used
        /// only by the two-key overload and is indexed [row, column].
        /// </summary>
        private double[] m_values1D;
        private double[,] m_values2D;

        /// <summary>
        /// ContinuousValueTable クラスのインスタンスを初期化するコンストラクタです。
        /// </summary>
        /// <param name="rowKeys">行キー配列。</param>
        /// <param name="values">値配列。</param>
        public ContinuousValueTable(double[] rowKeys, double[] values)
        {
            this.m_rowKeys = rowKeys;
            this.m_values1D = values;
        }

        /// <summary>
        /// ContinuousValueTable クラスのインスタンスを初期化するコンストラクタです。
        /// </summary>
        /// <param name="rowKeys">行キー配列。</param>
        /// <param name="colKeys">列キー配列。</param>
        /// <param name="values">値配列。</param>
        public ContinuousValueTable(double[] rowKeys, double[] colKeys, double[,] values)
        {
            this.m_rowKeys = rowKeys;
            this.m_colKeys = colKeys;
            this.m_values2D = values;
        }

        /// <summary>
        /// 行キーを取得します。
        /// </summary>
        public double[] RowKeys
        {
            get
            {
                return this.m_rowKeys;
            }
        }

        /// <summary>
        /// 列キーを取得します。
        /// </summary>
        public double[] ColumnKeys
        {
            get
            {
                return this.m_colKeys;
            }
        }

        /// <summary>
        /// 値配列(1次元)を取得または設定します。
        /// </summary>
        public double[] Values1D
        {
            get
            {
                return this.m_values1D;
            }
            set
            {
                this.m_values1D = value;
            }
        }

        /// <summary>
        /// 値配列(2次元)を取得または設定します。
        /// </summary>
        public double[,] Values2D
        {
            get
            {
                return this.m_values2D;
            }
            set
            {
                this.m_values2D = value;
            }
        }

        /// <summary>
        /// 線形補間計算の値を求めます。
        /// </summary>
        private static double ComputeLinearInterpolation(double delta, double low, double high, double lowValue, double highValue)
        {
            // 0割対策
            if (high == low)
            {
                // Equal keys mean a zero span, so the low value is returned instead of dividing by
                // zero; the two-key GetValue relies on this when GetRange returns the same index
                // twice.
                return lowValue;
            }

            // percentage is 0 at low and 1 at high and is not clamped, so a delta outside the span
            // extrapolates. Example: delta 5 between 4 and 6 gives 0.5, and values 10 and 20 give
            // 15.
            double percentage = (delta - low) / (high - low);

            return (percentage) * (highValue - lowValue) + lowValue;
        }

        /// <summary>
        /// Sets minIndex and maxIndex to the indices that bracket key: the same index when key is
        /// at or below a key reached in the scan, or past the last key, and consecutive indices
        /// otherwise. With keys {1, 3, 6}: 0 gives (0,0), 2 gives (0,1), 3 gives (1,1) and 7 gives
        /// (2,2). An empty array yields (-1,-1).
        /// </summary>
        private static void GetRange(ref int minIndex, ref int maxIndex, double key, double[] keys)
        {
            int count = keys.Length;

            minIndex = count - 1;
            maxIndex = count - 1;

            // 配列からキーを探索します。
            for (int index = 0; index < count - 1; index++)
            {
                if (key <= keys[index])
                {
                    minIndex = index;
                    maxIndex = index;
                    break;
                }

                if (key < keys[index + 1])
                {
                    minIndex = index;
                    maxIndex = index + 1;
                    break;
                }
            }
        }

        /// <summary>
        /// 指定したキーに対応する値を線形補間計算により求めます。
        /// </summary>
        /// <param name="rowKey">行キー</param>
        /// <returns>rowKeyに対応する線形補間計算の値。</returns>
        public double GetValue(double rowKey)
        {
            // Needs at least one key: with an empty m_rowKeys the read of index 0 below throws
            // IndexOutOfRangeException.
            int count = m_rowKeys.Length;

            // rowKeyがm_rowKeysの最小値以下の場合、1番小さいキーの値を返します。
            if (rowKey <= m_rowKeys[0])
            {
                return m_values1D[0];
            }
            // rowKeyがm_rowKeysの最大値以上の場合、1番大きいキーの値を返します。
            else if (rowKey >= m_rowKeys[count - 1])
            {
                return m_values1D[count - 1];
            }

            // 初期値を配列の最後の値にしておく(この変数はほぼ使われない)
            double value = m_values1D[count - 1];

            double lowKey;
            double highKey;

            // 配列のキーを探索します。
            for (int index = 0; index < count - 1; ++index)
            {
                lowKey = m_rowKeys[index];
                highKey = m_rowKeys[index + 1];

                // 最小側の配列要素のキーがrowKeyを超えているかどうか。
                if (rowKey <= highKey)
                {
                    // 線形補間計算の値を求めます。
                    double lowValue = m_values1D[index];
                    double highValue = m_values1D[index + 1];
                    // Example: keys {1, 3, 6} with values {10, 30, 60} and rowKey 4 stop at index
                    // 1, giving 30 + (4 - 3) / (6 - 3) × 30 = 40.
                    value = ComputeLinearInterpolation(rowKey, lowKey, highKey, lowValue, highValue);
                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// 指定したキーに対応する値を線形補間計算により求めます。
        /// </summary>
        /// <param name="rowKey">行キー</param>
        /// <param name="colKey">列キー</param>
        /// <returns>rowKeyとcolKeyに対応する線形補間計算の値。</returns>
        public double GetValue(double rowKey, double colKey)
        {
            int rowLow = -1;
            int rowHigh = -1;
            int colLow = -1;
            int colHigh = -1;

            // Both axes need at least one key, or the -1 indices that GetRange leaves make the
            // array reads below throw.
            GetRange(ref rowLow, ref rowHigh, rowKey, m_rowKeys);
            GetRange(ref colLow, ref colHigh, colKey, m_colKeys);

            double rowDelta = rowLow == rowHigh ? 0 : rowKey / (rowHigh - rowLow);
            double colDelta = colLow == colHigh ? 0 : colKey / (colHigh - colLow);

            // value1 and value2 are the row blends at the low and high bracketing columns; at an
            // exact key or outside the range the low and high indices match, so
            // ComputeLinearInterpolation returns the stored entry itself.
            double value1 = ComputeLinearInterpolation(rowDelta, m_rowKeys[rowLow], m_rowKeys[rowHigh], m_values2D[rowLow, colLow], m_values2D[rowHigh, colLow]);
            double value2 = ComputeLinearInterpolation(rowDelta, m_rowKeys[rowLow], m_rowKeys[rowHigh], m_values2D[rowLow, colHigh], m_values2D[rowHigh, colHigh]);

            // Blends the two row results across the column bracket; when colLow equals colHigh
            // this is simply value1.
            return ComputeLinearInterpolation(colDelta, m_colKeys[colLow], m_colKeys[colHigh], value1, value2);
        }
    }
}
