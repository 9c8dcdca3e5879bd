/*
 * Extends four partial classes with the wrappers page CM03000 calls. ResultRegistration receives
 * most of them, both selects and writes, and ResultCSV, CombineEvents and CompetitionManagement
 * get one each. Each method builds a new evaluator from its argument and either returns it after
 * Facade.Select or returns the count from DataAccessClient.Evaluate. No wrapper depends on
 * another, so the page decides the order of writes such as an INS followed by UPD calls.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

// 005 CM03000 が呼ぶ窓口のメソッドです。他のページの分は同じ名前の partial class として別のファイルに置きます。
// SELECT は評価済みの評価子を、それ以外は影響を受けた行数を返します。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// 結果登録（06xx、b7xx の追加分）の SQL を実行する窓口です。
	/// </summary>
	public static partial class ResultRegistration
	{
		/// <summary>
		/// Selects return the whole evaluator, so the page can read typed rows from Items or the
		/// first table through ResultSet.
		/// </summary>
		public static SQL_SEL0636 ExecuteSQL_SEL0636(SQL_SEL0636Parameters parameters) { return Facade.Select(new SQL_SEL0636(parameters)); }
		public static SQL_SELb774 ExecuteSQL_SELb774(SQL_SELb774Parameters parameters) { return Facade.Select(new SQL_SELb774(parameters)); }
		public static SQL_SEL0635 ExecuteSQL_SEL0635(SQL_SEL0635Parameters parameters) { return Facade.Select(new SQL_SEL0635(parameters)); }
		public static SQL_SEL0621 ExecuteSQL_SEL0621(SQL_SEL0621Parameters parameters) { return Facade.Select(new SQL_SEL0621(parameters)); }
		/// <summary>
		/// Write wrappers here return an int that the page may use to tell whether a row was
		/// touched; no check on that count is made in this method.
		/// </summary>
		public static int ExecuteSQL_INS0606(SQL_INS0606Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0606(parameters)); }
		public static int ExecuteSQL_UPD0605(SQL_UPD0605Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0605(parameters)); }
		public static int ExecuteSQL_UPD0606(SQL_UPD0606Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0606(parameters)); }
		public static int ExecuteSQL_UPD0624(SQL_UPD0624Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0624(parameters)); }
		public static int ExecuteSQL_INS0602(SQL_INS0602Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0602(parameters)); }
		public static int ExecuteSQL_UPD0616(SQL_UPD0616Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0616(parameters)); }
		public static int ExecuteSQL_UPD060f(SQL_UPD060fParameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD060f(parameters)); }
		public static int ExecuteSQL_UPD0625(SQL_UPD0625Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0625(parameters)); }
		public static int ExecuteSQL_UPD0627(SQL_UPD0627Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0627(parameters)); }
		/// <summary>
		/// UPD0326 to UPD0328 carry 03xx numbers but live in ResultRegistration, so the number
		/// prefix does not tell which class holds a wrapper.
		/// </summary>
		public static int ExecuteSQL_UPD0326(SQL_UPD0326Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0326(parameters)); }
		public static int ExecuteSQL_UPD0327(SQL_UPD0327Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0327(parameters)); }
		public static int ExecuteSQL_UPD0328(SQL_UPD0328Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0328(parameters)); }
		public static SQL_SELb724 ExecuteSQL_SELb724(SQL_SELb724Parameters parameters) { return Facade.Select(new SQL_SELb724(parameters)); }
		public static SQL_SELb726 ExecuteSQL_SELb726(SQL_SELb726Parameters parameters) { return Facade.Select(new SQL_SELb726(parameters)); }
		public static SQL_SELb782 ExecuteSQL_SELb782(SQL_SELb782Parameters parameters) { return Facade.Select(new SQL_SELb782(parameters)); }
		/// <summary>
		/// SEL060a takes no parameters object and is built with the parameterless constructor; the
		/// CM06800 page shares this same wrapper.
		/// </summary>
		public static SQL_SEL060a ExecuteSQL_SEL060a() { return Facade.Select(new SQL_SEL060a()); }
	}

	/// <summary>
	/// 結果 CSV（14xx）の SQL を実行する窓口です。
	/// </summary>
	public static partial class ResultCSV
	{
		/// <summary>
		/// ResultCSV has this single select wrapper here; it returns the evaluator like the others.
		/// </summary>
		public static SQL_SEL1404 ExecuteSQL_SEL1404(SQL_SEL1404Parameters parameters) { return Facade.Select(new SQL_SEL1404(parameters)); }
	}

	/// <summary>
	/// 合体競技（15xx）の SQL を実行する窓口です。
	/// </summary>
	public static partial class CombineEvents
	{
		/// <summary>
		/// Joins the CombineEvents part in the CM01700 file, which holds SEL1509, so both wrappers
		/// belong to one class.
		/// </summary>
		public static SQL_SEL1504 ExecuteSQL_SEL1504(SQL_SEL1504Parameters parameters) { return Facade.Select(new SQL_SEL1504(parameters)); }
	}

	/// <summary>
	/// 競技会管理（02xx）の SQL を実行する窓口です。
	/// </summary>
	public static partial class CompetitionManagement
	{
		/// <summary>
		/// INS020d is here while INS020e and other CompetitionManagement writes are in the CM01700
		/// file; both parts form one class.
		/// </summary>
		public static int ExecuteSQL_INS020d(SQL_INS020dParameters parameters) { return DataAccessClient.Evaluate(new SQL_INS020d(parameters)); }
	}
}
