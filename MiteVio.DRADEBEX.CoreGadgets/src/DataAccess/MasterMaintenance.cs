/*
 * Each method builds one query evaluator and hands it straight to the data layer, holding no state
 * between calls. SELECT methods pass the evaluator to Facade.Select and return its result, typed
 * as that evaluator class. INS methods pass it to DataAccessClient.Evaluate and return that int
 * unchanged. Calls are independent of one another, and nothing here enforces an order.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	/// <summary>
	/// マスタメンテナンス（種目・種別・コメント・所属地・ラップ）の SQL を実行する窓口です。
	/// SELECT は評価済みの評価子を、それ以外は影響を受けた行数を返します。
	/// </summary>
	public static class MasterMaintenance
	{
		/// <summary>
		/// Parameterless selects construct their evaluator with no arguments, so the evaluator
		/// alone determines the query's inputs.
		/// </summary>
		public static SQL_SEL0110 ExecuteSQL_SEL0110() { return Facade.Select(new SQL_SEL0110()); }
		public static SQL_SEL0105 ExecuteSQL_SEL0105() { return Facade.Select(new SQL_SEL0105()); }
		public static SQL_SEL0108 ExecuteSQL_SEL0108() { return Facade.Select(new SQL_SEL0108()); }
		public static SQL_SEL0107 ExecuteSQL_SEL0107() { return Facade.Select(new SQL_SEL0107()); }
		public static SQL_SEL0119 ExecuteSQL_SEL0119() { return Facade.Select(new SQL_SEL0119()); }
		public static SQL_SEL0118 ExecuteSQL_SEL0118() { return Facade.Select(new SQL_SEL0118()); }
		public static SQL_SEL010b ExecuteSQL_SEL010b() { return Facade.Select(new SQL_SEL010b()); }
		public static SQL_SEL010a ExecuteSQL_SEL010a() { return Facade.Select(new SQL_SEL010a()); }
		public static SQL_SEL010c ExecuteSQL_SEL010c() { return Facade.Select(new SQL_SEL010c()); }
		/// <summary>
		/// This is the only SELECT here that takes a parameters object. The object goes to the
		/// evaluator's constructor unchanged.
		/// </summary>
		public static SQL_SEL010d ExecuteSQL_SEL010d(SQL_SEL010dParameters parameters) { return Facade.Select(new SQL_SEL010d(parameters)); }
		/// <summary>
		/// Every INS method passes its parameters object to the evaluator's constructor and returns
		/// the int from DataAccessClient.Evaluate as is.
		/// </summary>
		public static int ExecuteSQL_INSf101(SQL_INSf101Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INSf101(parameters)); }
		public static int ExecuteSQL_INS0108(SQL_INS0108Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0108(parameters)); }
		public static int ExecuteSQL_INS0102(SQL_INS0102Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0102(parameters)); }
		public static int ExecuteSQL_INS0103(SQL_INS0103Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0103(parameters)); }
		public static int ExecuteSQL_INS0104(SQL_INS0104Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0104(parameters)); }
		public static int ExecuteSQL_INS0107(SQL_INS0107Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0107(parameters)); }
		public static int ExecuteSQL_INS0105(SQL_INS0105Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0105(parameters)); }
		public static int ExecuteSQL_INS0109(SQL_INS0109Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0109(parameters)); }
		public static int ExecuteSQL_INS0106(SQL_INS0106Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0106(parameters)); }
	}
}
