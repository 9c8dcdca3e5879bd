/*
 * Computes combined-event points from an event number, a sex number and a mark. The static
 * constructor reads the method from the Konsei/Keisan setting and loads one definition per event
 * and sex pair from SQL_SELf115. If anything fails there, valid stays false and GetScore returns
 * 0. Otherwise, scores come from table queries or from the definition's constants, depending on
 * the setting.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant
{
	/// <summary>
	/// 混成競技得点計算を取り扱うユーティリティクラスです。
	/// </summary>
	public static class MixedEventScore
	{
		private enum ScoreDerivation
		{
			Predefinition = 0,
			Calculation = 1
		}

		private static ScoreDerivation scoreDerivation;
		private static Dictionary<string,MixedEventScoreDefinition> scoreDefinitions = new Dictionary<string, MixedEventScoreDefinition>();
		private static bool valid = false;

		static MixedEventScore()
		{
			// Enum.Parse accepts the names Predefinition and Calculation, and also numeric text. A
			// number other than 0 or 1 parses without error but matches no case in GetScore, which
			// then returns 0.
			try {
				// 0. 設定ファイルから計算方法を読み出す
				string scoreRule = PrimaryGears.MissionSettings.GetValue("Konsei","Keisan");

				// 1. 計算方法と列挙型の対応
				scoreDerivation = (ScoreDerivation)Enum.Parse(typeof(ScoreDerivation),scoreRule);

				// 2. 得点取得用の設定を取得
				SQL_SELf115 sql = new SQL_SELf115();
				DataAccessClient.Evaluate(sql);
				MixedEventScoreDefinition def;
				foreach(SQL_SELf115Unit unit in sql){
					def = new MixedEventScoreDefinition();
					def.EventDivision = unit.SYUMOKUKUBUN;
					def.RecordingUnit = unit.KIROKUKUBUN;
					def.QuantumA = unit.TEISUA;
					def.QuantumB = unit.TEISUB;
					def.QuantumC = unit.TEISUC;
					def.Revision = unit.HOSEI;
					// Keys look like "3_1". A repeated event and sex pair makes Dictionary.Add
					// throw ArgumentException, which the second catch handles.
					scoreDefinitions.Add(MakeKey(unit.SYUMOKUNO,unit.SEIBETUNO),def);
				}
				// This is set only after every row loads, so a failure partway through leaves the
				// earlier definitions in place but unused.
				valid = true;

			}catch(PrivateProfileException){
					PrimaryGears.ShowError("","設定ファイル（KYOUGIKAI.ini）に混成競技得点計算用の設定が存在しません。\r\n\r\n※以降、得点計算は行われません。");

			}catch(ArgumentException){
				PrimaryGears.ShowError("","設定ファイル（KYOUGIKAI.ini）の混成競技得点計算用の設定が正しくありません。\r\n\r\n※以降、得点計算は行われません。");

			}catch{
				PrimaryGears.ShowError("","混成競技得点計算の準備中にエラーが発生しました。\r\n\r\n※以降、得点計算は行われません。");
			}
		}

		public static int GetScore(int SYUMOKUNO,int SEIBETUNO,int recordMethod,decimal record)
		{
			if(valid){
				switch(scoreDerivation){
					// 再定義テーブルを使用
					case ScoreDerivation.Predefinition:	return FindScore(SYUMOKUNO,SEIBETUNO,record);
					// 再定義テーブルを使用しすに定義値を使用した計算を行う
					case ScoreDerivation.Calculation:	return CalculateScore(SYUMOKUNO,SEIBETUNO,recordMethod,record);
				}
			}
			return 0;
		}

		private static int FindScore(int SYUMOKUNO,int SEIBETUNO,decimal record)
		{
			int score = 0;

			try {
				MixedEventScoreDefinition def;
				if(scoreDefinitions.TryGetValue(MakeKey(SYUMOKUNO,SEIBETUNO),out def)) {
					// 1. 得点取得SQLの実行
					switch(GenericCodeMap.GroupOf("RecordingUnits").GetValue(def.RecordingUnit).Id){
						case "Seconds":
						case "Time":
						case "StrictTime":
						{
							SQL_SELf116 sql = new SQL_SELf116(new SQL_SELf116Parameters());
							sql.Parameters.SYUMOKUNO = SYUMOKUNO;
							sql.Parameters.SEIBETUNO = SEIBETUNO;
							sql.Parameters.KIROKU = record;
							DataAccessClient.Evaluate(sql);
							if(sql.Items.Length > 0){
								score = sql[0].TOKUTEN;
							}
						}
						break;
						case "Meters":
						{
							SQL_SELf117 sql = new SQL_SELf117(new SQL_SELf117Parameters());
							sql.Parameters.SYUMOKUNO = SYUMOKUNO;
							sql.Parameters.SEIBETUNO = SEIBETUNO;
							sql.Parameters.KIROKU = record;
							DataAccessClient.Evaluate(sql);
							if(sql.Items.Length > 0){
								score = sql[0].TOKUTEN;
							}
						}
						break;
					}//end of switch
				}
			}catch(Exception e){
				// The error is logged and swallowed, so a failed lookup also yields 0.
				LogSender.SendTraceLog(TraceType.Error,"混成競技得点テーブル参照時にエラーが発生しました。");
				LogSender.SendTraceLog(TraceType.Error,e);
			}
			return score;
		}

		private static int CalculateScore(int SYUMOKUNO,int SEIBETUNO,int recordMethod,decimal record)
		{
			// Unlike FindScore, this method has no catch, so failures in the code map lookups
			// reach the caller.
			decimal score = 0;
			MixedEventScoreDefinition def;
			// 1. 得点計算に必要な値の取得
			if(scoreDefinitions.TryGetValue(MakeKey(SYUMOKUNO,SEIBETUNO),out def)) {
				// 1.1 競技種目区分を取得
				int CategoryCode = AthleticEventMap.GetValue(def.EventDivision).Category.Code;

				// 1.2 レース競技用計算
				int CategoryCode_Track = GenericCodeMap.GroupOf("EventCategories").GetValue("Track").Code;
				int CategoryCode_Jump = GenericCodeMap.GroupOf("EventCategories").GetValue("Jump").Code;
				int CategoryCode_Throwing = GenericCodeMap.GroupOf("EventCategories").GetValue("Throwing").Code;
				if(CategoryCode == CategoryCode_Track)
				{
					// 1.2.1. 記録を加味
					if(recordMethod == GenericCodeMap.GroupOf("MeasurementDivision").GetValue("Manual").Code)
					// 手動計測
					{
						record += def.Revision;
					}
					// For track, a smaller mark scores higher: with QuantumB 10 and a mark of 7,
					// the base is 3. A manual timing first adds Revision, so with Revision 0.5 the
					// base becomes 2.5.
					score = def.QuantumB - record;
				}
				// 1.3 ジャンプ種目用計算
				else if (CategoryCode == CategoryCode_Jump)
				{
					score = record - def.QuantumB;
				} 
				// 1.4 スロー種目用計算
				else if (CategoryCode == CategoryCode_Throwing)
				{
					// Throwing marks are divided by 100 first, so 1500 with QuantumB 10 gives a
					// base of 5. Categories other than track, jump and throwing keep a score of 0.
					score = record/100 - def.QuantumB;
				}

				// 1.5 結果出力
				if (score <= 0)
				{
					score = 0;
				} else {
					// Points are QuantumA times the base raised to QuantumC, computed in double
					// and truncated. With A 2 and C 2, a base of 3 gives 18 and a base of 2.5
					// gives 12.
					score = (int)(def.QuantumA*(decimal)Math.Pow((double)score,(double)def.QuantumC));
				}
			}
			return (int)score;
		}

		private static string MakeKey(int SYUMOKUNO,int SEIBETUNO)
		{
			return string.Format("{0}_{1}",SYUMOKUNO,SEIBETUNO);
		}
	}
}
