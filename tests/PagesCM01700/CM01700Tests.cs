using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using Xunit;

namespace Tests.PagesCM01700
{
    /// <summary>
    /// 003 CM01700 (heat and lane grouping): the automatic grouping the 組分 button runs (SetKumiwake with the method,
    /// heat count, lanes and start lane the screen gives), on the page's own entrant list.
    /// </summary>
    [Collection("PagesCM")]
    public class CM01700Tests : IDisposable
    {
        private readonly MiteVio.DRADEBEX.CM01700.CM01700 page;

        public CM01700Tests()
        {
            TestDatabase.ImportCodeMaps();
            PrimaryGears.MissionSettings.SetValue("Absence", "Comment", "DNS");
            PrimaryGears.MissionSettings.SetValue("Field", "Comment", "NM");
            PrimaryGears.MissionSettings.SetValue("Program", "Start", "1");
            PrimaryGears.MissionSettings.SetValue("Program", "InOut", "0");
            PrimaryGears.MissionSettings.SetValue("Program", "Num", "8");
            PrimaryGears.MissionSettings.SetValue("PbSb", "UsePbSb", "0");
            // Under Mono the constructor stops at PrimaryGears.MSExcelExists (Type.GetTypeFromProgID throws
            // NotImplementedException), so the page object is made without it and given the one control the grouping reads.
            page = (MiteVio.DRADEBEX.CM01700.CM01700)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(MiteVio.DRADEBEX.CM01700.CM01700));
            Set("inputGroupComboBox", groupCombo);
        }

        private readonly MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox groupCombo = new MiteVio.DRADEBEX.CoreGadgets.CustomControl.CustomComboBox();

        public void Dispose()
        {
            groupCombo.Dispose();
        }

