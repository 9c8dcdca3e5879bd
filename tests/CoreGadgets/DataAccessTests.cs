/*
 * Runs the data-access layer against a live database through TestDatabase: global properties read
 * and written through PrimaryGears, transaction scopes that keep only committed work,
 * CompetitionBundler's lookup of the open meet, the image-request queue polled by
 * ExtraImageObserver, and the mixed-event points lookup. xUnit builds a new instance for each
 * test, so the constructor connects and imports the small code map before every test body. The
 * imported codes are the same constants the tests write into TBL_TAIKAI and TBL_SYUMOKU_MASTER, so
 * the flags and recording units in the rows resolve through the map. Settings changed on
 * PrimaryGears are process-wide and stay set after a test ends.
 */
using System;
using System.Threading;
using System.Xml;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant;
using MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage;
using Xunit;

namespace Tests.CoreGadgets
{
    /// <summary>
    /// 017 CoreGadgets against the SQL Server stand-in (schema of Database/ loaded). The connection comes from
    /// SYVORIA_DB_SERVER / SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD, by default this machine.
    /// Rows set up on the test thread stay inside TransactionHelper.Scope and are rolled back at its end; the
    /// queue test (the observer polls on its own threads) and the commit test delete their rows afterwards.
    /// </summary>
    public class DataAccessTests
    {
        /// <summary>
        /// These values are used both as the CompetitionState codes in the imported definitions and
        /// as the TAIKAIFLG values the meet test writes, so the two always agree.
        /// </summary>
        private const int Opened = 1;
        private const int Closed = 2;

        /// <summary>
        /// Minimal evaluator that runs a fixed parameterless SELECT and exposes the integer column
        /// N of each result row.
        /// </summary>
        private sealed class Count : QueryEvaluator<NoParameters, Count.Row>
        {
            public sealed class Row { public int N { get; set; } }
            private readonly string statement;
            public Count(string statement) { this.statement = statement; }
            protected override string Statement { get { return statement; } }
            /// <summary>
            /// Reads row 0, so the statement must return at least one row, and each statement
            /// passed here aliases its value as N to match Row.N.
            /// </summary>
            public static int Of(string statement) { var c = new Count(statement); DataAccessClient.Evaluate(c); return c[0].N; }
        }

        public DataAccessTests()
        {
            // Runs before every test, because xUnit creates a fresh instance of the class for each
            // one.
            TestDatabase.Connect();

            XmlDocument codes = new XmlDocument();
            // RecordingUnits gives Seconds code 1 and Meters code 3; these are the KIROKUKUBUN
            // values the mixed-event test stores for its time event and its distance event.
            codes.LoadXml(
                "<CodeDefinitions>"
                + "<CompetitionState DefinitionType='Generic' Title='大会状態'>"
                + "<Value Id='Opened' Code='" + Opened + "' Title='開催中'/><Value Id='Closed' Code='" + Closed + "' Title='終了'/></CompetitionState>"
                + "<RecordingUnits DefinitionType='Generic' Title='記録単位'>"
                + "<Value Id='Seconds' Code='1' Title='秒'/><Value Id='Meters' Code='3' Title='m'/></RecordingUnits>"
                + "</CodeDefinitions>");
            // Imported before any test body runs, so the codes the tests rely on have entries in
            // the map.
            GenericCodeMap.Import(codes.DocumentElement);
        }

        [Fact]
        public void GlobalProperty_IsInsertedThenUpdated()
        {
            using (TransactionHelper.Scope)
            {
                // Deleting first means the test always starts from an absent property, whatever an
                // earlier run left behind.
                TestDatabase.Run("DELETE FROM TBL_PROPERTIES WHERE NAME = 'DATAACCESS_TEST'");
                // An absent property reads as string.Empty, not null.
                Assert.Equal(string.Empty, PrimaryGears.GetGlobalProperty("DATAACCESS_TEST"));

                PrimaryGears.UpdateGlobalProperty("DATAACCESS_TEST", "3000");
                Assert.Equal("3000", PrimaryGears.GetGlobalProperty("DATAACCESS_TEST"));

                // The second update must change the row written by the first; the counts below
                // check that there is one row for the name and that no NO value is shared by two
                // rows.
                PrimaryGears.UpdateGlobalProperty("DATAACCESS_TEST", "5000");
                Assert.Equal("5000", PrimaryGears.GetGlobalProperty("DATAACCESS_TEST"));
                Assert.Equal(1, Count.Of("SELECT COUNT(*) AS N FROM TBL_PROPERTIES WHERE NAME = 'DATAACCESS_TEST'"));
                Assert.Equal(0, Count.Of("SELECT COUNT(*) AS N FROM (SELECT NO FROM TBL_PROPERTIES GROUP BY NO HAVING COUNT(*) > 1) D"));
            }
        }

