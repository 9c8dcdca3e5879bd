/*
 * Exposes each team-competition aggregate query as a static method that builds the evaluator from
 * its parameters, runs it through Facade.Select and returns the evaluated instance for the caller
 * to read. No method here writes data or returns a row count. Through DataAccessClient.Evaluate,
 * all of them join the current transaction scope when one exists.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// 対抗戦（総合得点集計）の SQL を実行する窓口です。
	/// SELECT は評価済みの評価子を返します。
	/// </summary>
	public static class OppositionTotal
	{
		/// <summary>
		/// Each call creates a fresh evaluator, so the results of one call are not shared with or
		/// overwritten by another.
		/// </summary>
		public static SQL_SEL1001 ExecuteSQL_SEL1001(SQL_SEL1001Parameters parameters) { return Facade.Select(new SQL_SEL1001(parameters)); }
		public static SQL_SEL1002 ExecuteSQL_SEL1002(SQL_SEL1002Parameters parameters) { return Facade.Select(new SQL_SEL1002(parameters)); }
		public static SQL_SEL1003 ExecuteSQL_SEL1003(SQL_SEL1003Parameters parameters) { return Facade.Select(new SQL_SEL1003(parameters)); }
		public static SQL_SEL1004 ExecuteSQL_SEL1004(SQL_SEL1004Parameters parameters) { return Facade.Select(new SQL_SEL1004(parameters)); }
		public static SQL_SEL1005 ExecuteSQL_SEL1005(SQL_SEL1005Parameters parameters) { return Facade.Select(new SQL_SEL1005(parameters)); }
		public static SQL_SEL1006 ExecuteSQL_SEL1006(SQL_SEL1006Parameters parameters) { return Facade.Select(new SQL_SEL1006(parameters)); }
		public static SQL_SEL1007 ExecuteSQL_SEL1007(SQL_SEL1007Parameters parameters) { return Facade.Select(new SQL_SEL1007(parameters)); }
		public static SQL_SEL1008 ExecuteSQL_SEL1008(SQL_SEL1008Parameters parameters) { return Facade.Select(new SQL_SEL1008(parameters)); }
		public static SQL_SEL1009 ExecuteSQL_SEL1009(SQL_SEL1009Parameters parameters) { return Facade.Select(new SQL_SEL1009(parameters)); }
		public static SQL_SEL100a ExecuteSQL_SEL100a(SQL_SEL100aParameters parameters) { return Facade.Select(new SQL_SEL100a(parameters)); }
		public static SQL_SEL1019 ExecuteSQL_SEL1019(SQL_SEL1019Parameters parameters) { return Facade.Select(new SQL_SEL1019(parameters)); }
	}
}
