/*
 * Adds seven select wrappers to TimeraceTotal. Each one builds a new evaluator around its argument
 * and returns it from Facade.Select, with rows in Items.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

// 006 CM06800（タイムレース集計結果一覧）が呼ぶ窓口のメソッドです。
// SELECT は評価済みの評価子を返します。歴代記録（SEL0607）とコメントマスタ（SEL060a）は ResultRegistration の既存のものを使います。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// タイムレース集計（0exx）の SQL を実行する窓口です。
	/// </summary>
	public static partial class TimeraceTotal
	{
		/// <summary>
		/// The numbers skip some values, for example 0e04, whose row class SQL_SEL0e04Unit is
		/// declared in another file and has no wrapper in this class.
		/// </summary>
		public static SQL_SEL0e01 ExecuteSQL_SEL0e01(SQL_SEL0e01Parameters parameters) { return Facade.Select(new SQL_SEL0e01(parameters)); }
		public static SQL_SEL0e02 ExecuteSQL_SEL0e02(SQL_SEL0e02Parameters parameters) { return Facade.Select(new SQL_SEL0e02(parameters)); }
		public static SQL_SEL0e03 ExecuteSQL_SEL0e03(SQL_SEL0e03Parameters parameters) { return Facade.Select(new SQL_SEL0e03(parameters)); }
		public static SQL_SEL0e06 ExecuteSQL_SEL0e06(SQL_SEL0e06Parameters parameters) { return Facade.Select(new SQL_SEL0e06(parameters)); }
		public static SQL_SEL0e07 ExecuteSQL_SEL0e07(SQL_SEL0e07Parameters parameters) { return Facade.Select(new SQL_SEL0e07(parameters)); }
		public static SQL_SEL0e0a ExecuteSQL_SEL0e0a(SQL_SEL0e0aParameters parameters) { return Facade.Select(new SQL_SEL0e0a(parameters)); }
		public static SQL_SEL0e0c ExecuteSQL_SEL0e0c(SQL_SEL0e0cParameters parameters) { return Facade.Select(new SQL_SEL0e0c(parameters)); }
	}
}
