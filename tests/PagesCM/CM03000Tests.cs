using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using MiteVio.DRADEBEX.CM03000;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using Xunit;

namespace Tests.PagesCM
{
    /// <summary>
    /// Forms and the shared data pool are process-wide, so the CM page tests run alone.
    /// </summary>
    [CollectionDefinition("PagesCM", DisableParallelization = true)]
    public class PagesCMCollection
    {
    }

    /// <summary>
    /// Jobs of 005 CM03000 (high jump / pole vault results) against the SQL Server stand-in. The page reads its meet,
    /// event master, YC marks and heat when its host activates it (OnPageChanged); its writing methods have no
    /// callers in the first commit, so they are reached by reflection. The connection comes from SYVORIA_DB_SERVER /
    /// SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD; every test works inside TransactionHelper.Scope
    /// without a commit, so its rows are rolled back.
    /// </summary>
    [Collection("PagesCM")]
    public class CM03000Tests : IDisposable
    {
        private const int Taikai = 9301;

        private readonly CM03000 page = new CM03000();
        private readonly MN00900AndSomeData heat = new MN00900AndSomeData { KYOGINO = 31, SUBNO = 0, ROUNDNO = 1, KUMINO = 1 };

        public CM03000Tests()
        {
            TestDatabase.Connect();
            CompetitionBundler.Current.Update("跳躍試験", "競技場", Taikai, 1, "20260501", "20260502");
            Activate();
        }

        public void Dispose()
        {
            CompetitionBundler.Current.Invalidate();
        }

        /// <summary>
        /// Activates the page as its host does, with the heat its owner (MN00900) hands over as shared data "DATA".
        /// </summary>
        private void Activate()
        {
            SharedDataPool.GetSharedData("MN00900", "CM03000").Volatilly.SetValue("DATA", heat);
            FieldInfo hosts = typeof(PrimaryGears).GetField("pageHosts", BindingFlags.NonPublic | BindingFlags.Static);
            object saved = hosts.GetValue(null);
            hosts.SetValue(null, new Stack<IPageHost>(new IPageHost[] { new VirtualPageGuide(page) }));
            try
            {
                page.OnPageChanged(new PageChangedEventArgs(PageHostEvent.PageActivated, "MN00900"));
            }
            finally
            {
                hosts.SetValue(null, saved);
            }
        }

        private void Set(string field, object value)
        {
            typeof(CM03000).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, value);
        }

        private T Get<T>(string field)
        {
            return (T)typeof(CM03000).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
        }

        private object Call(string method, params object[] args)
        {
            try
            {
                return typeof(CM03000).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private static string Heat(string table) { return "DELETE FROM " + table + " WHERE TAIKAINO = " + Taikai; }

        /// <summary>
        /// Loading a heat gives one row per athlete with its comment abbreviations and its attempts per height
        /// (the judgement codes of each height, tagged with the athlete).
        /// </summary>
        [Fact]
        public void LoadHeat_ReadsAthletesCommentsAndAttempts()
        {
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run(Heat("TBL_LANE"), Heat("TBL_RESULT"), Heat("TBL_RESULT_SIGI"), "DELETE FROM TBL_COMMENT WHERE COMMENTNO IN (9301, 9302)",
                    "INSERT INTO TBL_COMMENT (COMMENTNO, COMMENTRYAKU) VALUES (9301, 'q'), (9302, 'r')",
                    "INSERT INTO TBL_LANE (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KYOGISYANO, SYUKKETU) VALUES (9301, 31, 0, 1, 1, 1, 501, 1), (9301, 31, 0, 1, 1, 2, 502, 1)",
                    "INSERT INTO TBL_RESULT (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, KIROKU, JYUNI, RCOMMENT) VALUES (9301, 31, 0, 1, 1, 2, 1.85, 1, '9302,x,9301')",
                    "INSERT INTO TBL_RESULT_SIGI (TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO, LANE, SIGINO, KIROKU, EXTEND1) VALUES (9301, 31, 0, 1, 1, 2, 1, 1.80, '1'), (9301, 31, 0, 1, 1, 2, 2, 1.85, '2,1')");

                Activate();

                List<CM03000DataUnit> list = Get<List<CM03000DataUnit>>("m_List");
                Assert.Equal(new[] { 501, 502 }, list.Select(d => d.KYOGISYANO));
                Assert.Equal(string.Empty, list[0].COMMENTRYAKU);
                Assert.Empty(list[0].SIGILIST);
                Assert.Equal("r,q", list[1].COMMENTRYAKU);
                Assert.Equal(1.85m, list[1].KIROKU);
                Assert.Equal(new[] { 1, 2 }, list[1].SIGILIST.Select(s => s.SIGINO));
                Assert.Equal(new[] { 2, 1 }, list[1].SIGILIST[1].SIGI);
                Assert.All(list[1].SIGILIST, s => Assert.Equal(502, s.KYOGISYANO));
            }
        }

