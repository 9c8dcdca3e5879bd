/*
 * Provides static helpers with no shared state: reading the current competition number, building
 * display strings for placings and bib numbers, joining text with optional line breaks,
 * reformatting date strings, and matching an event-type code against the relay codes from
 * AthleticEventMap.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.ClientUtilities;
using System.Windows.Forms;

namespace MiteVio.DRADEBEX.MN01600.Util
{
    /// <summary>
    /// ユーティリティクラス
    /// </summary>
    class Utility
    {
        /// <summary>
        /// 現在開催中の競技会番号を取得します。
        /// </summary>
        /// <returns>競技会番号（未開催の場合は、-1）</returns>
        /// <borrows>MN00700.Util.Utility</borrows>
        public static int GetCurrentCompetitionNumber()
        {
            // -1 is the result whenever the current competition is not valid, so callers must
            // check for it before using the number.
            int KaisaiKaisu = -1;

            if (CompetitionBundler.Current.IsValid)
            {
                KaisaiKaisu = CompetitionBundler.Current.Number;
            }

            return KaisaiKaisu;
        }

        /// <summary>
        /// 着取＋欠番（為フォーマッティングを含む）文字列に変換します。
        /// 元着取が0である場合は、「－」と表示する
        /// </summary>
        /// <param name="kumisu">組数</param>
        /// <param name="tyakudori">着取</param>
        /// <param name="plus">欠番</param>
        /// <returns></returns>
        /// <borrows>MN01700.Util.Utility</borrows>
        public static string ConvertToTyakudoriPlusString(int kumisu, int tyakudori, int plus)
        {
            // Only when both values are zero is the dash shown; (3, 0, 2) still formats as
            // "3-0+2".
            if (tyakudori == 0 && plus == 0)
            {
                return "－";
            }

            // For example (2, 5, 1) gives "2-5+1"; kumisu is not checked, so zero or negative
            // values appear as they are.
            return kumisu.ToString () + "-" + tyakudori.ToString() + "+" + plus.ToString();
        }

        /// <summary>
        /// ゼッケン番号（為フォーマッティングを含む）文字列に変換します。
        /// </summary>
        /// <param name="num1">文字列入力値（先頭に配置される）</param>
        /// <param name="num2">数字入力値（int.MinValueの場合は付加しない。数字は文字列後方に配置される）</param>
        /// <returns></returns>
        /// <borrows>MN01000.Util.Utility</borrows>
        public static string ConvertToZekkenNumber(string num1,int num2)
        {
            // A null or empty num1 adds nothing, and int.MinValue marks a missing number: ("A",
            // 12) gives "A12", and (null, int.MinValue) gives "".
            return (string.IsNullOrEmpty(num1) ? "" : num1) + (num2 == int.MinValue ? "" : Convert.ToString(num2));
        }

        /// <summary>
        /// 改行つきの文字列を作成します。
        /// </summary>
        /// <param name="isLineBreak">改行の有無</param>
        /// <param name="args">結合する文字列</param>
        /// <returns></returns>
        public static string MakeString(bool isLineBreak, params string[] args)
        {
            StringBuilder buff = new StringBuilder();

            foreach (string item in args)
            {
                buff.Append(item);

                // The line break follows every item, including the last, so ("a", "b") with true
                // ends in a break; with no args the result is empty.
                if (isLineBreak)
                {
                    buff.AppendLine();
                }
            }

            return buff.ToString();
        }

        /// <summary>
        /// 引数に指定した日付文字列をフォーマットして返します。
        /// フォーマットできない場合、空文字を返します。
        /// </summary>
        /// <param name="target">日付文字列</param>
        /// <param name="fromFormat">変換前のフォーマット</param>
        /// <param name="toFormat">変換後のフォーマット</param>
        /// <returns>変換済み文字列</returns>
        public static string ConvertToDateTimeFormat(string target, string fromFormat, string toFormat)
        {
            DateTime dt;
            // The input must match fromFormat exactly, and the null provider means the current
            // culture is used; any parse failure returns an empty string instead of throwing.
            if (DateTime.TryParseExact(target, fromFormat, null, System.Globalization.DateTimeStyles.None, out dt))
            {
                return dt.ToString(toFormat);
            }
            return string.Empty;
        }


        public static Boolean IsRelayOrLongRelayRace(int syumokukubun)
        {

            // Both codes are looked up on every call; the result is true when the value equals
            // either the relay code or the long relay code.
            if (syumokukubun == ((GenericCodeValue)AthleticEventMap.GetValue("Relay")).Code || 
                syumokukubun == ((GenericCodeValue)AthleticEventMap.GetValue("LongRelayrace")).Code
                )
            {
                return true;

            }

            return false;
        }


    }
}
