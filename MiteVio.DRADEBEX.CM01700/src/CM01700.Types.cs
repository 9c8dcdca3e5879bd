/*
 * Supplies the ordering and filtering helpers this page control uses to rank competitor rows, plus
 * small private holder types and an internal enum. The five comparers share one rule, and each is
 * shaped as a Comparison<CM01700DataUnit>. When no preliminary round is configured, they compare
 * KIROKU scaled to thousandths. The order is ascending with zero-scaled records last, or
 * descending for mixed events. When a preliminary round is set, they compare RANKING instead, with
 * zero last. They read m_Data.PREROUNDNO and m_Data.SYUMOKUKUBUN on every call, so those values
 * should stay fixed while a sort runs, and the predicates keep only rows whose KYOGISYANO is
 * nonzero.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>
    /// 大会進行管理－目次編集
    /// </summary>
    public partial class CM01700 : System.Windows.Forms.UserControl, IPage, IHostFunctionClient
    {
        /// <summary>
        /// 競技結果順ソート（レーンシンガイ用）
        /// </summary>
        /// <param name="x">cm01700データユニット</param>
        /// <param name="y">cm01700データユニット</param>
        /// <returns>大小比較結果</returns>
        private int CompareForLaneShingai(CM01700DataUnit x, CM01700DataUnit y)
        {
            int ix;
            int iy;

            // 予選ラウンド設定が無しの場合
            if (m_Data.PREROUNDNO <= 0)
            {
                // Without a preliminary round, KIROKU is scaled by 1000 and truncated. For
                // example, 10.456 becomes 10456, and 10.4567 also becomes 10456, so the two
                // compare equal. The -1 marker becomes 0. Convert.ToInt32 throws OverflowException
                // if the scaled value falls outside the int range.
                ix = x.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((x.KIROKU * 1000)));
                iy = y.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((y.KIROKU * 1000)));

                int ret = 0;
                // For mixed events the order is descending and zero gets no special case. With
                // x=5000 and y=4800, the result is 4800000 - 5000000, which is negative, so x
                // sorts first, and zero or -1 records fall after every positive one.
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // 種目区分＝"混成"の時は比較を逆にする
                    ret = iy - ix;
                }
                else
                {
                    // 順位ゼロは最下位扱い
                    if (ix == 0) ix = int.MaxValue;
                    if (iy == 0) iy = int.MaxValue;

                    // Other events sort ascending, and any zero is first swapped to int.MaxValue.
                    // So 10456 against 0 compares 10456 with int.MaxValue, and the empty record
                    // goes last. Two zeros compare equal.
                    ret = ix - iy;
                }

                return ret;
            }
            else
            {
                // With a preliminary round set, only RANKING matters. Ranks 1 and 3 give -2, so
                // rank 1 sorts first. Rank 0 becomes int.MaxValue, so unranked rows trail every
                // ranked one.
                int ix2 = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;	// 順位ゼロは最下位扱い
                int iy2 = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;	// 順位ゼロは最下位扱い
                return ix2 - iy2;
            }
        }

        /// <summary>
        /// 競技者が設定されているかを判定する（レーンシンガイ用）
        /// </summary>
        private static bool isEntry(CM01700DataUnit u)
        {
            // A row counts as an entry exactly when KYOGISYANO is nonzero, and a row with 0 is
            // treated as having no competitor. There are no other checks, so a negative number
            // still passes.
            return (u.KYOGISYANO != 0);
        }

        /// <summary>
        /// 競技者が設定されているかを判定する（イエローカード付与用）
        /// </summary>
        private static bool isEntry2(CM01700DataUnit u)
        {
            // Same test as isEntry, kept as a separate predicate for the yellow card path, so
            // either can change without affecting the other.
            return (u.KYOGISYANO != 0);
        }

        /// <summary>
        /// 競技結果順ソート（イエローカード用）
        /// </summary>
        /// <param name="x">cm01700データユニット</param>
        /// <param name="y">cm01700データユニット</param>
        /// <returns>大小比較結果</returns>
        private int CompareForYellowCard(CM01700DataUnit x, CM01700DataUnit y)
        {
            // Same logic as CompareForLaneShingai, including the mixed-event reversal and
            // zero-last rule. Because it is a separate copy, a change to one ordering must be
            // repeated here if both should stay the same.
            int ix;
            int iy;

            // 予選ラウンド設定が無しの場合
            if (m_Data.PREROUNDNO <= 0)
            {
                ix = x.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((x.KIROKU * 1000)));
                iy = y.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((y.KIROKU * 1000)));

                int ret = 0;
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // 種目区分＝"混成"の時は比較を逆にする
                    ret = iy - ix;
                }
                else
                {
                    // 順位ゼロは最下位扱い
                    if (ix == 0) ix = int.MaxValue;
                    if (iy == 0) iy = int.MaxValue;

                    ret = ix - iy;
                }

                return ret;
            }
            else
            {
                int ix2 = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;	// 順位ゼロは最下位扱い
                int iy2 = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;	// 順位ゼロは最下位扱い
                return ix2 - iy2;
            }
        }

        #region 印刷用(スプリット用)

        /// <summary>
        /// 競技結果順ソート
        /// </summary>
        /// <param name="x">cm01700データユニット</param>
        /// <param name="y">cm01700データユニット</param>
        /// <returns>大小比較結果</returns>
        private int CompareForSplitAsc(CM01700DataUnit x, CM01700DataUnit y)
        {
            // Produces exactly the same order as CompareForSplitDesc, since neither negates its
            // result. Both put the smallest nonzero scaled record first, or the largest for mixed
            // events.
            int ix;
            int iy;
            
            // 予選ラウンド設定が無しの場合
            if (m_Data.PREROUNDNO <= 0)
            {
                ix = x.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((x.KIROKU * 1000)));
                iy = y.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((y.KIROKU * 1000)));

                int ret = 0;
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // 種目区分＝"混成"の時は比較を逆にする
                    ret = iy - ix;
                }
                else
                {
                    // 順位ゼロは最下位扱い
                    if (ix == 0) ix = int.MaxValue;
                    if (iy == 0) iy = int.MaxValue;

                    ret = ix - iy;
                }

                return ret;
            }
            else
            {
                int ix2 = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;	// 順位ゼロは最下位扱い
                int iy2 = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;	// 順位ゼロは最下位扱い
                return ix2 - iy2;
            }
        }

        /// <summary>
        /// 競技結果順ソート
        /// </summary>
        /// <param name="x">cm01700データユニット</param>
        /// <param name="y">cm01700データユニット</param>
        /// <returns>大小比較結果</returns>
        private int CompareForSplitDesc(CM01700DataUnit x, CM01700DataUnit y)
        {
            // Identical to CompareForSplitAsc despite the name, so sorting with either gives the
            // same sequence.
            int ix;
            int iy;
            
            // 予選ラウンド設定が無しの場合
            if (m_Data.PREROUNDNO <= 0)
            {
                ix = x.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((x.KIROKU * 1000)));
                iy = y.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((y.KIROKU * 1000)));

                int ret = 0;
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // 種目区分＝"混成"の時は比較を逆にする
                    ret = iy - ix;
                }
                else
                {
                    // 順位ゼロは最下位扱い
                    if (ix == 0) ix = int.MaxValue;
                    if (iy == 0) iy = int.MaxValue;

                    ret = ix - iy;
                }
                
                return ret;
            }
            else
            {
                int ix2 = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;	// 順位ゼロは最下位扱い
                int iy2 = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;	// 順位ゼロは最下位扱い
                return ix2 - iy2;
            }
        }

        /// <summary>
        /// 競技結果順ソート（スプリット印刷の階段取り印刷用）
        /// </summary>
        /// <param name="x">cm01700データユニット</param>
        /// <param name="y">cm01700データユニット</param>
        /// <returns>大小比較結果</returns>
        private int CompareForSplitStep(CM01700DataUnit x, CM01700DataUnit y)
        {
            // Identical to CompareForSplitAsc, used for the step-style split print; its ties, such
            // as records equal to the thousandth or two zero ranks, keep whatever relative order
            // the sort gives them.
            int ix;
            int iy;
            
            // 予選ラウンド設定が無しの場合
            if (m_Data.PREROUNDNO <= 0)
            {
                ix = x.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((x.KIROKU * 1000)));
                iy = y.KIROKU == -1 ? 0 : Convert.ToInt32(Math.Truncate((y.KIROKU * 1000)));

                int ret = 0;
                if (m_Data.SYUMOKUKUBUN == AthleticEventMap.GetValue("Mixed").Code)
                {
                    // 種目区分＝"混成"の時は比較を逆にする
                    ret = iy - ix;
                }
                else
                {
                    // 順位ゼロは最下位扱い
                    if (ix == 0) ix = int.MaxValue;
                    if (iy == 0) iy = int.MaxValue;

                    ret = ix - iy;
                }
                
                return ret;
            }
            else
            {
                int ix2 = (x.RANKING == 0) ? Int32.MaxValue : x.RANKING;	// 順位ゼロは最下位扱い
                int iy2 = (y.RANKING == 0) ? Int32.MaxValue : y.RANKING;	// 順位ゼロは最下位扱い
                return ix2 - iy2;
            }
        }

        /// <summary>
        /// 競技者が設定されているかを判定する（レーンシンガイ用）
        /// </summary>
        private static bool isSplitEntry(CM01700DataUnit u)
        {
            // Same nonzero KYOGISYANO test as isEntry, applied to the split print rows.
            return (u.KYOGISYANO != 0);
        }

        /// <summary>
        /// 競技者が設定されているかを判定する（イエローカード付与用）
        /// </summary>
        private static bool isSplitEntry2(CM01700DataUnit u)
        {
            // Same nonzero KYOGISYANO test, as the second split print predicate.
            return (u.KYOGISYANO != 0);
        }

        #endregion

        #region チームオーダ情報格納クラスの依存性を解消する為、内部クラス定義
        /// <summary>
        /// チームオーダ情報格納クラス(内部クラス定義)
        /// </summary>
        private class TEAM_ORDER_INFO
        {
            /// <summary>
            /// TEAM_ORDER_INFO pairs a team's competitor number with ORDERLIST. ORDERLIST has no
            /// initializer, so it stays null until assigned and callers must set it before adding
            /// items.
            /// </summary>
            public int TEAM_KYOGISYANO
            {
                get;
                set;
            }
            public List<int> ORDERLIST
            {
                get;
                set;
            }
        }
        #endregion

        #region 組追加情報格納クラスの依存性を解消する為、内部クラス定義

        /// <summary>
        /// 組追加情報格納クラス(内部クラス定義)
        /// </summary>
        private class ADD_KUMI_INFO
        {
            /// <summary>
            /// ADD_KUMI_INFO carries a KUMI number with three strings, KAISI, SYOSYU and BASYO. No
            /// format is checked here, and all three are null until set.
            /// </summary>
            public int KUMI
            {
                get;
                set;
            }
            public string KAISI
            {
                get;
                set;
            }
            public string SYOSYU
            {
                get;
                set;
            }
            public string BASYO
            {
                get;
                set;
            }
        }

        /// <summary>
        /// LAST_KUMI_INFO has the same four members as ADD_KUMI_INFO but is a separate type, so
        /// moving data between them means copying each property.
        /// </summary>
        private class LAST_KUMI_INFO
        {
            public int KUMI
            {
                get;
                set;
            }
            public string KAISI
            {
                get;
                set;
            }
            public string SYOSYU
            {
                get;
                set;
            }
            public string BASYO
            {
                get;
                set;
            }
        }

        #endregion

        #region レーンシンガイ情報格納クラス

        /// <summary>
        /// Pairs a KYOGISYANO with its EXTEND7 string for the lane path. The string is null until
        /// set, and the number defaults to 0, which the entry predicates treat as no competitor.
        /// </summary>
        private class LaneShingaiKyogisyaInfo
        {
            public int KYOGISYANO
            {
                get;
                set;
            }

            public string EXTEND7
            {
                get;
                set;
            }
        }

        #endregion

        #region イエローカード情報格納クラス

        /// <summary>
        /// Same shape as LaneShingaiKyogisyaInfo, but it holds EXTEND8 for the yellow card path
        /// instead of EXTEND7.
        /// </summary>
        private class YellowCardKyogisyaInfo
        {
            public int KYOGISYANO
            {
                get;
                set;
            }

            public string EXTEND8
            {
                get;
                set;
            }
        }

        #endregion
    }

    #region 列挙型の定義
    /// <summary>
    /// 秒読み制御区分
    /// </summary>
    internal enum ByougaSeigyoKB
    {
        /// <summary>抑止</summary>
        Yokushi = 1,
        /// <summary>抑止回復</summary>
        Yokushi_Saikai = 2
    }
    #endregion
}
