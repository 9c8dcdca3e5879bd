/*
 * Holds one competition's title, venue, number, state and holding period for the current screens,
 * and raises change notifications for listeners. Apart from the State setter, the fields can only
 * be replaced all at once through the Update overloads. Every overload ends in the six-argument
 * Update, which stores all values and raises one "All" notification. A new instance starts
 * invalid: the constructor calls Invalidate, which stores the int.MinValue sentinel that IsValid
 * tests for. The string-date overloads parse yyyyMMdd text, and one of them also looks up the
 * venue name by competition number.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System.Diagnostics.CodeAnalysis;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant {
    /// <summary>
    /// 当画面を通じての大会情報です。
    /// </summary>
    [SuppressMessage("Microsoft.MSInternal", "CA908:AvoidTypesThatRequireJitCompilationInPrecompiledAssemblies")]
    public sealed class Competition : PropertyChangedEventCaster {
        private string title;
        private string stadiumName;
        private int number;
        private int state;
        private DateTime startPeriod;
        private DateTime endPeriod;

        /// <summary>
        /// 大会正式名称。
        /// </summary>
        public string Title {
            get { return title; }
        }

        /// <summary>
        /// 大会会場。
        /// </summary>
        public string StadiumName {
            get { return stadiumName; }
        }

        /// <summary>
        /// 大会番号。
        /// </summary>
        public int Number {
            get { return number; }
        }

        /// <summary>
        /// 大会状態。
        /// </summary>
        public int State {
            get { return state; }
            set {
                state = value;
                // Only State raises a notification under its own name; every other change arrives
                // as the single "All" notification from Update.
                NotifyPropertyChanged("State");
            }
        }

        /// <summary>
        /// 大会開催期間開始日。
        /// </summary>
        public DateTime StartPeriod {
            get { return startPeriod; }
        }

        /// <summary>
        /// 大会開催期間終了日。
        /// </summary>
        public DateTime EndPeriod {
            get { return endPeriod; }
        }

        /// <summary>
        /// 有効性を示します。
        /// </summary>
        public bool IsValid {
            // Only the number is checked against the int.MinValue sentinel set by Invalidate, so
            // any Update with another number makes the instance valid even if title and venue are
            // empty.
            get { return (number != int.MinValue); }
        }

        /// <summary>
        /// 開催期間書式化文字列。
        /// </summary>
        public string FormattedPeriod {
            // The year appears only on the start date; the end date shows month and day, joined by
            // a full-width tilde. The "/" in a .NET custom date format is replaced by the current
            // culture's date separator.
            get { return string.Format("{0:yyyy/MM/dd}～{1:MM/dd}", startPeriod, endPeriod); }
        }

        /// <summary>
        /// 大会状態に対応した文字列。
        /// </summary>
        public string StateText {
            get {
                // Maps the numeric state through the "CompetitionState" code group and returns the
                // Title of the matching entry.
                return GenericCodeMap.GroupOf("CompetitionState").GetValue(state).Title;
            }
        }

        // コンストラクタ
        public Competition() {
            // Starting from Invalidate means IsValid is false until some Update stores a real
            // number.
            Invalidate();
        }

        /// <summary>
        /// 無効化します。
        /// </summary>
        public void Invalidate() {
            // Goes through Update rather than setting the fields directly, so listeners also
            // receive the "All" notification when the competition is cleared.
            Update(string.Empty, string.Empty, int.MinValue, int.MinValue, DateTime.MinValue, DateTime.MinValue);
        }

        /// <summary>
        /// 大会情報を更新します。
        /// </summary>
        /// <param name="title">エディション正式名称。</param>
        /// <param name="stadiumName">開催会場名称。</param>
        /// <param name="number">大会番号。</param>
        /// <param name="state">大会状態。</param>
        /// <param name="startPeriod">開催期間開始日。</param>
        /// <param name="endPeriod">開催期間終了日。</param>
        public void Update(string title, string stadiumName, int number, int state, DateTime startPeriod, DateTime endPeriod) {
            this.title = title;
            this.stadiumName = stadiumName;
            this.number = number;
            this.state = state;
            this.startPeriod = startPeriod;
            this.endPeriod = endPeriod;
            // Listeners must treat "All" as a signal to refresh every property, because no
            // per-property names are raised here.
            NotifyPropertyChanged("All");
        }

        /// <summary>
        /// 大会情報を更新します。
        /// </summary>
        /// <param name="title">エディション正式名称。</param>
        /// <param name="stadiumName">開催会場名称。</param>
        /// <param name="number">大会番号。</param>
        /// <param name="state">大会状態。</param>
        /// <param name="startPeriod">開催期間開始日。</param>
        /// <param name="endPeriod">開催期間終了日。</param>
        public void Update(string title, string stadiumName, int number, int state, string startPeriod, string endPeriod) {
            // ParseExact with a null provider uses the current culture and throws FormatException
            // unless the text matches yyyyMMdd exactly. Both dates are parsed before the inner
            // Update runs, so a bad date leaves every field unchanged.
            Update(title, stadiumName, number, state, DateTime.ParseExact(startPeriod, "yyyyMMdd", null), DateTime.ParseExact(endPeriod, "yyyyMMdd", null));
        }

        /// <summary>
        /// 大会情報を更新します。
        /// </summary>
        /// <param name="title">大会名称。</param>
        /// <param name="number">大会番号。</param>
        /// <param name="state">大会状態。</param>
        /// <param name="startPeriod">開始日(yyyyMMdd)。</param>
        /// <param name="endPeriod">終了日(yyyyMMdd)。</param>
        public void Update(string title, int number, int state, string startPeriod, string endPeriod) {
            // The venue name is not passed in; it is read from the first row of this query, keyed
            // by the competition number.
            SQL_SELf008 aQ = new SQL_SELf008(new SQL_SELf008Parameters());
            aQ.Parameters.TAIKAINO = number;
            DataAccessClient.Evaluate(aQ);

            // aQ[0] expects the query to return at least one row. The dates are parsed only after
            // the query has run.
            Update(title, aQ[0].KYOGIJOUMEI, number, state, DateTime.ParseExact(startPeriod, "yyyyMMdd", null), DateTime.ParseExact(endPeriod, "yyyyMMdd", null));
        }

        /// <summary>
        /// 他から大会情報を更新します。
        /// </summary>
        /// <param name="source">更新元大会情報。</param>
        internal void Update(Competition source) {
            // Copies all six fields from another instance through the common Update, so this
            // instance also raises "All".
            Update(source.title, source.stadiumName, source.number, source.state, source.startPeriod, source.endPeriod);
        }
    }
}