        [Fact]
        public void TransactionScope_KeepsOnlyCommittedWork()
        {
            // Cleared beforehand as well, because this test commits work and cannot rely on
            // rollback to undo an earlier failed run.
            TestDatabase.Run("DELETE FROM TBL_PROPERTIES WHERE NAME IN ('DATAACCESS_ROLLBACK', 'DATAACCESS_COMMIT')");
            try
            {
                // This scope ends without Commit, so the update inside it is discarded when the
                // scope is disposed.
                using (TransactionHelper.Scope)
                {
                    PrimaryGears.UpdateGlobalProperty("DATAACCESS_ROLLBACK", "1");
                    Assert.Equal("1", PrimaryGears.GetGlobalProperty("DATAACCESS_ROLLBACK"));
                }
                using (TransactionHelper.Scope)
                {
                    PrimaryGears.UpdateGlobalProperty("DATAACCESS_COMMIT", "1");
                    // Commit makes "1" durable. The update to "2" that follows is not committed,
                    // so it rolls back at disposal, and the read after the scope gets "1".
                    DataAccessClient.Commit();
                    PrimaryGears.UpdateGlobalProperty("DATAACCESS_COMMIT", "2");
                }
                Assert.Equal(string.Empty, PrimaryGears.GetGlobalProperty("DATAACCESS_ROLLBACK"));
                Assert.Equal("1", PrimaryGears.GetGlobalProperty("DATAACCESS_COMMIT"));
            }
            finally
            {
                TestDatabase.Run("DELETE FROM TBL_PROPERTIES WHERE NAME IN ('DATAACCESS_ROLLBACK', 'DATAACCESS_COMMIT')");
            }
        }

        [Fact]
        public void CompetitionBundler_FindsTheMeetUnderWay()
        {
            using (TransactionHelper.Scope)
            {
                // Closes any meet already open so that 9901 is the only row flagged Opened. The
                // scope restores those rows when it ends.
                TestDatabase.Run("UPDATE TBL_TAIKAI SET TAIKAIFLG = " + Closed + " WHERE TAIKAIFLG = " + Opened);
                TestDatabase.Run("DELETE FROM TBL_TAIKAI WHERE TAIKAINO = 9901");
                TestDatabase.Run("INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, KAISI, SYURYO, TAIKAIFLG)"
                    + " VALUES (9901, N'第1回記録会', N'県営陸上競技場', '20260501', '20260503', " + Opened + ")");

                // Reads the open meet into the static UnderHolding that the asserts below inspect.
                CompetitionBundler.UpdateUnderHoldingCompetition();

                Competition meet = CompetitionBundler.UnderHolding;
                Assert.True(meet.IsValid);
                Assert.Equal(9901, meet.Number);
                Assert.Equal("第1回記録会", meet.Title);
                Assert.Equal("県営陸上競技場", meet.StadiumName);
                // SYURYO is stored as yyyyMMdd text and is checked here as a date with no time
                // part.
                Assert.Equal(new DateTime(2026, 5, 3), meet.EndPeriod);

                // With a second meet opened the data is refused and the meet found before stays.
                TestDatabase.Run("INSERT INTO TBL_TAIKAI (TAIKAINO, TAIKAIMEI, KYOGIJOUMEI, KAISI, SYURYO, TAIKAIFLG)"
                    + " VALUES (9902, N'第2回記録会', N'県営陸上競技場', '20260601', '20260601', " + Opened + ")");
                CompetitionBundler.UpdateUnderHoldingCompetition();
                Assert.Equal(9901, CompetitionBundler.UnderHolding.Number);

                // With none opened the meet under way is cleared.
                TestDatabase.Run("UPDATE TBL_TAIKAI SET TAIKAIFLG = " + Closed + " WHERE TAIKAINO IN (9901, 9902)");
                CompetitionBundler.UpdateUnderHoldingCompetition();
                // After clearing, UnderHolding is not null but an invalid Competition, so callers
                // check IsValid rather than null.
                Assert.False(CompetitionBundler.UnderHolding.IsValid);
            }
        }