        /// <summary>
        /// A new height starts as "0,0,0" with its order key padded to four digits; judging one athlete changes only
        /// that athlete, and raising the bar moves that height for every lane of the heat.
        /// </summary>
        [Fact]
        public void Attempts_AreRecordedJudgedAndTheBarMovesForAllLanes()
        {
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run(Heat("TBL_RESULT_SIGI"));
                Call("InsertResultSigi", 1, 7, 1.70m, string.Empty);
                Call("InsertResultSigi", 2, 7, 1.70m, string.Empty);

                Assert.Equal(1, Call("UpdateResultSigi", 1, 7, "1,0,0"));
                Assert.Equal(2, Call("UpdateResultSigiSigiti", 7, 1.75m));

                DataTable lane1 = ((DataSet)Call("GetShigiInf_DB", 1)).Tables[0];
                DataTable lane2 = ((DataSet)Call("GetShigiInf_DB", 2)).Tables[0];
                Assert.Equal("1,0,0", lane1.Rows[0]["EXTEND1"]);
                Assert.Equal("0,0,0", lane2.Rows[0]["EXTEND1"]);
                Assert.Equal("0007", lane2.Rows[0]["EXTEND3"]);
                Assert.Equal(1.75m, Convert.ToDecimal(lane1.Rows[0]["KIROKU"]));
                Assert.Equal(1.75m, Convert.ToDecimal(lane2.Rows[0]["KIROKU"]));
            }
        }

