/*
 * Wraps each SQL evaluator used by page CM01700 in a static one-line entry method, spread over
 * seven partial classes whose other members sit in sibling files. Every method builds a fresh
 * evaluator around the caller's parameters object. Row-returning ones pass it to Facade.Select and
 * return the same evaluator type, so callers read rows from it. Writes pass it to
 * DataAccessClient.Evaluate and return only its int. Nothing is kept between calls, and no method
 * here passes a connection or transaction or orders the others, so the sequence of calls is set by
 * the caller.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

// 003 CM01700（組分編集）が呼ぶ窓口のメソッドです。SELECT は評価済みの評価子を、それ以外は影響を受けた行数を返します。
namespace MiteVio.DRADEBEX.CoreGadgets.DataAccess
{
	public static partial class ProgramOrganization
	{
		public static SQL_SEL0301 ExecuteSQL_SEL0301(SQL_SEL0301Parameters parameters) { return Facade.Select(new SQL_SEL0301(parameters)); }
		public static SQL_SEL0339 ExecuteSQL_SEL0339(SQL_SEL0339Parameters parameters) { return Facade.Select(new SQL_SEL0339(parameters)); }
		public static SQL_SEL030a ExecuteSQL_SEL030a(SQL_SEL030aParameters parameters) { return Facade.Select(new SQL_SEL030a(parameters)); }
		public static SQL_SEL0338 ExecuteSQL_SEL0338(SQL_SEL0338Parameters parameters) { return Facade.Select(new SQL_SEL0338(parameters)); }
		public static SQL_SEL030b ExecuteSQL_SEL030b(SQL_SEL030bParameters parameters) { return Facade.Select(new SQL_SEL030b(parameters)); }
		public static SQL_SEL0319 ExecuteSQL_SEL0319(SQL_SEL0319Parameters parameters) { return Facade.Select(new SQL_SEL0319(parameters)); }
		public static SQL_SEL0310 ExecuteSQL_SEL0310(SQL_SEL0310Parameters parameters) { return Facade.Select(new SQL_SEL0310(parameters)); }
		public static SQL_SEL0306 ExecuteSQL_SEL0306(SQL_SEL0306Parameters parameters) { return Facade.Select(new SQL_SEL0306(parameters)); }
		public static SQL_SEL030f ExecuteSQL_SEL030f(SQL_SEL030fParameters parameters) { return Facade.Select(new SQL_SEL030f(parameters)); }
		public static SQL_SEL0313 ExecuteSQL_SEL0313(SQL_SEL0313Parameters parameters) { return Facade.Select(new SQL_SEL0313(parameters)); }
		public static SQL_SEL033b ExecuteSQL_SEL033b(SQL_SEL033bParameters parameters) { return Facade.Select(new SQL_SEL033b(parameters)); }
		public static SQL_SEL0320 ExecuteSQL_SEL0320(SQL_SEL0320Parameters parameters) { return Facade.Select(new SQL_SEL0320(parameters)); }
		public static SQL_SEL0322 ExecuteSQL_SEL0322(SQL_SEL0322Parameters parameters) { return Facade.Select(new SQL_SEL0322(parameters)); }
		public static SQL_SEL0331 ExecuteSQL_SEL0331(SQL_SEL0331Parameters parameters) { return Facade.Select(new SQL_SEL0331(parameters)); }
		public static SQL_SEL0332 ExecuteSQL_SEL0332(SQL_SEL0332Parameters parameters) { return Facade.Select(new SQL_SEL0332(parameters)); }
		public static SQL_SEL0333 ExecuteSQL_SEL0333(SQL_SEL0333Parameters parameters) { return Facade.Select(new SQL_SEL0333(parameters)); }
		public static SQL_SEL0335 ExecuteSQL_SEL0335(SQL_SEL0335Parameters parameters) { return Facade.Select(new SQL_SEL0335(parameters)); }
		public static SQL_SEL0336 ExecuteSQL_SEL0336(SQL_SEL0336Parameters parameters) { return Facade.Select(new SQL_SEL0336(parameters)); }
		public static SQL_SEL0337 ExecuteSQL_SEL0337(SQL_SEL0337Parameters parameters) { return Facade.Select(new SQL_SEL0337(parameters)); }
		/// <summary>
		/// The position of a wrapper in this list has no effect; each call is independent, so
		/// select and write wrappers can be mixed in any order by the page.
		/// </summary>
		public static SQL_SEL0340 ExecuteSQL_SEL0340(SQL_SEL0340Parameters parameters) { return Facade.Select(new SQL_SEL0340(parameters)); }
		public static SQL_SEL0341 ExecuteSQL_SEL0341(SQL_SEL0341Parameters parameters) { return Facade.Select(new SQL_SEL0341(parameters)); }
		public static SQL_SEL0342 ExecuteSQL_SEL0342(SQL_SEL0342Parameters parameters) { return Facade.Select(new SQL_SEL0342(parameters)); }
		/// <summary>
		/// The b7xx numbers sit among the 03xx select wrappers in the same class; the number only
		/// names the evaluator and nothing in the code ties behaviour to it.
		/// </summary>
		public static SQL_SELb750 ExecuteSQL_SELb750(SQL_SELb750Parameters parameters) { return Facade.Select(new SQL_SELb750(parameters)); }
		public static SQL_SELb751 ExecuteSQL_SELb751(SQL_SELb751Parameters parameters) { return Facade.Select(new SQL_SELb751(parameters)); }
		public static SQL_SELb752 ExecuteSQL_SELb752(SQL_SELb752Parameters parameters) { return Facade.Select(new SQL_SELb752(parameters)); }
		public static SQL_SELb753 ExecuteSQL_SELb753(SQL_SELb753Parameters parameters) { return Facade.Select(new SQL_SELb753(parameters)); }
		public static SQL_SELb765 ExecuteSQL_SELb765(SQL_SELb765Parameters parameters) { return Facade.Select(new SQL_SELb765(parameters)); }
		public static SQL_SELb755 ExecuteSQL_SELb755(SQL_SELb755Parameters parameters) { return Facade.Select(new SQL_SELb755(parameters)); }
		public static SQL_SELb771 ExecuteSQL_SELb771(SQL_SELb771Parameters parameters) { return Facade.Select(new SQL_SELb771(parameters)); }
		/// <summary>
		/// Write wrappers drop the evaluator once the call returns, so only the count survives. For
		/// a non-row statement, the base evaluator's count comes from ExecuteNonQuery.
		/// </summary>
		public static int ExecuteSQL_INS0301(SQL_INS0301Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0301(parameters)); }
		public static int ExecuteSQL_INS0304(SQL_INS0304Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0304(parameters)); }
		public static int ExecuteSQL_INS0306(SQL_INS0306Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0306(parameters)); }
		public static int ExecuteSQL_INS0308(SQL_INS0308Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0308(parameters)); }
		public static int ExecuteSQL_UPD0307(SQL_UPD0307Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0307(parameters)); }
		public static int ExecuteSQL_UPD0310(SQL_UPD0310Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0310(parameters)); }
		public static int ExecuteSQL_UPD0311(SQL_UPD0311Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0311(parameters)); }
		public static int ExecuteSQL_UPD0321(SQL_UPD0321Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0321(parameters)); }
		public static int ExecuteSQL_UPD0322(SQL_UPD0322Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0322(parameters)); }
		/// <summary>
		/// DEL017b and DEL019b sit in this class even though their numbers start with 01, so a
		/// wrapper is found by its name rather than by its number range.
		/// </summary>
		public static int ExecuteSQL_DEL017b(SQL_DEL017bParameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL017b(parameters)); }
		public static int ExecuteSQL_DEL019b(SQL_DEL019bParameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL019b(parameters)); }
		public static int ExecuteSQL_DEL0301(SQL_DEL0301Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL0301(parameters)); }
		public static int ExecuteSQL_DEL0305(SQL_DEL0305Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL0305(parameters)); }
		public static int ExecuteSQL_DEL0309(SQL_DEL0309Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL0309(parameters)); }
		public static int ExecuteSQL_DEL030a(SQL_DEL030aParameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL030a(parameters)); }
		public static int ExecuteSQL_DEL030c(SQL_DEL030cParameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL030c(parameters)); }
		public static int ExecuteSQL_DEL030e(SQL_DEL030eParameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL030e(parameters)); }
		public static int ExecuteSQL_DEL030f(SQL_DEL030fParameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL030f(parameters)); }
	}
	public static partial class CompetitionManagement
	{
		/// <summary>
		/// This part mixes 02xx, 03xx, 06xx and 19xx numbers. Because the class is partial,
		/// declaring the same method name here and in another file's part of CompetitionManagement
		/// is a compile error, so check the other parts before adding one.
		/// </summary>
		public static int ExecuteSQL_INS020e(SQL_INS020eParameters parameters) { return DataAccessClient.Evaluate(new SQL_INS020e(parameters)); }
		public static int ExecuteSQL_INS030f(SQL_INS030fParameters parameters) { return DataAccessClient.Evaluate(new SQL_INS030f(parameters)); }
		public static int ExecuteSQL_UPD0208(SQL_UPD0208Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0208(parameters)); }
		public static int ExecuteSQL_UPD0647(SQL_UPD0647Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0647(parameters)); }
		public static SQL_SEL0213 ExecuteSQL_SEL0213(SQL_SEL0213Parameters parameters) { return Facade.Select(new SQL_SEL0213(parameters)); }
		public static SQL_SEL0220 ExecuteSQL_SEL0220(SQL_SEL0220Parameters parameters) { return Facade.Select(new SQL_SEL0220(parameters)); }
		public static SQL_SEL0215 ExecuteSQL_SEL0215(SQL_SEL0215Parameters parameters) { return Facade.Select(new SQL_SEL0215(parameters)); }
		public static SQL_SEL022f ExecuteSQL_SEL022f(SQL_SEL022fParameters parameters) { return Facade.Select(new SQL_SEL022f(parameters)); }
		public static SQL_SEL0245 ExecuteSQL_SEL0245(SQL_SEL0245Parameters parameters) { return Facade.Select(new SQL_SEL0245(parameters)); }
		public static SQL_SEL0260 ExecuteSQL_SEL0260(SQL_SEL0260Parameters parameters) { return Facade.Select(new SQL_SEL0260(parameters)); }
		public static SQL_SELb721 ExecuteSQL_SELb721(SQL_SELb721Parameters parameters) { return Facade.Select(new SQL_SELb721(parameters)); }
		public static SQL_SELb747 ExecuteSQL_SELb747(SQL_SELb747Parameters parameters) { return Facade.Select(new SQL_SELb747(parameters)); }
		public static SQL_SELb748 ExecuteSQL_SELb748(SQL_SELb748Parameters parameters) { return Facade.Select(new SQL_SELb748(parameters)); }
		/// <summary>
		/// Each of these writes creates its own evaluator, so two calls in a row run two separate
		/// statements; whether they share a transaction is not decided in this method.
		/// </summary>
		public static int ExecuteSQL_INS0202(SQL_INS0202Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0202(parameters)); }
		public static int ExecuteSQL_INS0203(SQL_INS0203Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0203(parameters)); }
		public static int ExecuteSQL_INS0206(SQL_INS0206Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0206(parameters)); }
		public static int ExecuteSQL_INS0205(SQL_INS0205Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0205(parameters)); }
		public static int ExecuteSQL_UPD0202(SQL_UPD0202Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0202(parameters)); }
		public static int ExecuteSQL_UPD0203(SQL_UPD0203Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0203(parameters)); }
		public static int ExecuteSQL_UPD0206(SQL_UPD0206Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0206(parameters)); }
		public static int ExecuteSQL_DEL0204(SQL_DEL0204Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL0204(parameters)); }
		public static int ExecuteSQL_DEL0215(SQL_DEL0215Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL0215(parameters)); }
		public static int ExecuteSQL_DEL1904(SQL_DEL1904Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL1904(parameters)); }
		public static int ExecuteSQL_DEL1905(SQL_DEL1905Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL1905(parameters)); }
	}
	public static partial class ResultRegistration
	{
		/// <summary>
		/// ResultRegistration is also extended in the CM02300 and CM03000 files, and all parts
		/// compile into one class, so these names must stay unique across them.
		/// </summary>
		public static int ExecuteSQL_DEL0601(SQL_DEL0601Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL0601(parameters)); }
		public static int ExecuteSQL_DEL0602(SQL_DEL0602Parameters parameters) { return DataAccessClient.Evaluate(new SQL_DEL0602(parameters)); }
		public static int ExecuteSQL_INS0608(SQL_INS0608Parameters parameters) { return DataAccessClient.Evaluate(new SQL_INS0608(parameters)); }
		public static SQL_SEL0601 ExecuteSQL_SEL0601(SQL_SEL0601Parameters parameters) { return Facade.Select(new SQL_SEL0601(parameters)); }
		public static SQL_SELb775 ExecuteSQL_SELb775(SQL_SELb775Parameters parameters) { return Facade.Select(new SQL_SELb775(parameters)); }
	}
	public static partial class RollCall
	{
		/// <summary>
		/// Built with the parameterless constructor, so no caller values reach the statement; in
		/// the generic base this supplies a default parameters instance rather than null.
		/// </summary>
		public static SQL_SEL0423 ExecuteSQL_SEL0423() { return Facade.Select(new SQL_SEL0423()); }
		public static int ExecuteSQL_UPD0407(SQL_UPD0407Parameters parameters) { return DataAccessClient.Evaluate(new SQL_UPD0407(parameters)); }
	}
	public static partial class MixedTotal
	{
		/// <summary>
		/// MixedTotal's other select wrappers are in the CM06900 file and return evaluators in the
		/// same way.
		/// </summary>
		public static SQL_SEL1209 ExecuteSQL_SEL1209(SQL_SEL1209Parameters parameters) { return Facade.Select(new SQL_SEL1209(parameters)); }
	}
	public static partial class CombineEvents
	{
		/// <summary>
		/// CombineEvents also has the SEL1504 wrapper in the CM03000 file.
		/// </summary>
		public static SQL_SEL1509 ExecuteSQL_SEL1509(SQL_SEL1509Parameters parameters) { return Facade.Select(new SQL_SEL1509(parameters)); }
	}
	public static partial class Press
	{
		public static SQL_SEL1601 ExecuteSQL_SEL1601(SQL_SEL1601Parameters parameters) { return Facade.Select(new SQL_SEL1601(parameters)); }
	}
}