        [Fact]
        public void ExtraImage_RequestRegisteredIsPickedUpByTheObserver()
        {
            // Rows are removed by meet number before and after, because the observer works on its
            // own threads and the rows must outlive any scope on this thread.
            TestDatabase.Run("DELETE FROM TBL_IMAGE_QUEUE WHERE TAIKAINO = 9903");
            // Changes the shared print settings for the whole process, not only for this test.
            PrimaryGears.PrintSettings.SetValue("Printer", "Reload", "1");
            try
            {
                // Register returns the new queue row's PRINTNO, with int.MinValue meaning nothing
                // was registered. SectionNo int.MinValue must come back unchanged in the notice.
                int printNo = ExtraImageRecorder.Register(new ExtraImageData
                {
                    CompetitionNo = 9903, EventNo = 12, SubNo = 1, RoundNo = 2, GroupNo = 3, SectionNo = int.MinValue,
                    DataType = DataType.HTML, RequestType = RequestType.GroupingList
                });
                Assert.NotEqual(int.MinValue, printNo);

                ContextData noticed = null;
                ManualResetEvent received = new ManualResetEvent(false);
                ExtraImageObserver observer = new ExtraImageObserver(DataType.HTML);
                // The handler runs on an observer thread; the event hands the notice back to the
                // test thread, which waits up to 20 seconds.
                observer.ObserverNotice += data => { noticed = data; received.Set(); };
                Assert.True(observer.Start());
                bool arrived = received.WaitOne(TimeSpan.FromSeconds(20));
                // Stopped before the asserts, so a failing assert does not leave the observer
                // polling.
                observer.Stop();

                Assert.True(arrived);
                // A notice can carry other pending rows, so the detail is found by this request's
                // PRINTNO.
                ContextDataDetail detail = Array.Find(noticed.Details, d => d.PrintNo == printNo);
                Assert.NotNull(detail);
                Assert.Equal(9903, detail.CompetitionNo);
                Assert.Equal(12, detail.EventNo);
                Assert.Equal(3, detail.GroupNo);
                Assert.Equal(int.MinValue, detail.SectionNo);
                Assert.Equal(RequestType.GroupingList, detail.Request.Type);
                // While the listeners run, the detail's Status equals the notice's GroupNo, which
                // is at least 2 and so differs from the value 1 polled for below.
                Assert.Equal(noticed.GroupNo, detail.Status);
                Assert.True(noticed.GroupNo >= 2);

                // After the listeners return, the row is marked done (STATUS 1).
                int status = 0;
                // The done status is written on the observer thread after the handler returns, so
                // the loop polls up to 50 times at 100 ms, about 5 seconds in all.
                for (int i = 0; i < 50 && status != 1; i++)
                {
                    Thread.Sleep(100);
                    status = Count.Of("SELECT STATUS AS N FROM TBL_IMAGE_QUEUE WHERE PRINTNO = " + printNo);
                }
                Assert.Equal(1, status);
            }
            finally
            {
                TestDatabase.Run("DELETE FROM TBL_IMAGE_QUEUE WHERE TAIKAINO = 9903");
            }
        }

