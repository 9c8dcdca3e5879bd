/*
 * Groups team CSV rows into teams keyed by team number. AddTeamDefinition looks the number up
 * among the teams collected so far; the first row with a new number creates the team from its own
 * cells, and every row, that first one included, adds one member. Teams enumerate in order of
 * first appearance and members in row order. Columns read through the indexer must exist, while
 * the optional ones fall back to an empty string.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// チーム CSV から集めたチーム（チーム番号ごと）の一覧です。
    /// </summary>
    internal sealed class AthleteTeamMap : IEnumerable<AthleteTeam>
    {
        private readonly List<AthleteTeam> teams = new List<AthleteTeam>();

        /// <summary>チーム数</summary>
        internal int Count
        {
            get { return teams.Count; }
        }

        /// <summary>
        /// チーム CSV の 1 行を加えます。チーム番号が初めての行がチームの内容を決め、各行がメンバー 1 人になります。
        /// </summary>
        /// <param name="cellValues">行の値</param>
        /// <param name="lineIndex">行の番号（ヘッダの次の行が 1）</param>
        internal void AddTeamDefinition(Dictionary<string, string> cellValues, int lineIndex)
        {
            // int.Parse throws when the team-number cell is empty or not numeric, and the indexer
            // throws when the column is missing, so such a row stops the add.
            int teamNo = int.Parse(cellValues["チームNO"]);
            // A linear search over the teams collected so far, so the work grows with the square
            // of the team count.
            AthleteTeam team = teams.Find(value => value.TeamNo == teamNo);
            if (team == null)
            {
                // Team-level cells in later rows with the same number are never read, so any
                // differences between them are dropped.
                team = new AthleteTeam(teamNo, cellValues);
                teams.Add(team);
            }
            // Each row becomes one member, including the row that created the team. The line index
            // is stored as MagicNo so the member can be traced back to its CSV row.
            team.Add(new Athlete(Utility.ConvertToNullableInt32(cellValues["ID"]), Utility.ConvertToNullableInt32(cellValues["競技者NO"]), lineIndex));
        }

        public IEnumerator<AthleteTeam> GetEnumerator()
        {
            return teams.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>
    /// チーム（リレーチームなど、競技者番号を持つ団体）とそのメンバーです。
    /// </summary>
    internal sealed class AthleteTeam : IEnumerable<Athlete>
    {
        private readonly List<Athlete> athletes = new List<Athlete>();

        /// <summary>
        /// Columns read with the indexer must exist in the row or a KeyNotFoundException is thrown;
        /// columns read through ValueOf may be absent.
        /// </summary>
        internal AthleteTeam(int teamNo, Dictionary<string, string> cellValues)
        {
            TeamNo = teamNo;
            Belonging1st = Utility.ConvertToInt32(cellValues["所属コード"]);
            Name = cellValues["チーム名"];
            NameRuby = cellValues["チーム名カナ"];
            ShortName = cellValues["チーム名略称"];
            OfficialName = cellValues["チーム名正式名称"];
            IndividualBelongingGround = ValueOf(cellValues, "個人所属地");
            TeamMei_English = ValueOf(cellValues, "チーム名英字");
            Team_Country = ValueOf(cellValues, "国籍");
            EventNo = Utility.ConvertToNullableInt32(cellValues["参加競技-競技コード"]);
            // The self record is converted using the row's event code, so the same text can give
            // different decimals for different events.
            Record = RecordAdapter.ConvertToDecimal(cellValues["参加競技-自己記録"], CodeCategory.EventCode, cellValues["参加競技-競技コード"]);
            OpenEntryCode = Utility.ConvertToNullableInt32(cellValues["参加競技-オープン参加FLG"]);
            RecordCode = Utility.ConvertToNullableInt32(cellValues["参加競技-記録FLG"]);
            // When the PB or SB column is absent, ConvertToDecimal receives an empty string rather
            // than null.
            PersonalBest = RecordAdapter.ConvertToDecimal(ValueOf(cellValues, "参加競技-PB記録"), CodeCategory.EventCode, cellValues["参加競技-競技コード"]);
            KirokuFlag_PB = Utility.ConvertToNullableInt32(ValueOf(cellValues, "参加競技-記録FLG_PB"));
            SeesonBest = RecordAdapter.ConvertToDecimal(ValueOf(cellValues, "参加競技-SB記録"), CodeCategory.EventCode, cellValues["参加競技-競技コード"]);
            KirokuFlag_SB = Utility.ConvertToNullableInt32(ValueOf(cellValues, "参加競技-記録FLG_SB"));
        }

        /// <summary>チーム番号（競技者番号）</summary>
        internal int TeamNo { get; private set; }
        /// <summary>所属コード</summary>
        internal int Belonging1st { get; private set; }
        /// <summary>チーム名</summary>
        internal string Name { get; private set; }
        /// <summary>チーム名カナ</summary>
        internal string NameRuby { get; private set; }
        /// <summary>チーム名略称</summary>
        internal string ShortName { get; private set; }
        /// <summary>チーム名正式名称</summary>
        internal string OfficialName { get; private set; }
        /// <summary>所属の所属地名（個人所属地名として登録）</summary>
        internal string IndividualBelongingGround { get; private set; }
        /// <summary>チーム名英字</summary>
        internal string TeamMei_English { get; private set; }
        /// <summary>国籍</summary>
        internal string Team_Country { get; private set; }
        /// <summary>参加競技の競技番号</summary>
        internal int? EventNo { get; private set; }
        /// <summary>参加競技の自己記録</summary>
        internal decimal? Record { get; private set; }
        /// <summary>オープン参加FLG</summary>
        internal int? OpenEntryCode { get; private set; }
        /// <summary>記録FLG</summary>
        internal int? RecordCode { get; private set; }
        /// <summary>PB 記録</summary>
        internal decimal? PersonalBest { get; private set; }
        /// <summary>PB の記録FLG</summary>
        internal int? KirokuFlag_PB { get; private set; }
        /// <summary>SB 記録</summary>
        internal decimal? SeesonBest { get; private set; }
        /// <summary>SB の記録FLG</summary>
        internal int? KirokuFlag_SB { get; private set; }

        /// <summary>メンバー（CSV の行の順）</summary>
        internal Athlete this[int index]
        {
            // An index outside 0 to member count minus one throws ArgumentOutOfRangeException from
            // the list.
            get { return athletes[index]; }
        }

        internal void Add(Athlete athlete)
        {
            athletes.Add(athlete);
        }

        public IEnumerator<Athlete> GetEnumerator()
        {
            return athletes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returns an empty string for a missing column, so older CSV layouts without these columns
        /// can still be read.
        /// </summary>
        private static string ValueOf(Dictionary<string, string> cellValues, string name)
        {
            string value;
            return cellValues.TryGetValue(name, out value) ? value : string.Empty;
        }
    }

    /// <summary>
    /// チームのメンバー 1 人（チーム CSV の 1 行）です。
    /// </summary>
    internal sealed class Athlete
    {
        /// <summary>
        /// magicNo is the row index passed in by AddTeamDefinition.
        /// </summary>
        internal Athlete(int? id, int? athleteNo, int magicNo)
        {
            Id = id;
            AthleteNo = athleteNo;
            MagicNo = magicNo;
        }

        /// <summary>走順などメンバーの ID</summary>
        internal int? Id { get; private set; }
        /// <summary>競技者番号</summary>
        internal int? AthleteNo { get; private set; }
        /// <summary>CSV の行の番号（ヘッダの次の行が 1）</summary>
        internal int MagicNo { get; private set; }
    }
}
