/*
 * Maps each DataKind to a DataDefinition (a title plus an ordered list of column names) and turns
 * one CSV line into a column-name-to-value dictionary in that order. Parse looks up the
 * definition, splits the line with the quote-aware Split, and names any cells past the defined
 * columns as numbered repeat columns. GroupingDataByPrefix then regroups those numbered entries
 * into one dictionary per number. The definitions table is static and built once, so the order of
 * names in each array is the header order used both for writing and for reading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// データ種別ごとの CSV の列定義（ヘッダ行と表題）と、CSV の 1 行を列名つきの値に分ける処理です。
    /// 出力は SELECT の列をこの並びのまま書き、入力はこの並びで読みます。
    /// </summary>
    internal static class DataFormatter
    {
        /// <summary>
        /// Base athlete columns shared by the three athlete kinds; English kinds get their extra
        /// columns appended after these, never inserted in between.
        /// </summary>
        private static readonly string[] AthleteColumns = {
            "競技者NO", "ナンバー", "ナンバー2", "所属コード1", "所属コード2", "競技者名", "競技者名カナ", "競技者名略称",
            "性別", "学年", "生年", "月日", "個人所属地名", "陸連コード" };
        private static readonly string[] TeamColumns = {
            "チームNO", "チーム名", "チーム名カナ", "チーム名略称", "チーム名正式名称", "所属コード", "ID", "競技者NO", "競技者名",
            "参加競技-競技コード", "参加競技-オープン参加FLG", "参加競技-記録FLG", "参加競技-自己記録" };
        /// <summary>
        /// PB/SB columns always go last: after the team columns, and in TeamForPBSB_English also
        /// after the two English columns, which are concatenated in by hand there rather than
        /// passed as additional columns.
        /// </summary>
        private static readonly string[] PbSbColumns = { "参加競技-PB記録", "参加競技-記録FLG_PB", "参加競技-SB記録", "参加競技-記録FLG_SB" };
        private static readonly string[] EventColumns = {
            "競技コード", "種目コード", "種別コード", "性別コード", "競技名", "競技名カナ", "競技名正式名称", "標準記録A", "標準記録B", "記録FLGA", "記録FLGB" };
        private static readonly string[] BelongingColumns = { "所属コード", "所属地コード", "所属名", "所属名カナ", "所属名略称", "所属名正式名称" };
        private static readonly string[] EventMasterColumns = {
            "種目コード", "種目名", "種目名カナ", "混成可否フラグ", "混成種目数", "記録区分", "種目区分", "出力順", "備考" };
        private static readonly string[] BelongingGroundColumns = { "所属地コード", "所属地名", "所属地名カナ", "出力順" };

        /// <summary>
        /// Holds one entry for every DataKind member (24 in all). Athletes_English_PbSb gets
        /// exactly the same columns as Athletes_English, because no PB/SB names are appended for
        /// it.
        /// </summary>
        private static readonly Dictionary<DataKind, DataDefinition> definitions = new Dictionary<DataKind, DataDefinition>
        {
            { DataKind.Athletes, new DataDefinition("競技者情報", AthleteColumns) },
            { DataKind.Athletes_English, new DataDefinition("競技者情報", AthleteColumns, "競技者名英字", "国籍") },
            { DataKind.Athletes_English_PbSb, new DataDefinition("競技者情報", AthleteColumns, "競技者名英字", "国籍") },
            { DataKind.Team, new DataDefinition("チーム情報", TeamColumns) },
            { DataKind.Team_English, new DataDefinition("チーム情報", TeamColumns, "チーム名英字", "国籍") },
            { DataKind.TeamForPBSB, new DataDefinition("チーム情報", TeamColumns.Concat(PbSbColumns).ToArray()) },
            { DataKind.TeamForPBSB_English, new DataDefinition("チーム情報", TeamColumns.Concat(new[] { "チーム名英字", "国籍" }).Concat(PbSbColumns).ToArray()) },
            { DataKind.AthleticEvent, new DataDefinition("競技情報", EventColumns) },
            { DataKind.AthleticEvent_English, new DataDefinition("競技情報", EventColumns, "競技名英字") },
            { DataKind.Belonging, new DataDefinition("所属情報", BelongingColumns) },
            { DataKind.Belonging_English, new DataDefinition("所属情報", BelongingColumns, "所属名英字") },
            { DataKind.SuccessiveRecord, new DataDefinition("歴代記録",
                "歴代記録コード", "競技コード", "サブNO", "記録", "競技者名(チーム名)", "所属", "記録日付", "測定区分", "個人所属地名", "コメントコード") },
            { DataKind.SuccessiveLapRecord, new DataDefinition("歴代記録ラップ", "歴代記録コード", "ラップコード", "ID", "記録", "測定区分") },
            { DataKind.SuccessiveMixedRecord, new DataDefinition("歴代記録混成", "歴代記録コード", "混成種目コード", "ID", "記録", "測定区分") },
            { DataKind.AthleticEventMaster, new DataDefinition("種目マスタ", EventMasterColumns) },
            { DataKind.AthleticEventMaster_English, new DataDefinition("種目マスタ", EventMasterColumns, "種目名英字", "英字略") },
            { DataKind.MixedEventMaster, new DataDefinition("混成種目マスタ", "種目コード", "種目名") },
            { DataKind.Category, new DataDefinition("種別マスタ", "種別コード", "種別名", "種別名カナ", "出力順") },
            { DataKind.Comment, new DataDefinition("コメントマスタ", "コメントコード", "略称", "分類", "内訳", "コメント意味", "出力順") },
            { DataKind.BelongingGround, new DataDefinition("所属地マスタ", BelongingGroundColumns) },
            { DataKind.BelongingGround_English, new DataDefinition("所属地マスタ", BelongingGroundColumns, "所属地名英字") },
            { DataKind.LapOnLapMaster, new DataDefinition("ラップマスタ", "ラップコード", "ラップ名", "ラップ名カナ", "区分FLG", "出力順", "備考") },
            { DataKind.SectionOnLapMaster, new DataDefinition("中継所マスタ", "中継所コード", "中継所名", "中継所名カナ", "区分FLG", "出力順", "備考") },
            { DataKind.GatewayOnLapMaster, new DataDefinition("関門マスタ", "関門コード", "関門名", "関門名カナ", "区分FLG", "出力順", "備考") },
        };

        /// <summary>
        /// データ種別の列定義を返します。
        /// </summary>
        internal static DataDefinition GetDataDefinitionOf(DataKind kind)
        {
            // Dictionary indexer, so a value cast to DataKind that has no entry throws
            // KeyNotFoundException instead of returning null.
            return definitions[kind];
        }

        /// <summary>
        /// CSV の 1 行を列名と値の組に分けます。値はダブルクォートで囲まれたカンマでは分けず、クォートもそのまま残します。
        /// 列が定義より少ない行は空の組を返します。定義より後ろの列は、繰返し列名が指定されていれば
        /// 「繰返し列名 + 組の番号（1 から）」の名前で加え、指定が無ければ読みません。
        /// </summary>
        /// <param name="kind">データ種別</param>
        /// <param name="line">CSV の 1 行</param>
        /// <param name="repeatedColumns">定義の後ろに繰り返す 1 組分の列名</param>
        internal static Dictionary<string, string> Parse(DataKind kind, string line, params string[] repeatedColumns)
        {
            string[] columns = GetDataDefinitionOf(kind).Columns;
            List<string> cells = Split(line);
            Dictionary<string, string> values = new Dictionary<string, string>();
            // A short line gives an empty dictionary rather than an exception. For example, the
            // Category definition has 4 columns, so "1,A" (2 cells) yields no keys at all.
            if (cells.Count < columns.Length)
            {
                return values;
            }
            // Values are matched to names by position only. When no repeat names are given, cells
            // beyond columns.Length are dropped.
            for (int i = 0; i < columns.Length; i++)
            {
                values[columns[i]] = cells[i];
            }
            if (repeatedColumns.Length > 0)
            {
                // Worked example with 6 defined columns, repeat names {A, B} and 11 cells: extra =
                // 5 and groups = (5 + 1) / 2 = 3. Keys A1, B1, A2, B2 and A3 get cells 6 to 10,
                // and B3 is set to empty because n = 5 is not less than extra. With extra = 0,
                // groups is 0 and nothing is added. Repeat names must not end in a digit, because
                // GroupingDataByPrefix strips every trailing digit to find the number.
                int extra = cells.Count - columns.Length;
                int groups = (extra + repeatedColumns.Length - 1) / repeatedColumns.Length;
                for (int n = 0; n < groups * repeatedColumns.Length; n++)
                {
                    // 最後の組で足りない列は空文字列
                    values[repeatedColumns[n % repeatedColumns.Length] + (n / repeatedColumns.Length + 1)] = n < extra ? cells[columns.Length + n] : string.Empty;
                }
            }
            return values;
        }

        /// <summary>
        /// 名前が prefix で始まり番号で終わる値を、番号ごとの組（番号を除いた名前と値）にまとめて番号順に返します。
        /// excluded が true を返す組は除きます。
        /// </summary>
        internal static IEnumerable<Dictionary<string, string>> GroupingDataByPrefix(Dictionary<string, string> values, string prefix, Func<Dictionary<string, string>, bool> excluded = null)
        {
            // A SortedDictionary returns the groups in numeric order (2 before 10), whatever order
            // the keys come out of the Dictionary.
            SortedDictionary<int, Dictionary<string, string>> groups = new SortedDictionary<int, Dictionary<string, string>>();
            foreach (KeyValuePair<string, string> pair in values)
            {
                if (!pair.Key.StartsWith(prefix))
                {
                    continue;
                }
                // Splits the key into name and number. For example, "A12" gives name "A" and
                // number 12; a key with no trailing digits is skipped.
                string name = pair.Key.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
                if (name.Length == pair.Key.Length)
                {
                    continue;
                }
                // A digit run too large for int makes int.Parse throw OverflowException.
                int number = int.Parse(pair.Key.Substring(name.Length));
                Dictionary<string, string> group;
                if (!groups.TryGetValue(number, out group))
                {
                    group = new Dictionary<string, string>();
                    groups.Add(number, group);
                }
                group[name] = pair.Value;
            }
            // The excluded filter sees each fully collected group. ToList makes the result a fixed
            // list, so excluded runs only once per group.
            return groups.Values.Where(group => excluded == null || !excluded(group)).ToList();
        }

        /// <summary>
        /// Toggles quoted on every '"' and still appends the quote, so quotes stay in the cell
        /// text. Commas inside quotes do not split. For example, a,"b,c",d gives [a, "b,c", d],
        /// quotes included. A doubled "" toggles twice and keeps both characters. The last cell is
        /// always added, so an empty line gives one empty cell and a trailing comma gives an extra
        /// empty cell.
        /// </summary>
        private static List<string> Split(string line)
        {
            List<string> cells = new List<string>();
            StringBuilder cell = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"')
                {
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    cells.Add(cell.ToString());
                    // Resets the builder so it can be reused for the next cell.
                    cell.Length = 0;
                    continue;
                }
                cell.Append(c);
            }
            cells.Add(cell.ToString());
            return cells;
        }
    }

    /// <summary>
    /// CSV の列定義です。
    /// </summary>
    internal sealed class DataDefinition
    {
        internal DataDefinition(string title, params string[] columns)
            : this(title, columns, new string[0])
        {
        }

        internal DataDefinition(string title, string[] columns, params string[] additionalColumns)
        {
            Title = title;
            // Builds a new array, so the shared column arrays above are never modified when extra
            // columns are appended.
            Columns = columns.Concat(additionalColumns).ToArray();
        }

        /// <summary>表題（お知らせの先頭に付けます）</summary>
        internal string Title { get; private set; }

        /// <summary>列名</summary>
        internal string[] Columns { get; private set; }

        /// <summary>ヘッダ行（列名をカンマでつないだもの）</summary>
        internal string Format
        {
            // Rebuilt on each call. None of the column names contains a comma, so a header line
            // written from this splits back into the same names.
            get { return string.Join(",", Columns); }
        }
    }
}
