/*
 * Dispatches CSV import and export by data kind and shares progress and notices through static
 * state. Input and Output take one common lock, so only one transfer runs at a time. Each one
 * first calls Begin to clear the notices, zero the progress and point RecordAdapter at the
 * competition, then hands the context to a CompetitionManagement or MasterMaintenance method.
 * Those handlers report through ReportProgress, ReportProgressValue and ReportNotice, which raise
 * the events synchronously on the calling thread. The caller gets back a copy of the notices
 * collected during the run.
 */
using System;
using System.Collections.Generic;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
    /// <summary>
    /// CSV 入出力の入口です。<see cref="ContextData"/>（データ種別、ファイルパス、大会番号）を受けて、
    /// その種別の入力または出力を実行し、進捗とお知らせ（取り込めなかった行など）を伝えます。
    /// 一度に 1 つの入出力だけを実行します。
    /// </summary>
    public static class CSVDataAccess
    {
        /// <summary>
        /// The same lock object guards both Input and Output, so an import and an export also wait
        /// for each other, not just two imports.
        /// </summary>
        private static readonly object running = new object();
        /// <summary>
        /// The notices accumulate over one run and are cleared only in Begin, so each run's result
        /// holds only its own notices.
        /// </summary>
        private static readonly List<string> notices = new List<string>();
        private static int totalProgress;
        private static int progress;

        /// <summary>進捗（<see cref="TotalProgress"/> か <see cref="Progress"/>）が変わったときに発生します。</summary>
        public static event EventHandler ProgressChanged;

        /// <summary>お知らせが報告されたときに、その文を渡して発生します。</summary>
        public static event Action<string> NoticeReported;

        /// <summary>進捗の全体量（行数またはファイルのバイト数）。</summary>
        public static int TotalProgress
        {
            get { return totalProgress; }
            // Setting TotalProgress raises ProgressChanged. Begin writes the backing field
            // directly, so the reset to zero raises no event.
            internal set
            {
                totalProgress = value;
                OnProgressChanged();
            }
        }

        /// <summary>進捗の現在量。</summary>
        public static int Progress
        {
            get { return progress; }
        }

        /// <summary>
        /// データ種別の CSV ファイルを DB に取り込みます。
        /// </summary>
        /// <returns>お知らせ（取り込めなかった行とその理由など）</returns>
        public static string[] Input(ContextData data)
        {
            lock (running)
            {
                // Begin must run before the dispatch: otherwise the previous run's notices would
                // be returned again and records would be converted against the wrong competition's
                // masters.
                Begin(data);
                switch (data.Kind)
                {
                    // Plain, English and PB/SB variants go to the same handler; the whole context,
                    // including its Kind, is passed through.
                    case DataKind.Athletes:
                    case DataKind.Athletes_English:
                    case DataKind.Athletes_English_PbSb:
                        CompetitionManagement.InputAthletes(data);
                        break;
                    case DataKind.Team:
                    case DataKind.Team_English:
                    case DataKind.TeamForPBSB:
                    case DataKind.TeamForPBSB_English:
                        CompetitionManagement.InputTeam(data);
                        break;
                    case DataKind.AthleticEvent:
                    case DataKind.AthleticEvent_English:
                        CompetitionManagement.InputAthleticEvent(data);
                        break;
                    case DataKind.Belonging:
                    case DataKind.Belonging_English:
                        CompetitionManagement.InputBelonging(data);
                        break;
                    case DataKind.SuccessiveRecord:
                        CompetitionManagement.InputSuccessiveRecord(data);
                        break;
                    case DataKind.AthleticEventMaster:
                        MasterMaintenance.InputAthleticEventMaster(data);
                        break;
                    case DataKind.AthleticEventMaster_English:
                        MasterMaintenance.InputAthleticAndMixedEventMaster(data);
                        break;
                    case DataKind.Category:
                        MasterMaintenance.InputCategory(data);
                        break;
                    case DataKind.Comment:
                        MasterMaintenance.InputComment(data);
                        break;
                    case DataKind.BelongingGround:
                    case DataKind.BelongingGround_English:
                        MasterMaintenance.InputBelongingGround(data);
                        break;
                    case DataKind.LapOnLapMaster:
                    case DataKind.SectionOnLapMaster:
                    case DataKind.GatewayOnLapMaster:
                        // The three lap-master kinds require the context to be a LapMasterData,
                        // and the cast throws InvalidCastException when it is not.
                        MasterMaintenance.InputLapMaster((LapMasterData)data);
                        break;
                    default:
                        // An unsupported kind throws only after Begin has already reset the state
                        // and reloaded the masters. The lock is still released when the exception
                        // leaves the lock block.
                        throw new ArgumentException(string.Format("データ種別 {0} の CSV 入力はありません。", data.Kind));
                }
                // ToArray copies the list, so clearing it in the next Begin does not change an
                // array already returned.
                return notices.ToArray();
            }
        }

        /// <summary>
        /// データ種別の CSV ファイルを DB から書き出します。
        /// </summary>
        /// <returns>お知らせ</returns>
        public static string[] Output(ContextData data)
        {
            lock (running)
            {
                Begin(data);
                switch (data.Kind)
                {
                    case DataKind.Athletes:
                    case DataKind.Athletes_English:
                    case DataKind.Athletes_English_PbSb:
                        CompetitionManagement.OutputAthletes(data);
                        break;
                    case DataKind.Team:
                    case DataKind.Team_English:
                    case DataKind.TeamForPBSB:
                    case DataKind.TeamForPBSB_English:
                        CompetitionManagement.OutputTeam(data);
                        break;
                    case DataKind.AthleticEvent:
                    case DataKind.AthleticEvent_English:
                        CompetitionManagement.OutputAthleticEvent(data);
                        break;
                    case DataKind.Belonging:
                    case DataKind.Belonging_English:
                        CompetitionManagement.OutputBelonging(data);
                        break;
                    case DataKind.SuccessiveRecord:
                        CompetitionManagement.OutputSuccessiveRecord(data);
                        break;
                    case DataKind.AthleticEventMaster:
                        MasterMaintenance.OutputAthleticEventMaster(data);
                        break;
                    case DataKind.AthleticEventMaster_English:
                        MasterMaintenance.OutputAthleticAndMixedEventMaster(data);
                        break;
                    case DataKind.Category:
                        MasterMaintenance.OutputCategory(data);
                        break;
                    case DataKind.Comment:
                        MasterMaintenance.OutputComment(data);
                        break;
                    case DataKind.BelongingGround:
                    case DataKind.BelongingGround_English:
                        MasterMaintenance.OutputBelongingGround(data);
                        break;
                    case DataKind.LapOnLapMaster:
                    case DataKind.SectionOnLapMaster:
                    case DataKind.GatewayOnLapMaster:
                        MasterMaintenance.OutputLapMaster((LapMasterData)data);
                        break;
                    default:
                        throw new ArgumentException(string.Format("データ種別 {0} の CSV 出力はありません。", data.Kind));
                }
                return notices.ToArray();
            }
        }

        /// <summary>
        /// 進捗を value だけ進めます。
        /// </summary>
        internal static void ReportProgress(int value)
        {
            // Adds to the current amount: for example, 40 plus 10 gives 50. Nothing compares the
            // result with TotalProgress.
            progress += value;
            OnProgressChanged();
        }

        /// <summary>
        /// 進捗の現在量を value にします。
        /// </summary>
        internal static void ReportProgressValue(int value)
        {
            // Sets an absolute position, for handlers that track progress as an offset such as
            // bytes read.
            progress = value;
            OnProgressChanged();
        }

        /// <summary>
        /// お知らせを報告します。args があるときは format に埋め込みます。
        /// </summary>
        internal static void ReportNotice(string format, params object[] args)
        {
            // With no args the format text is used as it is, so braces in it are not parsed. With
            // args, "行 {0}" and 5 become "行 5".
            string notice = args.Length == 0 ? format : string.Format(format, args);
            notices.Add(notice);
            // The handler is copied to a local so that an unsubscribe between the null check and
            // the call cannot leave a null delegate.
            Action<string> handler = NoticeReported;
            if (handler != null)
            {
                handler(notice);
            }
        }

        private static void Begin(ContextData data)
        {
            // The backing fields are reset directly, so no ProgressChanged event fires for the
            // reset.
            notices.Clear();
            totalProgress = 0;
            progress = 0;
            // 記録の変換は処理中の大会の競技と種目マスタから記録区分を引く
            RecordAdapter.CompetitionNo = data.CompetitionNo;
            // The masters are reloaded on every run, so master changes made since the last run are
            // used in the record conversions.
            RecordAdapter.ReloadMasterData();
        }

        private static void OnProgressChanged()
        {
            EventHandler handler = ProgressChanged;
            if (handler != null)
            {
                // The sender is null because the class is static and has no instance to pass.
                handler(null, EventArgs.Empty);
            }
        }
    }
}
