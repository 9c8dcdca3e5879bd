/*
 * Adds MixedTotal select wrappers for page CM06900. Each one returns a freshly built evaluator
 * from Facade.Select, and SEL1209 in the CM01700 file joins the same class.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

// 007 CM06900（混成集計結果）が呼ぶ窓口のメソッドです。
// SELECT は評価済みの評価子を返します。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// 混成集計（12xx）の SQL を実行する窓口です。
	/// </summary>
	public static partial class MixedTotal
	{
		public static SQL_SEL1201 ExecuteSQL_SEL1201(SQL_SEL1201Parameters parameters) { return Facade.Select(new SQL_SEL1201(parameters)); }
		public static SQL_SEL1202 ExecuteSQL_SEL1202(SQL_SEL1202Parameters parameters) { return Facade.Select(new SQL_SEL1202(parameters)); }
		public static SQL_SEL1205 ExecuteSQL_SEL1205(SQL_SEL1205Parameters parameters) { return Facade.Select(new SQL_SEL1205(parameters)); }
		/// <summary>
		/// SEL1206 takes no parameters object, so the evaluator is built with its parameterless
		/// constructor and binds no caller values.
		/// </summary>
		public static SQL_SEL1206 ExecuteSQL_SEL1206() { return Facade.Select(new SQL_SEL1206()); }
		public static SQL_SEL1208 ExecuteSQL_SEL1208(SQL_SEL1208Parameters parameters) { return Facade.Select(new SQL_SEL1208(parameters)); }
		public static SQL_SEL120b ExecuteSQL_SEL120b(SQL_SEL120bParameters parameters) { return Facade.Select(new SQL_SEL120b(parameters)); }
		public static SQL_SEL120c ExecuteSQL_SEL120c(SQL_SEL120cParameters parameters) { return Facade.Select(new SQL_SEL120c(parameters)); }
	}
}