        /// <summary>
        /// A result is saved once per lane; its points land in the row only when a mark or points are given.
        /// </summary>
        [Fact]
        public void Result_IsSavedWithPointsOnlyWhenMarked()
        {
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run(Heat("TBL_RESULT"));
                Assert.False((bool)Call("IsExistResult", 3));

                Call("InsertResult", 3, new Dictionary<string, object> { { "JYUNI", 2 }, { "KIROKU", 1.80m }, { "TOKUTEN", 850 }, { "TOKUTEN_KIROKU", 1.80m } });
                Call("InsertResult", 4, new Dictionary<string, object> { { "JYUNI", 0 }, { "TOKUTEN", 0 }, { "TOKUTEN_KIROKU", 0m } });

                Assert.True((bool)Call("IsExistResult", 3));
                Assert.Equal(new[] { "850|1", "|" }, TestDatabase.Texts("SELECT ISNULL(EXTEND3, '') + '|' + ISNULL(EXTEND4, '') AS V FROM TBL_RESULT WHERE TAIKAINO = 9301 ORDER BY LANE"));
                Assert.Equal(1, Call("UpdateResultJyuni", 4, 5));
                Assert.Equal(new[] { "2", "5" }, TestDatabase.Texts("SELECT CAST(JYUNI AS VARCHAR(8)) AS V FROM TBL_RESULT WHERE TAIKAINO = 9301 ORDER BY LANE"));
            }
        }

        /// <summary>
        /// For a combined event (GATTAIFLG 2) a personal best is written to the event and to every event it combines.
        /// </summary>
        [Fact]
        public void PersonalBest_OfACombinedEventReachesEveryMemberEvent()
        {
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run(Heat("TBL_SANKAKYOGI_EXTE"), Heat("TBL_GATTAI"),
                    "INSERT INTO TBL_GATTAI (TAIKAINO, GATTAINO, KYOGINO) VALUES (9301, 31, 32), (9301, 31, 33)",
                    "INSERT INTO TBL_SANKAKYOGI_EXTE (TAIKAINO, KYOGINO, KYOGISYANO) VALUES (9301, 31, 501), (9301, 32, 501), (9301, 33, 501), (9301, 34, 501)");
                heat.GATTAIFLG = 2;

                Assert.Equal(3, Call("UpdatePersonalBest", 501, 1.90m, 1));

                Assert.Equal(new[] { "31:1.900", "32:1.900", "33:1.900", "34:" },
                    TestDatabase.Texts("SELECT CAST(KYOGINO AS VARCHAR(8)) + ':' + ISNULL(CAST(PERSONALBESTKIROKU AS VARCHAR(16)), '') AS V FROM TBL_SANKAKYOGI_EXTE WHERE TAIKAINO = 9301 ORDER BY KYOGINO"));
            }
        }

        /// <summary>
        /// The YC mark (EXTEND8) of an athlete is created, changed and read back into the page's list.
        /// </summary>
        [Fact]
        public void YCMark_IsStoredAndReadBack()
        {
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run(Heat("TBL_KYOGISYA_EXTE"));
                Assert.Equal(1, Call("InsertKyogisyaExte_extend8", 501, "Y"));
                Assert.Equal(1, Call("UpdateKyogisyaExte_extend8", 501, "YY"));

                Activate();

                YC_KyogisyaInfo info = Assert.Single(Get<List<YC_KyogisyaInfo>>("m_YC_KyogisyaInfoList"));
                Assert.Equal(501, info.KYOGISYANO);
                Assert.Equal("YY", info.EXTEND8);
                Assert.Equal(new[] { "JPN" }, TestDatabase.Texts("SELECT COUNTRY AS V FROM TBL_KYOGISYA_EXTE WHERE TAIKAINO = 9301"));
            }
        }

        /// <summary>
        /// The event master's remark "adjustment;participation" fills the two points labels.
        /// </summary>
        [Fact]
        public void PointsLabels_ComeFromTheEventMasterRemark()
        {
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run(Heat("TBL_KYOGI"), "DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO = 9301",
                    "INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, BIKOU) VALUES (9301, N'走高跳', '10;5')",
                    "INSERT INTO TBL_KYOGI (TAIKAINO, KYOGINO, SYUMOKUNO, KYOGIMEI) VALUES (9301, 31, 9301, N'男子走高跳')");

                Activate();

                Assert.Equal("10 点", Get<Label>("lblKagenchi").Text);
                Assert.Equal("5 点", Get<Label>("lblSankaten").Text);
            }
        }

        /// <summary>
        /// A message for the field scoreboard server goes out on its own connection as STX, Shift-JIS text, ETX.
        /// </summary>
        [Fact]
        public void FieldScoreboard_MessageIsFramedInShiftJis()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Task<byte[]> received = Task.Run(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    using (System.IO.MemoryStream buffer = new System.IO.MemoryStream())
                    {
                        client.GetStream().CopyTo(buffer);
                        return buffer.ToArray();
                    }
                });
                Set("m_deviceFDenko", true);
                Set("m_FDenkoSockServer", "127.0.0.1");
                Set("m_FDenkoSockPort", ((IPEndPoint)listener.LocalEndpoint).Port);

                Call("SendFDenko", "1.85 ○");

                Assert.True(received.Wait(5000));
                byte[] expected = new byte[] { 0x02 }.Concat(Encoding.GetEncoding(932).GetBytes("1.85 ○")).Concat(new byte[] { 0x03 }).ToArray();
                Assert.Equal(expected, received.Result);
                Assert.True(Get<bool>("m_deviceFDenko"));
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}
