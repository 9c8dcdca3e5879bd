/*
 * Reads the mixed-event totals screen through thin wrappers. Each method fills a parameter object
 * from its arguments, runs one MixedTotal query and returns that query's Items array unchanged.
 * Nothing is cached, so every call is a separate database read.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CM06900
{
    /// <summary>
    /// 混成集計結果画面の読み出し（MixedTotal の SQL）を行の配列で返します。
    /// </summary>
    internal static class DataAccessHelper
    {
        /// <summary>
        /// 大会の混成競技（種目区分が混成の競技）。
        /// </summary>
        public static SQL_SEL1201Unit[] GetMixedEvents(int taikaino)
        {
            SQL_SEL1201Parameters param = new SQL_SEL1201Parameters();
            param.TAIKAINO = taikaino;
            // The event-category code is looked up in the code map by the key "Mixed" on every
            // call, so only events of that category are returned.
            param.SYUMOKUKUBUN = AthleticEventMap.GetValue("Mixed").Code;
            return MixedTotal.ExecuteSQL_SEL1201(param).Items;
        }

        /// <summary>
        /// 混成競技の構成種目（順に）。
        /// </summary>
        public static SQL_SEL1202Unit[] GetMixedEventItems(int taikaino, int kyogino)
        {
            // kyogino selects the mixed event whose component events are listed, in the order the
            // query returns them.
            SQL_SEL1202Parameters param = new SQL_SEL1202Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            return MixedTotal.ExecuteSQL_SEL1202(param).Items;
        }

        /// <summary>
        /// 混成競技の集計対象の競技者。
        /// </summary>
        public static SQL_SEL1205Unit[] GetPlayers(int taikaino, int kyogino)
        {
            SQL_SEL1205Parameters param = new SQL_SEL1205Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            return MixedTotal.ExecuteSQL_SEL1205(param).Items;
        }

        /// <summary>
        /// 混成競技に参加していて、まだ集計にない競技者。
        /// </summary>
        public static SQL_SEL120cUnit[] GetNotRegistPlayers(int taikaino, int kyogino)
        {
            SQL_SEL120cParameters param = new SQL_SEL120cParameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            return MixedTotal.ExecuteSQL_SEL120c(param).Items;
        }

        /// <summary>
        /// 混成競技の構成種目 1 つの、競技者ごとの記録と得点。
        /// </summary>
        public static SQL_SEL1208Unit[] GetIndividualPlayerRecord(int taikaino, int kyogino, int syumokuno)
        {
            // syumokuno narrows the rows to a single component event within the mixed event.
            SQL_SEL1208Parameters param = new SQL_SEL1208Parameters();
            param.TAIKAINO = taikaino;
            param.KYOGINO = kyogino;
            param.SYUMOKUNO = syumokuno;
            return MixedTotal.ExecuteSQL_SEL1208(param).Items;
        }
    }
}
