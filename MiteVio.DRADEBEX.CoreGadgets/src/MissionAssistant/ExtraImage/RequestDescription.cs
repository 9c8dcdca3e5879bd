/*
 * Defines bracketed placeholder tokens, a compact date-time format and name templates composed
 * from them when the class is first used. Every template is built by string.Format with the tokens
 * as arguments, so the tokens survive as literal text and each template is a fixed prefix joined
 * to its tokens by underscores.
 */
namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
	/// <summary>
	/// リクエスト情報に関する記述や規定を行います。
	/// </summary>
	internal static class RequestDescription
	{

		#region Fields (Group.Constructor)

		public const string EventNameParameterTitle = "[競技名]";
		public const string RoundParameterTitle     = "[ラウンド数]";
		public const string GroupParameterTitle     = "[組数]";
		public const string DateTimeParameterTitle  = "[日時]";

		/// <summary>
		/// Fifteen fixed-width digits: two-digit year, month, day, 24-hour hour, minute, second and
		/// three millisecond digits.
		/// </summary>
		public const string DateTimeFormat = "yyMMddHHmmssfff";

		public static readonly string GroupingList = string.Format("組分_{0}_R{1}_{2}", EventNameParameterTitle, RoundParameterTitle, DateTimeParameterTitle);
		public static readonly string AdvancingList = string.Format("進出者_{0}_R{1}_{2}", EventNameParameterTitle, RoundParameterTitle, DateTimeParameterTitle);
		/// <summary>
		/// Templates with a group token put the literal 組 right after it, e.g.
		/// ロールコール_[競技名]_R[ラウンド数]_[組数]組_[日時].
		/// </summary>
		public static readonly string RollCallList = string.Format("ロールコール_{0}_R{1}_{2}組_{3}", EventNameParameterTitle, RoundParameterTitle, GroupParameterTitle, DateTimeParameterTitle);
		public static readonly string ResultList = string.Format("リザルト_{0}_R{1}_{2}組_{3}", EventNameParameterTitle, RoundParameterTitle, GroupParameterTitle, DateTimeParameterTitle);
		public static readonly string TotalResultList = string.Format("リザルト_総合_{0}_R{1}_{2}組_{3}", EventNameParameterTitle, RoundParameterTitle, GroupParameterTitle, DateTimeParameterTitle);
		public static readonly string SectionResultList = string.Format("リザルト_区間_{0}_R{1}_{2}組_{3}", EventNameParameterTitle, RoundParameterTitle, GroupParameterTitle, DateTimeParameterTitle);
		public static readonly string GatewayResultList = string.Format("リザルト_通過_{0}_R{1}_{2}組_{3}", EventNameParameterTitle, RoundParameterTitle, GroupParameterTitle, DateTimeParameterTitle);
		/// <summary>
		/// These three carry the event-name token before the date-time token.
		/// </summary>
		public static readonly string Timerace = string.Format("タイムレース_{0}_{1}", EventNameParameterTitle, DateTimeParameterTitle);
		public static readonly string Mixed = string.Format("混成集計_{0}_{1}", EventNameParameterTitle, DateTimeParameterTitle);
		public static readonly string Opposition = string.Format("対抗戦集計_{0}_{1}", EventNameParameterTitle, DateTimeParameterTitle);
		/// <summary>
		/// Condition carries only the date-time token.
		/// </summary>
		public static readonly string Condition = string.Format("コンディション_{0}", DateTimeParameterTitle);

		#endregion

	}

}
