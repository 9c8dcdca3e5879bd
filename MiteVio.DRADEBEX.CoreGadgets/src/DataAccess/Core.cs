/*
 * Exposes each shared SQL statement as a one-line static method that builds its evaluator and runs
 * it through DataAccessClient.Evaluate. SELECT methods go through Facade.Select, which discards
 * the row count and hands back the same evaluator so the caller reads the results from it. The
 * other methods return the affected row count. Every call joins the current transaction scope when
 * one exists.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// 共通機能（競技会、DB 構成の更新）の SQL を実行する窓口です。
	/// SELECT は評価済みの評価子を、それ以外は影響を受けた行数を返します。
	/// </summary>
	public static class Core
	{
		public static SQL_SELf001 ExecuteSQL_SELf001(SQL_SELf001Parameters parameters) { return Facade.Select(new SQL_SELf001(parameters)); }
		public static SQL_SELf14d ExecuteSQL_SELf14d() { return Facade.Select(new SQL_SELf14d()); }
		public static SQL_SELb789 ExecuteSQL_SELb789() { return Facade.Select(new SQL_SELb789()); }
		public static SQL_SELb772 ExecuteSQL_SELb772() { return Facade.Select(new SQL_SELb772()); }
		public static int ExecuteSQL_DEL021b(SQL_DEL021bParameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL021b(parameters)); }
		public static int ExecuteSQL_ART0101() { return DataAccessClient.Evaluate(new SQL_ART0101()); }
		public static int ExecuteSQL_ART0102() { return DataAccessClient.Evaluate(new SQL_ART0102()); }
		public static int ExecuteSQL_ART0103() { return DataAccessClient.Evaluate(new SQL_ART0103()); }
		public static int ExecuteSQL_ART0104() { return DataAccessClient.Evaluate(new SQL_ART0104()); }
		public static int ExecuteSQL_ART0105() { return DataAccessClient.Evaluate(new SQL_ART0105()); }
		public static int ExecuteSQL_ART0106() { return DataAccessClient.Evaluate(new SQL_ART0106()); }
	}

	/// <summary>
	/// 各窓口クラスが共用する実行手順です。
	/// </summary>
	internal static class Facade
	{
		/// <summary>
		/// 評価子を実行して、そのまま返します。
		/// </summary>
		internal static TEvaluator Select<TEvaluator>(TEvaluator evaluator) where TEvaluator : QueryEvaluator
		{
			// The returned count is dropped because the rows stay on the evaluator, which is why
			// the same instance is returned rather than a new one.
			DataAccessClient.Evaluate(evaluator);
			return evaluator;
		}
	}
}
