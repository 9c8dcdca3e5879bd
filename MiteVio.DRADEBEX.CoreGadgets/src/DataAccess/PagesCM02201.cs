/*
 * Adds six row-returning RollCall wrappers, each building a fresh evaluator around the caller's
 * parameters and returning it from Facade.Select, so the page reads rows from its Items.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

// 009 CM02201（競技者追加）が呼ぶ窓口のメソッドです。他のページの分は同じ名前の partial class として別のファイルに置きます。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// ロールコール・オーダー（04xx）の SQL を実行する窓口です。
	/// </summary>
	public static partial class RollCall
	{
		/// <summary>
		/// These merge with the RollCall members in the CM01700 file, including the parameterless
		/// SEL0423 wrapper, so names must not repeat across the parts.
		/// </summary>
		public static SQL_SEL0402 ExecuteSQL_SEL0402(SQL_SEL0402Parameters parameters) { return Facade.Select(new SQL_SEL0402(parameters)); }
		public static SQL_SEL0409 ExecuteSQL_SEL0409(SQL_SEL0409Parameters parameters) { return Facade.Select(new SQL_SEL0409(parameters)); }
		public static SQL_SEL040f ExecuteSQL_SEL040f(SQL_SEL040fParameters parameters) { return Facade.Select(new SQL_SEL040f(parameters)); }
		public static SQL_SEL0419 ExecuteSQL_SEL0419(SQL_SEL0419Parameters parameters) { return Facade.Select(new SQL_SEL0419(parameters)); }
		public static SQL_SEL041a ExecuteSQL_SEL041a(SQL_SEL041aParameters parameters) { return Facade.Select(new SQL_SEL041a(parameters)); }
		public static SQL_SEL0420 ExecuteSQL_SEL0420(SQL_SEL0420Parameters parameters) { return Facade.Select(new SQL_SEL0420(parameters)); }
	}
}
