/*
 * Holds one candidate or order member for the athlete-add screen. It is filled from one of three
 * query result units or copied from another instance. The query constructors set only the athlete
 * and affiliation fields, and only the SEL0409 unit supplies team names. STATUS and ORDERNO stay 0
 * until the caller assigns them.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM02201
{
    /// <summary>
    /// 競技者追加画面の 1 行（オーダー入力候補者またはオーダーの競技者）。
    /// STATUS 0: チームの選手一覧の競技者、1: 選手一覧にいない競技者（青）、2: 途中のラウンドのオーダーから外れた競技者（赤）。
    /// ORDERNO はオーダー内の位置（1 から）。
    /// </summary>
    public class OrderEntryData
    {
        public int KYOGISYANO { get; set; }
        public string NUMBER1 { get; set; }
        public int NUMBER2 { get; set; }
        public string KYOGISYAMEI { get; set; }
        public string KYOGISYAKANA { get; set; }
        public string TEAMMEI { get; set; }
        public string TEAMKANA { get; set; }
        public string SEIBETU { get; set; }
        public string GAKUNEN { get; set; }
        public string SYOZOKUMEI { get; set; }
        /// <summary>
        /// None of the query constructors set this, so it reads 0 until assigned; only the copy
        /// constructor carries it over.
        /// </summary>
        public int STATUS { get; set; }
        public int ORDERNO { get; set; }

        /// <summary>チームの選手一覧の競技者</summary>
        public OrderEntryData(SQL_SEL0409Unit unit)
        {
            KYOGISYANO = unit.KYOGISYANO;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            TEAMMEI = unit.TEAMMEI;
            TEAMKANA = unit.TEAMKANA;
            SEIBETU = unit.SEIBETU;
            GAKUNEN = unit.GAKUNEN;
            SYOZOKUMEI = unit.SYOZOKUMEI;
        }

        /// <summary>登録済みオーダーの競技者</summary>
        public OrderEntryData(SQL_SEL0402Unit unit)
        {
            // This constructor does not set TEAMMEI or TEAMKANA, so they remain null for
            // registered order members.
            KYOGISYANO = unit.KYOGISYANO;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            KYOGISYAMEI = unit.KYOGISYAMEI;
            KYOGISYAKANA = unit.KYOGISYAKANA;
            SEIBETU = unit.SEIBETU;
            GAKUNEN = unit.GAKUNEN;
            SYOZOKUMEI = unit.SYOZOKUMEI;
        }

        /// <summary>ナンバー検索で見つかった競技者（氏名・カナは改名対応の値）</summary>
        public OrderEntryData(SQL_SEL0419Unit unit, string name, string kana)
        {
            // The name and kana come from the arguments instead of the unit, which lets the caller
            // pass the values adjusted for a name change.
            KYOGISYANO = unit.KYOGISYANO;
            NUMBER1 = unit.NUMBER1;
            NUMBER2 = unit.NUMBER2;
            KYOGISYAMEI = name;
            KYOGISYAKANA = kana;
            SEIBETU = unit.SEIBETU;
            GAKUNEN = unit.GAKUNEN;
            SYOZOKUMEI = unit.SYOZOKUMEI;
        }

        /// <summary>
        /// Copies all twelve properties one by one. Each property is an int or an immutable string,
        /// so the copy shares no mutable state with the source.
        /// </summary>
        public OrderEntryData(OrderEntryData source)
        {
            KYOGISYANO = source.KYOGISYANO;
            NUMBER1 = source.NUMBER1;
            NUMBER2 = source.NUMBER2;
            KYOGISYAMEI = source.KYOGISYAMEI;
            KYOGISYAKANA = source.KYOGISYAKANA;
            TEAMMEI = source.TEAMMEI;
            TEAMKANA = source.TEAMKANA;
            SEIBETU = source.SEIBETU;
            GAKUNEN = source.GAKUNEN;
            SYOZOKUMEI = source.SYOZOKUMEI;
            STATUS = source.STATUS;
            ORDERNO = source.ORDERNO;
        }

        /// <summary>
        /// Returns a separate instance built by the copy constructor, so changing the clone's
        /// STATUS or ORDERNO leaves the original untouched.
        /// </summary>
        public OrderEntryData Clone()
        {
            return new OrderEntryData(this);
        }
    }
}