        /// <summary>
        /// Stopped while a poll is still claiming rows, the observer does not start polling again when that poll ends.
        /// </summary>
        [Fact]
        public void ExtraImage_ObserverStoppedDuringAPollStaysStopped()
        {
            TestDatabase.Run("DELETE FROM TBL_IMAGE_QUEUE WHERE TAIKAINO = 9906");
            PrimaryGears.PrintSettings.SetValue("Printer", "Reload", "1");
            // Created outside the try so the finally block can stop it even if Register or an
            // assert throws.
            ExtraImageObserver observer = new ExtraImageObserver(DataType.HTML);
            try
            {
                int printNo = ExtraImageRecorder.Register(new ExtraImageData
                {
                    CompetitionNo = 9906, EventNo = 12, SubNo = 1, RoundNo = 2, GroupNo = 3, SectionNo = int.MinValue,
                    DataType = DataType.HTML, RequestType = RequestType.GroupingList
                });
                ManualResetEvent received = new ManualResetEvent(false);
                observer.ObserverNotice += data => received.Set();

                // The row updated in this open transaction holds the first poll in its claim until the scope ends.
                using (TransactionHelper.Scope)
                {
                    TestDatabase.Run("UPDATE TBL_IMAGE_QUEUE SET STATUS = 0 WHERE PRINTNO = " + printNo);
                    // The observer starts while the update above still holds the row, so its first
                    // poll blocks until the scope ends.
                    Assert.True(observer.Start());
                    Thread.Sleep(2500);
                    // Stop is called while that poll is blocked. Leaving the scope then releases
                    // the row, so the poll can finish and deliver its notice.
                    observer.Stop();
                }

                // The blocked poll still delivers its notice. The extra 500 ms gives the observer
                // time to start polling again if Stop had been lost.
                Assert.True(received.WaitOne(TimeSpan.FromSeconds(20)));
                Thread.Sleep(500);
                Assert.False(observer.IsRunning);
            }
            finally
            {
                observer.Stop();
                TestDatabase.Run("DELETE FROM TBL_IMAGE_QUEUE WHERE TAIKAINO = 9906");
            }
        }

        [Fact]
        public void MixedEventScore_ReadsThePointsTable()
        {
            // A process-wide mission setting, set before GetScore runs.
            PrimaryGears.MissionSettings.SetValue("Konsei", "Keisan", "Predefinition");
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run("DELETE FROM TBL_SYUMOKU_MASTER WHERE SYUMOKUNO IN (9904, 9905)");
                TestDatabase.Run("INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKUBUN, KIROKUKUBUN) VALUES (9904, N'走幅跳', 1, 3)");
                TestDatabase.Run("INSERT INTO TBL_SYUMOKU_MASTER (SYUMOKUNO, SYUMOKUMEI, SYUMOKUKUBUN, KIROKUKUBUN) VALUES (9905, N'100m', 1, 1)");
                TestDatabase.Run("INSERT INTO TBL_KONSEI_TEISU (SYUMOKUNO, SEIBETUNO, TEISUA, TEISUB, TEISUC, HOSEI) VALUES (9904, 1, 0.14354, 220, 1.4, 0)");
                TestDatabase.Run("INSERT INTO TBL_KONSEI_TEISU (SYUMOKUNO, SEIBETUNO, TEISUA, TEISUB, TEISUC, HOSEI) VALUES (9905, 1, 25.4347, 18, 1.81, 0.24)");
                // Each event gets two points rows that bracket the marks tested below, for sex 1
                // only.
                TestDatabase.Run("INSERT INTO TBL_KONSEI_TOKUTEN (SYUMOKUNO, SEIBETUNO, KIROKU, TOKUTEN) VALUES (9904, 1, 7.00, 814)");
                TestDatabase.Run("INSERT INTO TBL_KONSEI_TOKUTEN (SYUMOKUNO, SEIBETUNO, KIROKU, TOKUTEN) VALUES (9904, 1, 7.10, 838)");
                TestDatabase.Run("INSERT INTO TBL_KONSEI_TOKUTEN (SYUMOKUNO, SEIBETUNO, KIROKU, TOKUTEN) VALUES (9905, 1, 11.00, 861)");
                TestDatabase.Run("INSERT INTO TBL_KONSEI_TOKUTEN (SYUMOKUNO, SEIBETUNO, KIROKU, TOKUTEN) VALUES (9905, 1, 11.10, 838)");

                // Distance: the longest row not beyond the mark; time: the fastest row not faster than the mark.
                Assert.Equal(814, MixedEventScore.GetScore(9904, 1, 0, 7.05m));
                // A mark equal to a row (7.10) takes that row. Event 9905 is timed, so 11.05 falls
                // between 11.00 and 11.10, and the slower row, 11.10, gives 838.
                Assert.Equal(838, MixedEventScore.GetScore(9904, 1, 0, 7.10m));
                Assert.Equal(838, MixedEventScore.GetScore(9905, 1, 0, 11.05m));
                // A distance shorter than every row, and a sex with no rows at all, both return 0
                // rather than throwing.
                Assert.Equal(0, MixedEventScore.GetScore(9904, 1, 0, 6.50m));
                Assert.Equal(0, MixedEventScore.GetScore(9904, 2, 0, 7.05m));
            }
        }
    }
}
