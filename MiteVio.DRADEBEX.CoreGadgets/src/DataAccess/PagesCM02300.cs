/*
 * Extends ResultRegistration with wrappers mostly in the 06xx range. Selects return the evaluator
 * from Facade.Select, and the UPD wrappers return DataAccessClient.Evaluate's count. SEL0607 here
 * is the wrapper the timerace page calls for its history data.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

// 004 CM02300（と 003 CM01700 のプレス）が呼ぶ窓口のメソッドです。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	public static partial class ResultRegistration
	{
		public static SQL_SEL0607 ExecuteSQL_SEL0607(SQL_SEL0607Parameters parameters) { return Facade.Select(new SQL_SEL0607(parameters)); }
		public static SQL_SEL0641 ExecuteSQL_SEL0641(SQL_SEL0641Parameters parameters) { return Facade.Select(new SQL_SEL0641(parameters)); }
		/// <summary>
		/// SEL0643 takes no parameters object, so the evaluator is built with its parameterless
		/// constructor and gets no caller values.
		/// </summary>
		public static SQL_SEL0643 ExecuteSQL_SEL0643() { return Facade.Select(new SQL_SEL0643()); }
		public static int ExecuteSQL_UPD062d(SQL_UPD062dParameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD062d(parameters)); }
		public static SQL_SEL062e ExecuteSQL_SEL062e(SQL_SEL062eParameters parameters) { return Facade.Select(new SQL_SEL062e(parameters)); }
		public static SQL_SEL062f ExecuteSQL_SEL062f(SQL_SEL062fParameters parameters) { return Facade.Select(new SQL_SEL062f(parameters)); }
		public static SQL_SELb722 ExecuteSQL_SELb722(SQL_SELb722Parameters parameters) { return Facade.Select(new SQL_SELb722(parameters)); }
		/// <summary>
		/// UPD0630, UPD0631 and UPD0632 are three separate calls, each running its own statement,
		/// so a caller needing more than one must call them in the order it requires.
		/// </summary>
		public static int ExecuteSQL_UPD0630(SQL_UPD0630Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0630(parameters)); }
		public static int ExecuteSQL_UPD0631(SQL_UPD0631Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0631(parameters)); }
		public static int ExecuteSQL_UPD0632(SQL_UPD0632Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0632(parameters)); }
	}
}