        private void Set(string field, object value)
        {
            typeof(MiteVio.DRADEBEX.CM01700.CM01700).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, value);
        }

        private void Group(int method, int heats, int lanes, int startLane, int round)
        {
            typeof(MiteVio.DRADEBEX.CM01700.CM01700).GetMethod("SetKumiwake", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { method, 0, heats, lanes, startLane, 0, round });
        }

        /// <summary>Entrants 1..n (KYOGISYANO = ranking in the previous round, or the n-th best record).</summary>
        private List<CM01700DataUnit> Entrants(int count, int syumokukubun, int subNo, int roundNo, int heats)
        {
            List<CM01700DataUnit> list = new List<CM01700DataUnit>();
            for (int i = 1; i <= count; i++)
            {
                list.Add(new CM01700DataUnit { KYOGISYANO = i, RANKING = i, KIROKU = 10m + i / 10m, NUMBER1 = i.ToString() });
            }
            Set("m_Data", new MN00500AndCM01700Data { KYOGINO = 1, SUBNO = subNo, ROUNDNO = roundNo, PREROUNDNO = roundNo - 1, KUMISU = heats, SYUMOKUKUBUN = syumokukubun,
                KIROKUKUBUN = GenericCodeMap.GroupOf("RecordingUnits")[CommonFunctions.IsField(syumokukubun) ? "Meters" : "Seconds"].Code });
            Set("m_List", list);
            return list;
        }

        private static int[][] Heats(List<CM01700DataUnit> list, int heats)
        {
            return Enumerable.Range(1, heats).Select(k => list.Where(u => u.KUMI == k).Select(u => u.KYOGISYANO).OrderBy(n => n).ToArray()).ToArray();
        }

        [Fact]
        public void Zigzag_SnakesTheRankingOverTheHeatsAndGivesEachAnOwnLane()
        {
            List<CM01700DataUnit> list = Entrants(8, AthleticEventMap.GetValue("TrackInWindy").Code, 0, 2, 2);

            Group(1, 2, 8, 1, 2);

            int[][] heats = Heats(list, 2).OrderBy(h => h[0]).ToArray();
            Assert.Equal(new[] { 1, 4, 5, 8 }, heats[0]);
            Assert.Equal(new[] { 2, 3, 6, 7 }, heats[1]);
            foreach (int kumi in new[] { 1, 2 })
            {
                int[] lanes = list.Where(u => u.KUMI == kumi).Select(u => u.LANE).ToArray();
                Assert.Equal(lanes.Length, lanes.Distinct().Count());
                Assert.All(lanes, lane => Assert.InRange(lane, 1, 8));
            }
        }

        private void RankFirstRound(int syumokukubun)
        {
            typeof(MiteVio.DRADEBEX.CM01700.CM01700).GetMethod("SetRankingForFirstRound", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(page, new object[] { syumokukubun });
        }

        [Fact]
        public void Even_DealsTheRecordOrderRoundTheHeats()
        {
            int track = AthleticEventMap.GetValue("TrackInWindy").Code;
            List<CM01700DataUnit> list = Entrants(9, track, 0, 1, 3);
            // as on load of a first round: the ranking comes from the entry records (fastest first): 5, 3, 9, 1, 7, 2, 8, 4, 6
            int[] byRecord = { 5, 3, 9, 1, 7, 2, 8, 4, 6 };
            foreach (CM01700DataUnit unit in list)
            {
                unit.RANKING = 0;
                unit.KIROKU = 10m + Array.IndexOf(byRecord, unit.KYOGISYANO) / 10m;
            }
            RankFirstRound(track);

            Group(2, 3, 8, 1, 1);

            int[][] heats = Heats(list, 3).OrderBy(h => h[0]).ToArray();
            Assert.Equal(new[] { 1, 5, 8 }, heats[0]);
            Assert.Equal(new[] { 2, 6, 9 }, heats[1]);
            Assert.Equal(new[] { 3, 4, 7 }, heats[2]);
        }
    

        [Fact]
        public void FirstRoundRanking_SharesTiesAndRanksFieldHighestFirst()
        {
            int track = AthleticEventMap.GetValue("TrackInWindy").Code;
            List<CM01700DataUnit> list = Entrants(4, track, 0, 1, 1);
            decimal[] records = { 10.7m, 10.5m, 0m, 10.5m };
            for (int i = 0; i < 4; i++)
            {
                list[i].RANKING = 0;
                list[i].KIROKU = records[i];
            }
            RankFirstRound(track);
            // no record (0) goes last; equal records share a place and the next one skips it
            Assert.Equal(new[] { 3, 1, 4, 1 }, list.OrderBy(u => u.KYOGISYANO).Select(u => u.RANKING).ToArray());

            int field = AthleticEventMap.GetValue("JumpOfLength").Code;
            list = Entrants(3, field, 0, 1, 1);
            decimal[] jumps = { 6.10m, 7.25m, 6.80m };
            for (int i = 0; i < 3; i++)
            {
                list[i].RANKING = 0;
                list[i].KIROKU = jumps[i];
            }
            RankFirstRound(field);
            Assert.Equal(new[] { 3, 1, 2 }, list.OrderBy(u => u.KYOGISYANO).Select(u => u.RANKING).ToArray());
        }
    

        /// <summary>
        /// Opening a first round that is not grouped yet loads the event's entrants (SQL_SEL0301 on the SQL Server stand-in:
        /// SYVORIA_DB_SERVER / SYVORIA_DB_NAME / SYVORIA_DB_USER / SYVORIA_DB_PASSWORD) with their club and entry record,
        /// ranked and sorted by that record; the other event's entrant and the team stay out. Rolled back at the end.
        /// </summary>
        [Fact]
        public void OpeningAFirstRound_LoadsTheEntrantsRankedByEntryRecord()
        {
            TestDatabase.Connect();
            const int meet = 9170;
            List<CM01700DataUnit> list = Entrants(0, AthleticEventMap.GetValue("TrackInWindy").Code, 0, 1, 1);
            Set("m_TaikaiNo", meet);
            using (TransactionHelper.Scope)
            {
                TestDatabase.Run(
                    "INSERT INTO TBL_SYOZOKU (TAIKAINO, SYOZOKUNO, SYOZOKUTINO, SYOZOKUMEI, SYOZOKUKANA) VALUES (9170, 1, 0, N'東陸上部', N'ヒガシ')",
                    "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, KYOGISYAFLG) VALUES (9170, 11, '101', 0, 1, N'走者一', N'ソウシャイチ', 0)",
                    "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, KYOGISYAFLG) VALUES (9170, 12, '102', 0, 1, N'走者二', N'ソウシャニ', 0)",
                    "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, KYOGISYAFLG) VALUES (9170, 13, '103', 0, 1, N'走者三', N'ソウシャサン', 0)",
                    "INSERT INTO TBL_KYOGISYA (TAIKAINO, KYOGISYANO, NUMBER1, NUMBER2, SYOZOKUNO1, KYOGISYAMEI, KYOGISYAKANA, KYOGISYAFLG) VALUES (9170, 14, '104', 0, 1, N'東A', N'ヒガシA', 1)",
                    "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (9170, 11, 1, 10.85, 0, 0)",
                    "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (9170, 12, 1, 10.52, 0, 0)",
                    "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (9170, 13, 2, 10.10, 0, 0)",
                    "INSERT INTO TBL_SANKAKYOGI (TAIKAINO, KYOGISYANO, KYOGINO, KIROKU, OPENFLG, KIROKUFLG) VALUES (9170, 14, 1, 40.00, 0, 0)");

                typeof(MiteVio.DRADEBEX.CM01700.CM01700).GetMethod("GetEntryKyogisyaList", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, null);
            }

            Assert.Equal(new[] { 12, 11 }, list.Select(u => u.KYOGISYANO).ToArray());
            Assert.Equal(new[] { 1, 2 }, list.Select(u => u.RANKING).ToArray());
            Assert.Equal(10.52m, list[0].KIROKU);
            Assert.Equal("走者二", list[0].KYOGISYAMEI);
            Assert.Equal("東陸上部", list[0].SYOZOKUMEI);
            Assert.Equal(0, list[0].KUMI);
        }
    }
}
