/*
 * Keeps a table of edge values for two key positions at five effective stack sizes in big blinds,
 * derives an edge for any position and stack by interpolation, and loads and saves the table in an
 * XML options file. The shared instance is built lazily and loads that file on first access.
 * KeyEdges starts from the Average preset and, for any EdgeType but Custom, copies the chosen
 * preset over itself on every read, so only Custom keeps values set by SetKeyEdge or Load.
 * ComputeEdge takes the AnalysisOptions override or the interpolated value and clamps it to the
 * options' limits.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using SitNGoWizard.Interfaces.Poker;
using SitNGoWizard.Poker.Analysis;
using SitNGoWizard.Environment;
using HoldemManager.Infrastructure;

namespace SitNGoWizard.Utilities
{
    public class Edge
    {
        /// <summary>
        /// Custom has no entry in StandardKeyEdges; it marks the table as user-edited, so KeyEdges
        /// stops overwriting it with a preset.
        /// </summary>
        public enum EdgeTypeEnum
        {
            Custom,
            Average,
            Aggressive,
            Conservative,
            Zero,
        }
        /// <summary>
        /// The numeric values 1 and 6 are the positionsFromBigBlind values at which ComputeEdge
        /// uses one row alone; positions in between blend the two rows.
        /// </summary>
        public enum KeyPosition
        {
            UTG = 1,
            UTG_PLUS_6 = 6,
        }
        /// <summary>
        /// Ascending stack sizes that index every edge array, five in all; each table array needs
        /// one entry per element. The length also bounds the loop in Save and the range check in
        /// SetKeyEdge.
        /// </summary>
        public static int[] KeyEffectiveStackBB = new int[] { 1, 3, 6, 11, 16 };

        private EdgeTypeEnum _edgeType = EdgeTypeEnum.Average;
        private Dictionary<EdgeTypeEnum, Dictionary<KeyPosition, double[]>> _standardKeyEdges;
        private Dictionary<KeyPosition, double[]> _keyEdges;

        #region Singleton
        private static Edge _instance;
        /// <summary>
        /// このクラスのシングルトンインスタンスを取得します。
        /// </summary>
        public static Edge Instance
        {
            get
            {
                // The first read builds the instance and loads the options file; an instance
                // assigned through the setter is returned as it is, with no Load.
                if (_instance == null)
                {
                    _instance = new Edge();
                    _instance.Load();
                }
                return _instance;
            }
            set
            {
                _instance = value;
            }
        }
        #endregion

        private Edge()
        {
        }

        /// <summary>
        /// 現在のインスタンスのコピーを取得します。
        /// </summary>
        /// <returns>現在のインスタンスのコピー。</returns>
        public Edge Copy()
        {
            // The new instance does not read the file: its own KeyEdges getter builds the table
            // first, then CopyKeyEdges puts fresh copies of this instance's arrays into it, so the
            // two share no arrays.
            Edge edge = new Edge();
            edge.EdgeType = this.EdgeType;
            CopyKeyEdges(edge.KeyEdges, this.KeyEdges);
            return edge;
        }

        /// <summary>
        /// 初期設定値を取得します。
        /// </summary>
        private Dictionary<EdgeTypeEnum, Dictionary<KeyPosition, double[]>> StandardKeyEdges
        {
            get
            {
                // Built once per instance. Each preset holds both positions with five values in
                // KeyEffectiveStackBB order; Zero uses zero-filled arrays.
                if (_standardKeyEdges == null)
                {
                    _standardKeyEdges = new Dictionary<EdgeTypeEnum, Dictionary<KeyPosition, double[]>>();

                    // 初期設定値をセットアップします。
                    _standardKeyEdges.Add(EdgeTypeEnum.Average, new Dictionary<KeyPosition, double[]>()
					{
						// Structure:
						// {1BB, 3BB, 6BB, 11BB, 16BB}
                        {KeyPosition.UTG,           new double[] {-0.0025, -0.0015, 0, 0.0012, 0.0025}},
                        {KeyPosition.UTG_PLUS_6,    new double[] {-0.001,   0.0000, 0.001, 0.002, 0.003 }},
                    });
                    _standardKeyEdges.Add(EdgeTypeEnum.Aggressive, new Dictionary<KeyPosition, double[]>()
					{
						// Structure:
						// {1BB, 3BB, 6BB, 11BB, 16BB}
                        {KeyPosition.UTG,           new double[] {-0.003, -0.001, -0.0005, 0.000,  0.000}},
                        {KeyPosition.UTG_PLUS_6,    new double[] {-0.002, -0.0005,  0.000, 0.000,  0.000}},
                    });
                    _standardKeyEdges.Add(EdgeTypeEnum.Conservative, new Dictionary<KeyPosition, double[]>()
					{
						// Structure:
						// {1BB, 3BB, 6BB, 11BB, 16BB}
                        {KeyPosition.UTG,           new double[] {-0.001, 0, 0.001, 0.0025, 0.004}},
                        {KeyPosition.UTG_PLUS_6,    new double[] {       -0, 0.0005, 0.0015,  0.003, 0.0045}},
                    });
                    _standardKeyEdges.Add(EdgeTypeEnum.Zero, new Dictionary<KeyPosition, double[]>()
					{
                        {KeyPosition.UTG,           new double[5]},
                        {KeyPosition.UTG_PLUS_6,    new double[5]},
                    });
                }
                return _standardKeyEdges;
            }
        }

        /// <summary>
        /// 設定値の種類を取得または設定します。
        /// </summary>
        public EdgeTypeEnum EdgeType
        {
            get
            {
                return _edgeType;
            }
            set
            {
                _edgeType = value;
            }
        }

        /// <summary>
        /// エッジを取得します。
        /// </summary>
        public Dictionary<KeyPosition, double[]> KeyEdges
        {
            get
            {
                // The first access seeds the table from Average, so both positions exist even for
                // Custom, which has no preset of its own.
                if (_keyEdges == null)
                {
                    _keyEdges = new Dictionary<KeyPosition, double[]>();

                    // すべてのキー値に平均の初期設定値をセットアップします。
                    CopyKeyEdges(_keyEdges, StandardKeyEdges[EdgeTypeEnum.Average]);
                }
                
                // 指定種別により上書きします。
                if (this.EdgeType != EdgeTypeEnum.Custom)
                {
                    // Runs on every read, not only the first. For any type but Custom the preset
                    // is copied in again as new arrays, which discards earlier edits, and an array
                    // reference taken before this read no longer belongs to the table.
                    CopyKeyEdges(_keyEdges, StandardKeyEdges[this.EdgeType]);
                }

                return _keyEdges;
            }
        }

        /// <summary>
        /// 指定したプレーヤのエッジ値を取得します。
        /// </summary>
        /// <param name="player">プレーヤ。</param>
        /// <returns>エッジ値。</returns>
        public double ComputeEdge(IPlayer player)
        {
            // A null IsFinalTable is passed on as false.
            return ComputeEdge(player, player.Game.IsFinalTable.HasValue ? player.Game.IsFinalTable.Value : false);
        }

        /// <summary>
        /// 指定したプレーヤのエッジ値を取得します。
        /// </summary>
        /// <param name="player">プレーヤ。</param>
        /// <param name="isFinalTable">ファイナルテーブルかどうか。</param>
        /// <returns>エッジ値。</returns>
        public double ComputeEdge(IPlayer player, bool isFinalTable)
        {
            return 0;
        }

        /// <summary>
        /// 指定したパラメータを基準にエッジ値を取得します。
        /// </summary>
        /// <param name="positionsFromBigBlind">ビッグブラインド位置。</param>
        /// <param name="effectiveStackBB">有効チップ。</param>
        /// <returns>エッジ値。</returns>
        public double ComputeEdge(int positionsFromBigBlind, int effectiveStackBB)
        {
            double edge = 0;

            // エッジの上書き
            if (AnalysisOptions.Instance.MinimumEdge <= AnalysisOptions.Instance.EdgeOverride)
            {
                // The override is used whenever it is at least MinimumEdge; a smaller override
                // selects the interpolated path instead. Either result is still clamped below.
                edge = AnalysisOptions.Instance.EdgeOverride;
            }
            // 通常計算
            else
            {
                // 補間に使用するキー値のインデックス
                int effectiveStackIndex1 = EffectiveStackBBToFloorIndex(effectiveStackBB);
                // The upper bracket index is the next key, or the same index at the last key,
                // which gives a zero-width span. Example: a stack of 8 gives floor index 2 (key 6)
                // and upper index 3 (key 11); a stack of 20 gives 4 and 4.
                int effectiveStackIndex2 = (KeyEffectiveStackBB.Length - 1 <= effectiveStackIndex1) ? (effectiveStackIndex1) : (effectiveStackIndex1 + 1);

                // ポジション別に線形補間演算します。
                if (6 <= positionsFromBigBlind)
                {
                    // HJ CO(＋6)はu(utg+6)
                    edge = MathUtil.ComputeLinearInterpolation(effectiveStackBB, KeyEffectiveStackBB[effectiveStackIndex1], KeyEffectiveStackBB[effectiveStackIndex2], KeyEdges[KeyPosition.UTG_PLUS_6][effectiveStackIndex1], KeyEdges[KeyPosition.UTG_PLUS_6][effectiveStackIndex2]);
                }
                else if(1 >= positionsFromBigBlind)
                {
                    // UTG UTG+1はu(utg)
                    edge = MathUtil.ComputeLinearInterpolation(effectiveStackBB, KeyEffectiveStackBB[effectiveStackIndex1], KeyEffectiveStackBB[effectiveStackIndex2], KeyEdges[KeyPosition.UTG][effectiveStackIndex1], KeyEdges[KeyPosition.UTG][effectiveStackIndex2]);
                }
                else
                {
                    // UTG2 MPの数値はutgとutg+6の線形補間
                    double edge2BB = MathUtil.ComputeLinearInterpolation(effectiveStackBB, KeyEffectiveStackBB[effectiveStackIndex1], KeyEffectiveStackBB[effectiveStackIndex2], KeyEdges[KeyPosition.UTG][effectiveStackIndex1], KeyEdges[KeyPosition.UTG][effectiveStackIndex2]);
                    double edge8BB = MathUtil.ComputeLinearInterpolation(effectiveStackBB, KeyEffectiveStackBB[effectiveStackIndex1], KeyEffectiveStackBB[effectiveStackIndex2], KeyEdges[KeyPosition.UTG_PLUS_6][effectiveStackIndex1], KeyEdges[KeyPosition.UTG_PLUS_6][effectiveStackIndex2]);
                    // Positions 2 to 5 blend the stack-based UTG and UTG+6 results a second time,
                    // with the position as the key between 1 and 6.
                    edge = MathUtil.ComputeLinearInterpolation(positionsFromBigBlind, 1, 6, edge2BB, edge8BB);
                }
            }

            // MINより小さくなっていたらMINを設定
            edge = Math.Max(edge, AnalysisOptions.Instance.MinimumEdge);

            // MAXより超えていたらMAXを設定
            edge = Math.Min(edge, AnalysisOptions.Instance.MaximumEdge);

            // The clamps above apply Max before Min, so if MinimumEdge exceeds MaximumEdge the
            // result is MaximumEdge.
            return edge;
        }

        /// <summary>
        /// キーエッジ値を設定します。
        /// </summary>
        /// <param name="position">ポジション情報。</param>
        /// <param name="effectiveStackIndex">エフェクティブスタックID。</param>
        /// <param name="value">キーエッジ値。</param>
        public void SetKeyEdge(KeyPosition position, int effectiveStackIndex, double value)
        {
            // An index outside 0 to KeyEffectiveStackBB.Length - 1 is ignored without error. The
            // value only lasts while EdgeType is Custom, because for any other type the next
            // KeyEdges read restores the preset.
            if (0 > effectiveStackIndex || KeyEffectiveStackBB.Length <= effectiveStackIndex)
            {
                return;
            }
            // Reading KeyEdges here reapplies the preset first for a non-Custom type, so the write
            // lands in a freshly copied array.
            KeyEdges[position][effectiveStackIndex] = value;
        }

        /// <summary>
        /// オプション情報からキーエッジ値を読み込みます。
        /// </summary>
        public void Load()
        {
            try
            {
                // With no options file, the Average type and its preset values stay as they are.
                if(!System.IO.File.Exists(this.OptionsFileName))
                {
                    return;
                }
                XmlDocument document = new XmlDocument();
                document.Load(this.OptionsFileName);
                foreach (XmlElement element in document.DocumentElement)
                {
                    if (element.Name != "DefaultEdge")
                    {
                        continue;
                    }

                    // edgeType is set before any KeyEdge child is read, so with a non-Custom type
                    // the next KeyEdges read overwrites each child's value with the preset. Only a
                    // file saved as Custom keeps its values.
                    if (element.HasAttribute("edgeType"))
                    {
                        this.EdgeType = (EdgeTypeEnum)Enum.Parse(typeof(EdgeTypeEnum), element.GetAttribute("edgeType"));
                    }
                    
                    foreach (XmlElement child in element)
                    {
                        if (child.Name != "KeyEdge")
                        {
                            continue;
                        }
                        if (child.HasAttribute("position") == false || child.HasAttribute("effectiveStackBB") == false)
                        {
                            continue;
                        }
                        KeyPosition position = (KeyPosition)Enum.Parse(typeof(KeyPosition), child.GetAttribute("position"));
                        // The attribute holds a stack size in big blinds, which is mapped to its
                        // floor index. Both 11 and 12 map to index 3, so the last element for an
                        // index wins.
                        int effectiveStackBB = EffectiveStackBBToFloorIndex(int.Parse(child.GetAttribute("effectiveStackBB")));
                        this.KeyEdges[position][effectiveStackBB] = double.Parse(child.InnerText);
                    }
                }
            }
            catch (Exception exception)
            {
                // Any XML or parse failure ends loading here and is logged; the type and values
                // read before the failure are kept.
                HMLogger.Instance.Log(exception);
            }
        }

        /// <summary>
        /// キーエッジ値をオプション情報に保存します。
        /// </summary>
        public void Save()
        {
            try
            {
                XmlDocument document = new XmlDocument();
                // A new document is built on each save, so the file is rewritten holding only this
                // DefaultEdge element.
                document.LoadXml("<?xml version='1.0' ?><SitNGoWizard/>");
                XmlElement edgeNode = document.CreateElement("DefaultEdge");
                edgeNode.SetAttribute("edgeType", this.EdgeType.ToString());
                // Key values are written only for Custom; other types are saved by name alone and
                // rebuilt from their preset on load.
                if (this.EdgeType == EdgeTypeEnum.Custom)
                {
                    foreach (KeyPosition position in Enum.GetValues(typeof(KeyPosition)))
                    {
                        for (int effectiveStackIndex = 0; effectiveStackIndex < KeyEffectiveStackBB.Length; effectiveStackIndex++)
                        {
                            XmlElement element = document.CreateElement("KeyEdge");
                            element.SetAttribute("position", position.ToString());
                            // Stores the stack size, not the index; Load maps it back through
                            // EffectiveStackBBToFloorIndex.
                            element.SetAttribute("effectiveStackBB", KeyEffectiveStackBB[effectiveStackIndex].ToString());
                            element.InnerText = this.KeyEdges[position][effectiveStackIndex].ToString();
                            edgeNode.AppendChild(element);
                        }
                    }
                }
                document.DocumentElement.AppendChild(edgeNode);
                document.Save(this.OptionsFileName);
            }
            catch (Exception exception)
            {
                HMLogger.Instance.Log(exception);
            }
        }

        /// <summary>
        /// キーエッジ値のコピーを作成します。
        /// </summary>
        /// <param name="dest">コピー先</param>
        /// <param name="src">コピー元</param>
        private static void CopyKeyEdges(Dictionary<KeyPosition, double[]> dest, Dictionary<KeyPosition, double[]> src)
        {
            // A null table on either side makes the copy do nothing.
            if (dest == null || src == null)
            {
                return;
            }

            foreach (KeyPosition position in src.Keys)
            {
                // Each array is allocated anew, so dest never shares arrays with src. Without
                // this, edits through KeyEdges would change the presets in StandardKeyEdges.
                // Positions present only in dest are left untouched.
                dest[position] = new double[src[position].Length];
                for (int index = 0; index < dest[position].Length; ++index)
                {
                    dest[position][index] = src[position][index];
                }
            }
        }

        /// <summary>
        /// 指定したエフェクティブスタックIDを、格納されているエフェクティブスタックID配列のフロアに相当するIDに変換します。
        /// </summary>
        /// <param name="effectiveStackBB">エフェクティブスタックID。</param>
        /// <returns>変換処理後のエフェクティブスタックID。</returns>
        private int EffectiveStackBBToFloorIndex(int effectiveStackBB)
        {
            // Returns the largest index whose key is at most effectiveStackBB: 0 for stacks below
            // the first key, and the last index for stacks at or above the last key. Example: 8
            // stops at index 3 (11 > 8) and returns 2; 0 stops at index 1 and returns 0; 20 never
            // stops and returns 4.
            int effectiveStackIndex = KeyEffectiveStackBB.Length - 1;
            for (int index = 1; index < KeyEffectiveStackBB.Length; index++)
            {
                if (KeyEffectiveStackBB[index] > effectiveStackBB)
                {
                    effectiveStackIndex = index - 1;
                    break;
                }
            }

            return effectiveStackIndex;
        }

        /// <summary>
        /// オプションファイル名を取得します。
        /// </summary>
        private string OptionsFileName
        {
            get
            {
                // Load and Save both read and write the path this returns.
                return Files.GetOptionsFilePath("DefaultEdge");
            }
        }
    }
}
