/*
 * Keeps two process-wide competition objects. UnderHolding mirrors the single competition that the
 * database reports as opened, and Current is a separate instance that follows it.
 * UpdateUnderHoldingCompetition reloads UnderHolding from a query. The PropertyChanged handler
 * copies UnderHolding into Current when Current is not yet valid, or when the same competition has
 * changed state. GetCompetitionOf instead reads one competition by number into a fresh object tied
 * to neither of them.
 */
using System;
using System.ComponentModel;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
    /// <summary>
    /// アプリケーション内共有データ競技会
    /// </summary>
    public static class CompetitionBundler
    {
        /// <summary>
        /// 開催中競技会
        /// </summary>
        private static readonly Competition underHolding;
        /// <summary>
        /// 本体であるかのように振る舞う競技会インスタンス
        /// </summary>
        private static readonly Competition current;


        /// <summary>
        /// 開催中競技会
        /// </summary>
        public static Competition UnderHolding
        {
            get { return underHolding; }
        }

        /// <summary>
        /// 本体であるかのように振る舞う競技会インスタンス
        /// </summary>
        public static Competition Current
        {
            get { return current; }
        }


        static CompetitionBundler()
        {
            underHolding = new Competition();
            current = new Competition();


            // Subscribing in the static constructor puts the handler in place before any caller
            // can reach UnderHolding.
            underHolding.PropertyChanged += OnUnderHoldingPropertyChanged;
        }

        /// <summary>
        /// 競技会登録情報テーブルから開催中競技会を取得
        /// </summary>
        public static void UpdateUnderHoldingCompetition()
        {
            try
            {
                // Filters on the numeric code of the "Opened" entry in the "CompetitionState"
                // group, so that code definition must already be loaded.
                var query = DataAccess.Core.ExecuteSQL_SELf001(
                    new SQL_SELf001Parameters() { TAIKAIFLG = GenericCodeMap.GroupOf("CompetitionState").GetValue("Opened").Code }
                );

                // Two or more opened rows throw, but the catch below only logs the error, so
                // UnderHolding keeps its previous contents.
                if (query.Items.Length > 1)
                {
                    // 開催中の競技会が複数稼動しないようにするのもアプリ側の仕事だもんナ！
                    throw new Exception("データ不正。開催中の競技会が複数取得されました。");
                }

                if (query.Items.Length == 0)
                {
                    // 開催中の競技会なかった
                    underHolding.Invalidate();
                    return;
                }

                // 開催中の競技会取得
                underHolding.Update(
                    query[0].TAIKAIMEI,
                    query[0].KYOGIJOUMEI,
                    query[0].TAIKAINO,
                    query[0].TAIKAIFLG,
                    query[0].KAISI,
                    query[0].SYURYO
                );
            }
            catch (Exception ex)
            {
                // Any failure, including a failed code lookup or query, is logged here and the
                // method returns normally.
                LogSender.SendTraceLog(TraceType.Error, ex);
            }
        }

        public static Competition GetCompetitionOf(int competitionNo)
        {
            var query = new SQL_SELf007(new SQL_SELf007Parameters());
            query.Parameters.TAIKAINO = competitionNo;

            DataAccessClient.Evaluate(query);

            var competition = new Competition();

            // With no matching row, the returned object is left as constructed, never null.
            if (query.Items.Length > 0)
            {
                competition.Update(query[0].TAIKAIMEI, query[0].KYOGIJOUMEI, query[0].TAIKAINO, query[0].TAIKAIFLG, query[0].KAISI, query[0].SYURYO);
            }

            return competition;
        }

        /// <summary>
        /// 開催中競技会変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void OnUnderHoldingPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // 本体が初期状態なら一度だけUnderHoldingで更新する。
            // その後はCurrentProcessBundlerによる本体管理下にはいる。
            if (!current.IsValid || underHolding.Number == current.Number && underHolding.State != current.State)
            {
                // Because && binds tighter than ||, Current is refreshed when it is invalid, or
                // when both hold the same number and only the state differs. A different
                // competition number on an already valid Current is ignored.
                current.Update(underHolding);
            }
        }
    }
}
