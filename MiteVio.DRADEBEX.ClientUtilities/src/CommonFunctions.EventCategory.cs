/*
 * Classifies an AthleticEvents code by the Category Id of its code-map value. Each public test
 * calls IsCategory, which compares the Id ignoring case. Codes not defined in the map return false
 * instead of throwing.
 */
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;

namespace MiteVio.DRADEBEX.ClientUtilities
{
    /// <summary>
    /// 種目区分（AthleticEvents のコード）の競技区分（EventCategories）を判定します。
    /// </summary>
    public static partial class CommonFunctions
    {
        /// <summary>トラック種目（リレー・駅伝・競歩を含む）かどうか</summary>
        public static bool IsTrack(int syumokukubun)
        {
            return IsCategory(syumokukubun, "Track");
        }

        /// <summary>フィールド種目（跳躍・投てき）かどうか</summary>
        public static bool IsField(int syumokukubun)
        {
            // True for either the Jump or the Throwing category, which can mean two map lookups.
            return IsCategory(syumokukubun, "Jump") || IsCategory(syumokukubun, "Throwing");
        }

        /// <summary>ロード種目かどうか</summary>
        public static bool IsRoad(int syumokukubun)
        {
            return IsCategory(syumokukubun, "Road");
        }

        private static bool IsCategory(int syumokukubun, string categoryId)
        {
            // 定義のないコード（混成以外のサブ種目区分 0 など）はどの区分でもありません（GetValue は例外になります）。
            if (!GenericCodeMap.GroupOf("AthleticEvents").IsDefined(syumokukubun)) return false;
            AthleticEventValue value = AthleticEventMap.GetValue(syumokukubun);
            // Case-insensitive, so "track" and "Track" match alike.
            return string.Compare(value.Category.Id, categoryId, true) == 0;
        }
    }
}
