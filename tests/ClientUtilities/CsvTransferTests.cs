/*
 * Tests 011's CSV transfer end to end against a real database. Each test seeds rows under three
 * meet numbers and under master codes in the 99xx range. It then runs CSVDataAccess.Output or
 * Input and compares the written file, or the resulting table rows, with what it expects. The
 * constructor connects, imports the code maps, makes a temp folder, clears leftovers with Clean
 * and inserts the seed; Dispose clears the same keys again and removes the folder. Both Output and
 * Input return their notices as a string array, and an empty array means the run reported nothing.
 * All setup and reading goes through the nested Sql class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MiteVio.DRADEBEX.ClientUtilities.CSV;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using Xunit;
using ZaldaNorTests;

namespace Tests.ClientUtilities
{
    /// <summary>
    /// The code tables are process-wide (GenericCodeMap.Import replaces them all), so these tests run alone,
    /// after the parallel ones.
    /// </summary>
    [CollectionDefinition("ClientUtilities CSV", DisableParallelization = true)]
    public class CsvTransferCollection
    {
    }

    /// <summary>
    /// 011 CSV import and export through CSVDataAccess against the SQL Server stand-in (schema of Database/ loaded;
    /// connection from SYVORIA_DB_SERVER / SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD, by default this
    /// machine). The imports commit, so each test deletes the rows of its meets and masters before and after.
    /// </summary>
    [Collection("ClientUtilities CSV")]
    public class CsvTransferTests : IDisposable
    {
        /// <summary>
        /// Source holds the seeded meet that exports read from. Target starts with only its
        /// TBL_TAIKAI row, so an import into it can be compared row for row with Source. Refusal is
        /// used only by the malformed-line test, so its rows can be counted on their own.
        /// </summary>
        private const int Source = 9801;
        private const int Target = 9802;
        private const int Refusal = 9803;
        /// <summary>
        /// Exported files are read back, and hand-made files are written, in this encoding. The
        /// Japanese headers and names in the expected lines are compared as decoded with it.
        /// </summary>
        private static readonly Encoding ShiftJis = Encoding.GetEncoding("shift-jis");

        /// <summary>
        /// A new GUID (without hyphens) per test instance, so no two tests share files. The folder
        /// is created in the constructor and deleted with its contents in Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "clientutilities-" + Guid.NewGuid().ToString("N"));

        /// <summary>One SQL statement for setting up and reading rows, run through the client like the program's own queries.</summary>
        private sealed class Sql : QueryEvaluator<NoParameters, Sql.Row>
        {
            /// <summary>
            /// Empty on purpose: results are read from ResultSet's first DataTable, not from mapped
            /// objects.
            /// </summary>
            public sealed class Row { }
            private readonly string statement;
            private Sql(string statement) { this.statement = statement; }
            protected override string Statement { get { return statement; } }
            /// <summary>
            /// Only statements that begin with the exact text SELECT are run as returning rows.
            /// INSERT and DELETE run without a result set, and a lower-case select would not yield
            /// rows.
            /// </summary>
            protected override bool YieldsRows { get { return statement.StartsWith("SELECT"); } }

            public static void Run(params string[] statements)
            {
                // Statements run one at a time, in the order given; each one is a separate
                // Evaluate call.
                foreach (string statement in statements) DataAccessClient.Evaluate(new Sql(statement));
            }

            /// <summary>The rows as text, without the TAIKAINO column, so that two meets can be compared.</summary>
            public static List<string> Rows(string statement)
            {
                // Rows reads only the first table of the result. Each row becomes its non-TAIKAINO
                // values joined with "|". NULL is written as the word NULL, and any other value
                // goes through Convert.ToString. For example, columns TAIKAINO, KYOGINO, KIROKUB
                // holding (9801, 1, null) give "1|NULL". Equal lists therefore mean equal rows
                // across two meets.
                Sql sql = new Sql(statement);
                DataAccessClient.Evaluate(sql);
                DataTable table = sql.ResultSet.Tables[0];
                return table.Rows.Cast<DataRow>()
                    .Select(row => string.Join("|", table.Columns.Cast<DataColumn>()
                        .Where(column => !column.ColumnName.Equals("TAIKAINO", StringComparison.OrdinalIgnoreCase))
                        .Select(column => row.IsNull(column) ? "NULL" : Convert.ToString(row[column]))))
                    .ToList();
            }
        }

        /// <summary>
        /// These are the tables keyed by TAIKAINO that Clean empties for the three test meets. The
        /// full import test compares every one of them except TBL_TAIKAI between Source and Target.
        /// </summary>
        private static readonly string[] MeetTables = {
            "TBL_KYOGI", "TBL_KYOGI_EXTE", "TBL_SYOZOKU", "TBL_SYOZOKU_EXTE", "TBL_KYOGISYA", "TBL_KYOGISYA_EXTE",
            "TBL_SANKAKYOGI", "TBL_SANKAKYOGI_EXTE", "TBL_TEAM", "TBL_REKIDAI", "TBL_REKIDAI_LAP", "TBL_REKIDAI_KONSEI", "TBL_TAIKAI" };

        public CsvTransferTests()
        {
            // The connection must exist before anything else runs, because Clean and every insert
            // go through DataAccessClient.
            TestDatabase.Connect();

            // the code tables the program reads at start (Settings/FixedConfiguration.xml)
            TestDatabase.ImportCodeMaps();

            // Clean runs before the inserts, so rows left behind by an interrupted earlier run
            // cannot collide with the fixed keys used below.
            Directory.CreateDirectory(folder);
            Clean();
            // The shared masters: three events, one class, two grounds and three comments. Only
            // ground 9951 gets an English row, so the grounds export shows an empty English field
            // for 9952.
            Sql.Run(
                "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKANA, KONSEIFLG, KONSEISYUMOKUSUU, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, BIKOU) VALUES (9901, N'100m', N'ヒャクメートル', 0, 0, 1, 1, 1, N'')",
                "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKANA, KONSEIFLG, KONSEISYUMOKUSUU, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, BIKOU) VALUES (9902, N'4x100mR', N'ヨンケイ', 0, 0, 1, 5, 2, N'')",
                "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKANA, KONSEIFLG, KONSEISYUMOKUSUU, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, BIKOU) VALUES (9903, N'走幅跳', N'ハシリハバトビ', 0, 0, 3, 10, 3, N'')",
                "INSERT INTO TBL_SYUBETU (SYUBETUNO, SYUBETUMEI, SYUBETUKANA, PRINTNO) VALUES (9911, N'一般', N'イッパン', 1)",
                "INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI, SYOZOKUTIKANA, PRINTNO) VALUES (9951, N'東京', N'トウキョウ', 1)",
                "INSERT INTO TBL_SYOZOKUTI (SYOZOKUTINO, SYOZOKUTIMEI, SYOZOKUTIKANA, PRINTNO) VALUES (9952, N'大阪', N'オオサカ', 2)",
                "INSERT INTO TBL_SYOZOKUTI_EXTE (SYOZOKUTINO, SYOZOKUTIMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (9951, 'Tokyo', 0, 0, 0, 0, 0, 0, '', '', '')",
                "INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO) VALUES (9961, 'DNS', '0', 0, N'欠場', 1), (9962, 'DNF', '1', 0, N'途中棄権', 2), (9963, 'NM', '2', 1, N'記録なし', 3)");
            // Each meet needs its own TBL_TAIKAI row before the imports write competitions,
            // athletes or records under its number.
            foreach (int meet in new[] { Source, Target, Refusal })
            {
                Sql.Run("INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, TAIKAIFLG) VALUES (" + meet + ", N'CSV試験', 0)");
            }
            // Source's content is three competitions, affiliation 1, athletes 101 and 102 with
            // their entries, and team 201. The team is stored as a TBL_KYOGISYA row with
            // KYOGISYAFLG 1 and its members 101 and 102 are listed in TBL_TEAM. The team's English
            // name 'Tokyo, A' holds a comma, so the export has to quote it.
            Sql.Run(
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFLG) VALUES (9801, 1, 9901, 9911, 1, N'一般男子100m', N'イッパンダンシ', N'一般男子100m', 10.5, NULL, 2, 0, 0)",
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFLG) VALUES (9801, 2, 9902, 9911, 1, N'一般男子4x100mR', N'ヨンケイ', N'一般男子4x100mR', NULL, NULL, 2, 0, 0)",
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFLG) VALUES (9801, 3, 9903, 9911, 1, N'一般男子走幅跳', N'ハシリハバトビ', N'一般男子走幅跳', 750, NULL, 2, 0, 0)",
                "INSERT INTO TBL_KYOGI_EXTE (TAIKAINO, KYOGINO, KYOGIMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (9801, 1, 'Men 100m', 0, 0, 0, 0, 0, 0, '', '', '')",
                "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU, SYOZOKUSEISIKI) VALUES (9801, 1, 9951, N'東京陸協', N'トウキョウリッキョウ', N'東京', N'東京陸上競技協会')",
                "INSERT INTO TBL_SYOZOKU_EXTE (TAIKAINO, SYOZOKUNO, SYOZOKUMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (9801, 1, 'Tokyo AA', 0, 0, 0, 0, 0, 0, '', '', '')",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, SYOZOKUNO2, KYOGISYAMEI, KYOGISYAKANA, KYOGISYARYAKU, KYOGISYASEISIKI, RIKUREN, KOJINSYOZOKUTIMEI, GAKUNEN, SEINEN, GAPPI, SEIBETU, KYOGISYAFLG) VALUES (9801, 101, N'101', 0, 1, NULL, N'山田太郎', N'ヤマダタロウ', N'山田', NULL, N'R101', N'東京', N'3', N'2005', N'0415', 1, 0)",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, SYOZOKUNO2, KYOGISYAMEI, KYOGISYAKANA, KYOGISYARYAKU, KYOGISYASEISIKI, RIKUREN, KOJINSYOZOKUTIMEI, GAKUNEN, SEINEN, GAPPI, SEIBETU, KYOGISYAFLG) VALUES (9801, 102, N'102', 0, 1, NULL, N'鈴木次郎', N'スズキジロウ', N'鈴木', NULL, N'R102', N'東京', N'2', N'2006', N'1201', 1, 0)",
                "INSERT INTO TBL_KYOGISYA_EXTE (TAIKAINO, KYOGISYANO, KYOGISYAMEI_E, COUNTRY, KOJINSYOZOKUTIMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (9801, 101, 'Taro YAMADA', 'JPN', '', 0, 0, 0, 0, 0, 0, '', '', '')",
                "INSERT INTO TBL_KYOGISYA_EXTE (TAIKAINO, KYOGISYANO, KYOGISYAMEI_E, COUNTRY, KOJINSYOZOKUTIMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (9801, 102, 'Jiro SUZUKI', 'USA', '', 0, 0, 0, 0, 0, 0, '', '', '')",
                "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (9801, 101, 1, 10.5, 0, 2)",
                "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (9801, 102, 1, 12.34, 1, 1)",
                "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (9801, 101, 3, 730, 0, 2)",
                "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, SYOZOKUNO2, KYOGISYAMEI, KYOGISYAKANA, KYOGISYARYAKU, KYOGISYASEISIKI, RIKUREN, KOJINSYOZOKUTIMEI, GAKUNEN, SEINEN, GAPPI, SEIBETU, KYOGISYAFLG) VALUES (9801, 201, N'', NULL, 1, NULL, N'東京A', N'トウキョウエー', N'東京A', N'東京陸協A', N'', N'東京', N'', N'', N'', NULL, 1)",
                "INSERT INTO TBL_KYOGISYA_EXTE (TAIKAINO, KYOGISYANO, KYOGISYAMEI_E, COUNTRY, KOJINSYOZOKUTIMEI_E, EXTEND1, EXTEND2, EXTEND3, EXTEND4, EXTEND5, EXTEND6, EXTEND7, EXTEND8, EXTEND9) VALUES (9801, 201, 'Tokyo, A', 'JPN', '', 0, 0, 0, 0, 0, 0, '', '', '')",
                "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (9801, 201, 2, 45.12, 0, 2)",
                "INSERT INTO TBL_TEAM (TAIKAINO, TEAMNO, ID, KYOGISYANO) VALUES (9801, 201, 1, 101)",
                "INSERT INTO TBL_TEAM (TAIKAINO, TEAMNO, ID, KYOGISYANO) VALUES (9801, 201, 2, 102)");
        }

        public void Dispose()
        {
            // The same keys are cleared after the test, since the imports commit and would
            // otherwise stay in the database.
            Clean();
            Directory.Delete(folder, true);
        }

        // The header of an athlete file: the athlete's columns, then the given columns of each of the five events.
        private static string AthleteHeader(params string[] eventColumns)
        {
            // Builds the fixed athlete columns and then, for entries 1 to 5 in turn, every given
            // column with the entry number appended. For example, ("競技コード", "自己記録") adds
            // ",参加競技-競技コード1,参加競技-自己記録1" and so on through 5, which is ten columns in all.
            return "競技者NO,ナンバー,ナンバー2,所属コード1,所属コード2,競技者名,競技者名カナ,競技者名略称,性別,学年,生年,月日,個人所属地名,陸連コード,競技者名英字,国籍"
                + string.Concat(Enumerable.Range(1, 5).SelectMany(i => eventColumns.Select(c => ",参加競技-" + c + i)));
        }

        private static void Clean()
        {
            // Deletes from each meet table for all three meet numbers at once.
            foreach (string table in MeetTables)
            {
                Sql.Run("DELETE FROM " + table + " WHERE TAIKAINO IN (" + Source + ", " + Target + ", " + Refusal + ")");
            }
            // The master lists also include 9904, 9905, 9971 and 9972, which only the
            // successive-records test inserts, so its extras are removed whichever test ran.
            Sql.Run(
                "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO IN (9901, 9902, 9903, 9904, 9905)",
                "DELETE FROM TBL_LAP_MASTER WHERE LAPNO IN (9971, 9972)",
                "DELETE FROM TBL_COMMENT WHERE COMMENTNO IN (9961, 9962, 9963)",
                "DELETE FROM TBL_SYUBETU WHERE SYUBETUNO = 9911",
                "DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO IN (9951, 9952)",
                "DELETE FROM TBL_SYOZOKUTI_EXTE WHERE SYOZOKUTINO IN (9951, 9952)");
        }

        /// <summary>
        /// Writes the file into the test folder and asserts that Output returned no notices. It
        /// returns the path so a test can read the file or feed it to Input. Meet 0 is passed for
        /// the master exports.
        /// </summary>
        private string Export(DataKind kind, int meet, string name)
        {
            string path = Path.Combine(folder, name);
            Assert.Empty(CSVDataAccess.Output(new ContextData(kind, meet, path)));
            return path;
        }

        [Fact]
        public void Export_WritesTheRowsOfTheMeet()
        {
            // The _English kinds write the trailing English-name columns, for example 競技名英字 and
            // 国籍, after the older columns.
            string[] events = File.ReadAllLines(Export(DataKind.AthleticEvent_English, Source, "events.csv"), ShiftJis);
            string[] belongings = File.ReadAllLines(Export(DataKind.Belonging_English, Source, "belongings.csv"), ShiftJis);
            string[] athletes = File.ReadAllLines(Export(DataKind.Athletes_English, Source, "athletes.csv"), ShiftJis);
            string[] teams = File.ReadAllLines(Export(DataKind.Team_English, Source, "teams.csv"), ShiftJis);
            string[] grounds = File.ReadAllLines(Export(DataKind.BelongingGround_English, 0, "grounds.csv"), ShiftJis);

            // The written mark follows the event: KIROKUA 10.5 for the 100m comes out as "10.500",
            // while 750 for the long jump comes out as "7m50". Competitions without an _EXTE row
            // end with an empty English name.
            Assert.Equal(new[] {
                "競技コード,種目コード,種別コード,性別コード,競技名,競技名カナ,競技名正式名称,標準記録A,標準記録B,記録FLGA,記録FLGB,競技名英字",
                "1,9901,9911,1,一般男子100m,イッパンダンシ,一般男子100m,10.500,,2,0,Men 100m",
                "2,9902,9911,1,一般男子4x100mR,ヨンケイ,一般男子4x100mR,,,2,0,",
                "3,9903,9911,1,一般男子走幅跳,ハシリハバトビ,一般男子走幅跳,7m50,,2,0," }, events);
            Assert.Equal(new[] {
                "所属コード,所属地コード,所属名,所属名カナ,所属名略称,所属名正式名称,所属名英字",
                "1,9951,東京陸協,トウキョウリッキョウ,東京,東京陸上競技協会,Tokyo AA" }, belongings);
            // the entered events follow the athlete's own columns, one group of four per entry; a field mark as "7m30"
            Assert.Equal(3, athletes.Length);
            Assert.StartsWith("競技者NO,ナンバー,ナンバー2,所属コード1,所属コード2,競技者名,競技者名カナ,競技者名略称,性別,学年,生年,月日,個人所属地名,陸連コード,競技者名英字,国籍,参加競技-競技コード1,参加競技-自己記録1,", athletes[0]);
            // Athlete 101 has two entries: event 1 (10.500, open 0, flag 2) and event 3, whose 730
            // is written as 7m30. Athlete 102 has one entry, and the line stops after that group
            // instead of filling out the five groups of the header.
            Assert.Equal("101,101,0,1,,山田太郎,ヤマダタロウ,山田,1,3,2005,0415,東京,R101,Taro YAMADA,JPN,1,10.500,0,2,3,7m30,0,2", athletes[1]);
            Assert.Equal("102,102,0,1,,鈴木次郎,スズキジロウ,鈴木,1,2,2006,1201,東京,R102,Jiro SUZUKI,USA,1,12.340,1,1", athletes[2]);
            // one line per member; the English team name holds a comma and is quoted
            Assert.Equal(new[] {
                "チームNO,チーム名,チーム名カナ,チーム名略称,チーム名正式名称,所属コード,ID,競技者NO,競技者名,参加競技-競技コード,参加競技-オープン参加FLG,参加競技-記録FLG,参加競技-自己記録,チーム名英字,国籍",
                "201,東京A,トウキョウエー,東京A,東京陸協A,1,1,101,山田太郎,2,0,2,45.120,\"Tokyo, A\",JPN",
                "201,東京A,トウキョウエー,東京A,東京陸協A,1,2,102,鈴木次郎,2,0,2,45.120,\"Tokyo, A\",JPN" }, teams);
            // The grounds export covers every ground in the database, not only the seeded ones.
            // That is why only the header is checked exactly and the two seeded lines by Contains.
            Assert.Equal("所属地コード,所属地名,所属地名カナ,出力順,所属地名英字", grounds[0]);
            Assert.Contains("9951,東京,トウキョウ,1,Tokyo", grounds);
            Assert.Contains("9952,大阪,オオサカ,2,", grounds);
        }

        [Fact]
        public void Import_IntoAnEmptyMeet_RecreatesTheRows()
        {
            // The four files come from Source and are imported unchanged into Target, so a
            // lossless round trip leaves both meets with the same rows.
            string events = Export(DataKind.AthleticEvent_English, Source, "events.csv");
            string belongings = Export(DataKind.Belonging_English, Source, "belongings.csv");
            string athletes = Export(DataKind.Athletes_English, Source, "athletes.csv");
            string teams = Export(DataKind.Team_English, Source, "teams.csv");

            // events and belongings first: the athlete and team lines are checked against them
            Assert.Empty(CSVDataAccess.Input(new ContextData(DataKind.AthleticEvent, Target, events)));
            Assert.Empty(CSVDataAccess.Input(new ContextData(DataKind.Belonging, Target, belongings)));
            Assert.Empty(CSVDataAccess.Input(new ContextData(DataKind.Athletes, Target, athletes)));
            Assert.Empty(CSVDataAccess.Input(new ContextData(DataKind.Team, Target, teams)));

            // Rows are ordered by their second and third columns and compared without TAIKAINO.
            // Equal lists mean that every row of Source came back under Target with the same
            // values.
            foreach (string table in MeetTables.Where(table => table != "TBL_TAIKAI"))
            {
                string select = "SELECT * FROM " + table + " WHERE TAIKAINO = {0} ORDER BY 2, 3";
                List<string> expected = Sql.Rows(string.Format(select, Source));
                Assert.Equal(expected, Sql.Rows(string.Format(select, Target)));
            }
            // Team 201's extension row comes back with the comma in "Tokyo, A" intact, and its
            // remaining fields match the zeros and empty strings that were seeded.
            Assert.Equal(new[] { "201|Tokyo, A|JPN||0|0|0|0.000|0.000|0.000|||" },
                Sql.Rows("SELECT * FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = " + Target + " AND KYOGISYANO = 201"));
        }

        [Fact]
        public void Import_OfMasters_RecreatesTheirRows()
        {
            // Both masters are exported and their expected rows read before the seeded rows are
            // deleted. Input must then recreate the rows exactly from the files.
            string grounds = Export(DataKind.BelongingGround_English, 0, "grounds.csv");
            string comments = Export(DataKind.Comment, 0, "comments.csv");
            const string commentSelect = "SELECT COMMENTNO, COMMENTRYAKU, BUNRUI, UTIWAKE, COMMENTMEI, PRINTNO FROM TBL_COMMENT WHERE COMMENTNO IN (9961, 9962, 9963) ORDER BY 1";
            List<string> expectedComments = Sql.Rows(commentSelect);
            Sql.Run("DELETE FROM TBL_COMMENT WHERE COMMENTNO IN (9961, 9962, 9963)");
            // The LEFT JOIN keeps ground 9952, which has no English row, and reads its English
            // name as NULL.
            const string select = "SELECT T.SYOZOKUTINO, T.SYOZOKUTIMEI, T.SYOZOKUTIKANA, T.PRINTNO, E.SYOZOKUTIMEI_E FROM TBL_SYOZOKUTI T"
                + " LEFT JOIN TBL_SYOZOKUTI_EXTE E ON E.SYOZOKUTINO = T.SYOZOKUTINO WHERE T.SYOZOKUTINO IN (9951, 9952) ORDER BY 1";
            List<string> expected = Sql.Rows(select);
            Sql.Run("DELETE FROM TBL_SYOZOKUTI WHERE SYOZOKUTINO IN (9951, 9952)", "DELETE FROM TBL_SYOZOKUTI_EXTE WHERE SYOZOKUTINO IN (9951, 9952)");

            Assert.Empty(CSVDataAccess.Input(new ContextData(DataKind.BelongingGround, 0, grounds)));
            // 分類 0 to 2 are all codes of the comment classification
            Assert.Empty(CSVDataAccess.Input(new ContextData(DataKind.Comment, 0, comments)));

            // This pins what the export started from. Comparing with the rows read after the
            // import then shows that 9952 comes back without an English row, not with an empty
            // one.
            Assert.Equal(new[] { "9951|東京|トウキョウ|1|Tokyo", "9952|大阪|オオサカ|2|NULL" }, expected);
            Assert.Equal(expected, Sql.Rows(select));
            // The comment rows must come back with their short names, classification, breakdown
            // and print order unchanged.
            Assert.Equal(new[] { "9961|DNS|0|0|欠場|1", "9962|DNF|1|0|途中棄権|2", "9963|NM|2|1|記録なし|3" }, expectedComments);
            Assert.Equal(expectedComments, Sql.Rows(commentSelect));
        }

        [Fact]
        public void Import_OfSuccessiveRecords_RecreatesEveryMark()
        {
            // These masters, competitions, laps and combined-event parts exist only in this test;
            // Clean's lists include their codes. The record rows use comment 9961, which is seeded
            // in the constructor.
            Sql.Run(
                "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKANA, KONSEIFLG, KONSEISYUMOKUSUU, KIROKUKUBUN, SYUMOKUKUBUN, PRINTNO, BIKOU) VALUES (9904, N'800m', N'ハッピャクメートル', 0, 0, 5, 3, 4, N''), (9905, N'七種競技', N'ナナシュキョウギ', 1, 7, 4, 8, 5, N'')",
                "INSERT INTO TBL_LAP_MASTER (LAPNO, LAPMEI, LAPKANA, KUBUNFLG, PRINTNO, BIKOU) VALUES (9971, N'400m', N'', 0, 1, N''), (9972, N'800m', N'', 0, 2, N'')",
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFLG) VALUES (9801, 4, 9904, 9911, 1, N'一般男子800m', N'', N'', NULL, NULL, 2, 0, 0), (9801, 5, 9905, 9911, 2, N'一般女子七種競技', N'', N'', NULL, NULL, 2, 0, 0)",
                // a sprint, a field event in centimetres, a time over a minute (800m in 1/100 s, with laps), the combined event's score and one of its parts (サブNO)
                "INSERT INTO TBL_REKIDAI (TAIKAINO, REKIDAINO, KYOGINO, SABUNO, KIROKU, SENSYUMEI, SYOZOKUMEI, HIDUKE, SOKUTEI, KOJINSYOZOKUTIMEI, COMMENTNO) VALUES"
                    + " (9801, 1, 1, 0, 10.47, N'山田太郎', N'東京陸協', '20250503', 2, N'東京', 9961), (9801, 2, 3, 0, 730, N'山田太郎', N'東京陸協', '20250503', 0, N'東京', 9961),"
                    + " (9801, 3, 4, 0, 109.85, N'鈴木次郎', N'東京陸協', '20250504', 2, N'東京', 9961), (9801, 4, 5, 0, 5800, N'佐藤花子', N'東京陸協', '20250504', 0, N'東京', 9961),"
                    + " (9801, 5, 5, 9903, 612, N'佐藤花子', N'東京陸協', '20250504', 0, N'東京', 9961)",
                "INSERT INTO TBL_REKIDAI_LAP (TAIKAINO, REKIDAINO, ID, LAPNO, KIROKU, SOKUTEI) VALUES (9801, 3, 1, 9971, 54.2, 2), (9801, 3, 2, 9972, 109.85, 2)",
                "INSERT INTO TBL_REKIDAI_KONSEI (TAIKAINO, REKIDAINO, ID, SYUMOKUNO, KIROKU, SOKUTEI) VALUES (9801, 4, 1, 9903, 612, 0), (9801, 4, 2, 9904, 135.3, 2)");
            // Target gets the same competitions first, through the events import, before the
            // records are imported under it.
            string events = Export(DataKind.AthleticEvent_English, Source, "events.csv");
            Assert.Empty(CSVDataAccess.Input(new ContextData(DataKind.AthleticEvent, Target, events)));

            // the export tells the three files written, the import asks whether to go on (yes)
            ManagerScreen.Answering(() => Export(DataKind.SuccessiveRecord, Source, "meet1.csv"), ManagerScreen.Press(DialogResult.OK));
            // ManagerScreen.Answering runs the call while answering the message box with the given
            // button. Input is given only the _REKIDAI file derived from the export name
            // meet1.csv. The lap and combined tables matching below shows that the import also
            // read the companion files.
            ManagerScreen.Answering(() => Assert.Empty(CSVDataAccess.Input(new ContextData(DataKind.SuccessiveRecord, Target, Path.Combine(folder, "meet1_REKIDAI.csv")))), ManagerScreen.Press(DialogResult.Yes));

            foreach (string table in new[] { "TBL_REKIDAI", "TBL_REKIDAI_LAP", "TBL_REKIDAI_KONSEI" })
            {
                string select = "SELECT * FROM " + table + " WHERE TAIKAINO = {0} ORDER BY 2, 3";
                // Rows of all three record tables must match Source's, ignoring TAIKAINO,
                // including the lap splits and the combined-event parts.
                Assert.Equal(Sql.Rows(string.Format(select, Source)), Sql.Rows(string.Format(select, Target)));
            }
        }

        [Fact]
        public void Import_WithPbSb_StoresAnEntryWhosePbAndSbFlagsAreEmptyAsZero()
        {
            // Target needs competition 1 and affiliation 1 so that the line's 競技コード and 所属コード1
            // values are registered codes.
            Sql.Run(
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFLG) VALUES (9802, 1, 9901, 9911, 1, N'100m', N'', N'', NULL, NULL, 2, 0, 0)",
                "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU, SYOZOKUSEISIKI) VALUES (9802, 1, 9951, N'東京陸協', N'', N'', N'')");
            // With PB/SB in use, each entry has eight columns: the usual four, then the PB mark
            // and its flag, then the SB mark and its flag.
            string header = AthleteHeader("競技コード", "自己記録", "オープン参加FLG", "記録FLG", "PB記録", "記録FLG_PB", "SB記録", "記録FLG_SB");
            string path = Path.Combine(folder, "athletes.csv");
            // The PB (10.80) and SB (10.90) marks are given, but both flag fields are left empty;
            // the final comma is the empty SB flag.
            File.WriteAllLines(path, new[] {
                header,
                "301,301,,1,,佐藤一郎,サトウイチロウ,佐藤,1,1,2004,0101,東京,,Ichiro SATO,JPN,1,11.00,0,2,10.80,,10.90," }, ShiftJis);

            string[] notices;
            // UsePbSb is switched on only around the Input. The finally puts it back to "0" even
            // if Input throws, so later tests read the setting as off.
            PrimaryGears.MissionSettings.SetValue("PbSb", "UsePbSb", "1");
            try
            {
                notices = CSVDataAccess.Input(new ContextData(DataKind.Athletes_English, Target, path));
            }
            finally
            {
                PrimaryGears.MissionSettings.SetValue("PbSb", "UsePbSb", "0");
            }

            Assert.Empty(notices);
            // The marks are stored as 10.800 and 10.900, and both empty flags are stored as 0.
            Assert.Equal(new[] { "1|301|10.800|0|10.900|0" },
                Sql.Rows("SELECT KYOGINO, KYOGISYANO, PERSONALBESTKIROKU, KIROKUFLG_PB, SEASONBESTKIROKU, KIROKUFLG_SB FROM TBL_SANKAKYOGI_EXTE WHERE TAIKAINO = 9802"));
        }

        [Fact]
        public void Import_RefusesMalformedLines_ReportingThemAndWritingNothingOfThem()
        {
            // Refusal has only competition 1 and affiliation 1, which the lines below are checked
            // against.
            Sql.Run(
                "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, SYUBETUNO, SEIBETUNO, KYOGIMEI, KYOGIKANA, KYOGISEISIKI, KIROKUA, KIROKUB, KIROKUFLGA, KIROKUFLGB, GATTAIFLG) VALUES (9803, 1, 9901, 9911, 1, N'100m', N'', N'', NULL, NULL, 2, 0, 0)",
                "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, SYOZOKUKANA, SYOZOKURYAKU, SYOZOKUSEISIKI) VALUES (9803, 1, 9951, N'東京陸協', N'', N'', N'')");
            string header = AthleteHeader("競技コード", "自己記録", "オープン参加FLG", "記録FLG");
            string path = Path.Combine(folder, "athletes.csv");
            File.WriteAllLines(path, new[] {
                header,
                "301,301,,1,,佐藤一郎,サトウイチロウ,佐藤,1,1,2004,0101,東京,,Ichiro SATO,JPN,1,11.00,0,2",
                "302,302,,1,,高橋二郎,タカハシジロウ,高橋,1,1,2004,0202,東京,,Jiro TAKAHASHI,JPN,99,11.00,0,2",
                "303,303,,1,,田中三郎,タナカサブロウ,田中,1,1,2004,1332,東京,,Saburo TANAKA,JPN,1,11.00,0,2" }, ShiftJis);

            string[] notices = CSVDataAccess.Input(new ContextData(DataKind.Athletes_English, Refusal, path));

            Assert.Equal(new[] {
                "競技者情報： 3行目の「参加競技-競技コード1」は未登録のコード値が使用されています。",
                "競技者情報： 4行目の「月日」に誤った日時の値が存在します。" }, notices);
            // Only 301 appears in the athlete, entry and extension tables. The refused lines write
            // none of their rows, while the valid line is still committed.
            Assert.Equal(new[] { "301" }, Sql.Rows("SELECT KYOGISYANO FROM TBL_KYOGISYA WHERE TAIKAINO = 9803"));
            Assert.Equal(new[] { "301|1" }, Sql.Rows("SELECT KYOGISYANO, KYOGINO FROM TBL_SANKAKYOGI WHERE TAIKAINO = 9803"));
            Assert.Equal(new[] { "301" }, Sql.Rows("SELECT KYOGISYANO FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = 9803"));
        }

        [Fact]
        public void Import_OfARefusedTeamLine_KeepsTheTeamsMembers()
        {
            // team 201 of the source meet has members 101 and 102; the line names affiliation 9, which the meet lacks
            const string header = "チームNO,チーム名,チーム名カナ,チーム名略称,チーム名正式名称,所属コード,ID,競技者NO,競技者名,参加競技-競技コード,参加競技-オープン参加FLG,参加競技-記録FLG,参加競技-自己記録";
            // The line names affiliation 9, but Source only has affiliation 1, so the line must be
            // refused.
            const string line = "201,東京A,トウキョウエー,東京A,東京陸協A,9,1,101,山田太郎,2,0,2,45.120";
            string path = Path.Combine(folder, "teams.csv");
            // the English format, then the old one
            foreach (string[] lines in new[] { new[] { header + ",チーム名英字,国籍", line + ",Tokyo A,JPN" }, new[] { header, line } })
            {
                // The same file is overwritten for each format. The old format is the English one
                // without its last two columns.
                File.WriteAllLines(path, lines, ShiftJis);

                Assert.Equal(new[] { "チーム情報： 2行目の「所属コード」は未登録のコード値が使用されています。" },
                    CSVDataAccess.Input(new ContextData(DataKind.Team, Source, path)));
                // Team 201 still lists members 101 and 102 under IDs 1 and 2, so the refused line
                // neither replaced nor removed them.
                Assert.Equal(new[] { "201|1|101", "201|2|102" }, Sql.Rows("SELECT TEAMNO, ID, KYOGISYANO FROM TBL_TEAM WHERE TAIKAINO = 9801 ORDER BY ID"));
            }
        }
    }
}
