/*
 * Imports a Shift-JIS competition-event CSV for one competition into the database, validating each
 * data line and writing it inside one transaction scope. The event and category master lists are
 * loaded first, and the header line then picks one of two paths. The English-aware path also
 * inserts, updates or deletes an English-name record for each row. The legacy path first runs a
 * delete query for the competition. Both paths report bad lines through CSVDataAccess.ReportNotice
 * and move on, and Commit runs only after the whole file has been read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.CodeMap;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;

using MiteVio.DRADEBEX.CoreGadgets.Utilities;
namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
	//--------------------------------
	// 種目データCSV入力/出力クラス
	//--------------------------------
	/// <summary>
	/// 競技データCSV入力/出力クラス
	/// </summary>
	internal static partial class CompetitionManagement
	{
		//***********************************
		//***   CSVファイル入出力優先処理   ***（CSV入力処理により、DB更新対象）
		//***********************************
		/// <summary>
		/// 競技登録・ファイル入力
		/// </summary>
		/// <param name="ctdParamInsTargetData"></param>
		internal static void InputAthleticEvent(ContextData ctdParamInsTargetData)
		{
			// ctdExecKind starts as the caller's kind and is replaced only when the header matches
			// the English definition; every Parse call and most notice titles use it.
			DataKind ctdExecKind = ctdParamInsTargetData.Kind;
			int ctdExecCompetitionNo = ctdParamInsTargetData.CompetitionNo;
			// Only the first entry of Paths is read, so any further paths in the context are
			// ignored here.
			string ctdFilePath = ctdParamInsTargetData.Paths[0];

			// Runs before any query or file access, so a failing competition check leaves the file
			// unopened.
			AssertCompetition(ctdExecCompetitionNo);

			// 種目リスト取得
			SQL_SELf101 sq10101 = new SQL_SELf101();
			// The event and category master lists are loaded once, before the file is opened, and
			// re-enumerated for every data line instead of being queried per row.
			DataAccessClient.Evaluate(sq10101);

			// 種別リスト取得
			SQL_SELf104 sq10401 = new SQL_SELf104();
			DataAccessClient.Evaluate(sq10401);

			// FileShare.Read lets other readers open the file but blocks writers while the import
			// runs; the StreamReader closes the file when the using block ends.
			using (StreamReader sr = new StreamReader(File.Open(ctdFilePath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
			using (TransactionScopeHolder tsh = TransactionHelper.Scope)
			{
				// CSV Row Length
				CSVDataAccess.TotalProgress = (int)sr.BaseStream.Length;

				// The first line is always treated as the header and is never parsed as data,
				// whichever format is detected.
				string headerLine = sr.ReadLine();

				bool isEnglishFormat;
				// The header must equal the English definition's Format string exactly; any other
				// header, including a null one from an empty file, falls through to the legacy
				// format.
				if (DataFormatter.GetDataDefinitionOf(DataKind.AthleticEvent_English).Format.Equals(headerLine))
				{
					// 競技名前
					isEnglishFormat = true;
					ctdExecKind = DataKind.AthleticEvent_English;
				}
				else
				{
					isEnglishFormat = false;
				}

				// 登録済みの競技名Noを取得する
				RecordAdapter.ImportAthleticEventMaster(sq10101);

				string buffer;
				if (isEnglishFormat)
				{
					LogSender.SendTraceLog(TraceType.Information, "競技 CSV入力処理開始（英字対応フォーマット）");
					// Competition numbers that already had an English-name record when the import
					// started; the list is not updated as rows are written, so later deletes test
					// against this snapshot.
					List<int> listAthleticEventExte = new List<int>();
					// ＤＢ競技名拡張取得
					SQL_SEL0265 sql026501 = new SQL_SEL0265(new SQL_SEL0265Parameters());
					sql026501.Parameters.TAIKAINO = ctdExecCompetitionNo;
					DataAccessClient.Evaluate(sql026501);
					foreach (SQL_SEL0265Unit sqlUnit in sql026501)
						listAthleticEventExte.Add(sqlUnit.KYOGINO);

					int rowCount = 1;
					for (; !sr.EndOfStream; rowCount++)
					{
						buffer = sr.ReadLine();
						// Blank lines and lines starting with "#" are skipped without a notice and
						// without progress, but they still advance rowCount.
						if (string.IsNullOrEmpty(buffer) || buffer.StartsWith("#"))
							continue;

						// Progress grows by the UTF-8 byte count of the decoded line text, without
						// its line terminator, against a total that was set to the stream length
						// in bytes.
						CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(buffer));

						// An empty dictionary from Parse means the line did not fit the
						// definition; later steps index cellValues by column name, which throws if
						// a key is missing and ends the import before Commit.
						Dictionary<string, string> cellValues = DataFormatter.Parse(ctdExecKind, buffer);
						if (cellValues.Count == 0)
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}

						// 性別コード									
						if (!GenericCodeMap.GroupOf("Sexes").IsDefined(Utility.ConvertToInt32(cellValues["性別コード"])))
						{
							// Rows with a sex code that is not defined in the "Sexes" code group
							// are skipped before any master or database check.
							CSVDataAccess.ReportNotice("{0}： {1}行目の性別コードが不正です。指定可能な値は「1：男子 2：女子 3：混合」です。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}

						//種目コードが種目マスタに存在してなければNGチェック
						//種別コードが種別マスタに存在してなければNGチェック
						bool blShumokuMatch = false;
						bool blShubetsuMatch = false;
						////パターンの確認
						foreach (SQL_SELf101Unit unit in sq10101)
						{
							// Both codes are compared as raw cell text through
							// Utility.EqualValues; the row is rejected below if either loop found
							// no match.
							if (Utility.EqualValues(unit.SYUMOKUNO, cellValues["種目コード"]))
							{
								blShumokuMatch = true;
								break;
							}
						}
						foreach (SQL_SELf104Unit unit in sq10401)
						{
							if (Utility.EqualValues(unit.SYUBETUNO, cellValues["種別コード"]))
							{
								blShubetsuMatch = true;
								break;
							}
						}
						if (!blShumokuMatch || !blShubetsuMatch)
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の種目コード、あるいは種別コードはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}

						// 競技名
						if (string.IsNullOrEmpty(cellValues["競技名"]))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の競技名が入力されていません。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}
						// The name is required and byte-limited, whereas the kana and formal-name
						// columns below are checked only when they are non-empty.
						if (!CommonFunctions.CheckByteCounts(cellValues["競技名"], 64))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の競技名で入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}
						// 競技名カナ
						if (!string.IsNullOrEmpty(cellValues["競技名カナ"]) && !CommonFunctions.CheckByteCounts(cellValues["競技名カナ"], 64))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の競技名カナで入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}
						// 競技名正式名称
						if (!string.IsNullOrEmpty(cellValues["競技名正式名称"]) && !CommonFunctions.CheckByteCounts(cellValues["競技名正式名称"], 64))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の競技名正式名称で入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}

						// 競技名英字
						string kyogimeiEnglish = cellValues["競技名英字"];
						// The English name is optional; when present it must pass both the 64-byte
						// limit and the half-width alphanumeric check, or the row is skipped
						// before any write.
						if (!string.IsNullOrEmpty(kyogimeiEnglish))
						{
							// バイトチェック
							if (!CommonFunctions.CheckByteCounts(cellValues["競技名英字"], 64))
							{
								CSVDataAccess.ReportNotice("{0}： {1}行目の競技名英字で入力文字数が制限値を越えています。半角64文字の範囲で入力して下さい。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
								continue;
							}
							// 半角英数字チェック
							if (CommonFunctions.ContainsNonHankakuEisu(kyogimeiEnglish))
							{
								// This notice takes its title from the AthleticEventMaster
								// definition, not from ctdExecKind.
								CSVDataAccess.ReportNotice("{0}： {1}行目の競技名英字に半角英数以外が使用されています。", DataFormatter.GetDataDefinitionOf(DataKind.AthleticEventMaster).Title, rowCount + 1);
								continue;
							}
						}

						// 記録データ項目
						decimal? decKIROKUA;
						decimal? decKIROKUB;
						try
						{
							// Both standard records are converted using the row's event code; a
							// conversion exception skips the row with its message, before any
							// database write.
							decKIROKUA = RecordAdapter.ConvertToDecimal(cellValues["標準記録A"], CodeCategory.AthleticEventCode, cellValues["種目コード"]);
							decKIROKUB = RecordAdapter.ConvertToDecimal(cellValues["標準記録B"], CodeCategory.AthleticEventCode, cellValues["種目コード"]);
						}
						catch (Exception e)
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1, e.Message);
							continue;
						}

						// Converted once and reused for the main write, the English-name write and
						// the delete lookup, so all three use the same competition number.
						int iKyogiNo = Utility.ConvertToInt32(cellValues["競技コード"]);

						//COMPETIBF登録処理
						try
						{
							// Insert first; any exception from building or running the insert
							// falls into the bare catch below, which retries the same values as an
							// update.
							SQL_INSf108 sq10802 = new SQL_INSf108(new SQL_INSf108Parameters());
							sq10802.Parameters.TAIKAINO = ctdExecCompetitionNo;

							sq10802.Parameters.KYOGINO = iKyogiNo;
							sq10802.Parameters.SYUMOKUNO = Utility.ConvertToInt32(cellValues["種目コード"]);
							sq10802.Parameters.SYUBETUNO = Utility.ConvertToInt32(cellValues["種別コード"]);
							sq10802.Parameters.SEIBETUNO = Utility.ConvertToInt32(cellValues["性別コード"]);
							sq10802.Parameters.KYOGIMEI = cellValues["競技名"];
							sq10802.Parameters.KYOGIKANA = cellValues["競技名カナ"];
							sq10802.Parameters.KYOGISEISIKI = cellValues["競技名正式名称"];
							sq10802.Parameters.KIROKUA = decKIROKUA;
							sq10802.Parameters.KIROKUB = decKIROKUB;
							sq10802.Parameters.KIROKUFLGA = Utility.ConvertToInt32(cellValues["記録FLGA"]);
							sq10802.Parameters.KIROKUFLGB = Utility.ConvertToInt32(cellValues["記録FLGB"]);
							sq10802.Parameters.GATTAIFLG = 0;

							DataAccessClient.Evaluate(sq10802);
						}
						catch
						{
							try
							{
								// The update carries the same field values as the insert,
								// GATTAIFLG included; if it also fails, the notice is reported but
								// the loop does not continue, so the English-name step below still
								// runs for this row.
								SQL_UPDf107 sql107 = new SQL_UPDf107(new SQL_UPDf107Parameters());
								sql107.Parameters.TAIKAINO = ctdExecCompetitionNo;

								sql107.Parameters.KYOGINO = iKyogiNo;
								sql107.Parameters.SYUMOKUNO = Utility.ConvertToInt32(cellValues["種目コード"]);
								sql107.Parameters.SYUBETUNO = Utility.ConvertToInt32(cellValues["種別コード"]);
								sql107.Parameters.SEIBETUNO = Utility.ConvertToInt32(cellValues["性別コード"]);
								sql107.Parameters.KYOGIMEI = cellValues["競技名"];
								sql107.Parameters.KYOGIKANA = cellValues["競技名カナ"];
								sql107.Parameters.KYOGISEISIKI = cellValues["競技名正式名称"];
								sql107.Parameters.KIROKUA = decKIROKUA;
								sql107.Parameters.KIROKUB = decKIROKUB;
								sql107.Parameters.KIROKUFLGA = Utility.ConvertToInt32(cellValues["記録FLGA"]);
								sql107.Parameters.KIROKUFLGB = Utility.ConvertToInt32(cellValues["記録FLGB"]);
								sql107.Parameters.GATTAIFLG = 0;

								DataAccessClient.Evaluate(sql107);
							}
							catch (Exception e)
							{
								CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1, e.Message);
							}
						}

						// 競技名英字登録処理
						if (!string.IsNullOrEmpty(kyogimeiEnglish))
						{
							// 競技名英字
							try
							{
								// The English-name record follows the same insert-then-update
								// pattern, with all nine extension fields set to zero or empty
								// text.
								SQL_INS020c sqlc = new SQL_INS020c(new SQL_INS020cParameters());
								sqlc.Parameters.TAIKAINO = ctdExecCompetitionNo;
								sqlc.Parameters.KYOGINO = iKyogiNo;
								sqlc.Parameters.KYOGIMEI_E = kyogimeiEnglish;

								sqlc.Parameters.EXTEND1 = 0; // 拡張項目1
								sqlc.Parameters.EXTEND2 = 0; // 拡張項目2
								sqlc.Parameters.EXTEND3 = 0; // 拡張項目3
								sqlc.Parameters.EXTEND4 = 0; // 拡張項目4
								sqlc.Parameters.EXTEND5 = 0; // 拡張項目5
								sqlc.Parameters.EXTEND6 = 0; // 拡張項目6
								sqlc.Parameters.EXTEND7 = string.Empty; // 拡張項目7
								sqlc.Parameters.EXTEND8 = string.Empty; // 拡張項目8
								sqlc.Parameters.EXTEND9 = string.Empty; // 拡張項目9
								DataAccessClient.Evaluate(sqlc);
							}
							catch
							{
								try
								{
									// The fallback update sends the same zero and empty extension
									// values as the insert did.
									SQL_UPD0207 sql7 = new SQL_UPD0207(new SQL_UPD0207Parameters());
									sql7.Parameters.TAIKAINO = ctdExecCompetitionNo;
									sql7.Parameters.KYOGINO = iKyogiNo;
									sql7.Parameters.KYOGIMEI_E = kyogimeiEnglish;

									sql7.Parameters.EXTEND1 = 0; // 拡張項目1
									sql7.Parameters.EXTEND2 = 0; // 拡張項目2
									sql7.Parameters.EXTEND3 = 0; // 拡張項目3
									sql7.Parameters.EXTEND4 = 0; // 拡張項目4
									sql7.Parameters.EXTEND5 = 0; // 拡張項目5
									sql7.Parameters.EXTEND6 = 0; // 拡張項目6
									sql7.Parameters.EXTEND7 = string.Empty; // 拡張項目7
									sql7.Parameters.EXTEND8 = string.Empty; // 拡張項目8
									sql7.Parameters.EXTEND9 = string.Empty; // 拡張項目9
									DataAccessClient.Evaluate(sql7);
								}
								catch (Exception e)
								{
									CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(DataKind.AthleticEvent_English).Title, rowCount + 1, e.Message);
								}
							}
						}
						else
						{
							//DELETE処理を行う。
							int iListNo = listAthleticEventExte.FindIndex(delegate(Int32 atExKyogiNo) { return atExKyogiNo == iKyogiNo; });
							// An empty English name leads to a delete only when this competition
							// number had an English-name record at load time; otherwise nothing is
							// written.
							if (0 <= iListNo) {
								// DELETE処理を行う。
								SQL_DEL1909 sql90901 = new SQL_DEL1909(new SQL_DEL1909Parameters());
								sql90901.Parameters.TAIKAINO = ctdExecCompetitionNo;
								sql90901.Parameters.KYOGINO = iKyogiNo;
								DataAccessClient.Evaluate(sql90901);
							}
						}
					}
				}
				else
				{
					// The legacy path writes no English names and loads no snapshot of
					// English-name records.
					LogSender.SendTraceLog(TraceType.Information, "競技 CSV入力処理開始（旧フォーマット）");
					// 競技登録
					SQL_DEL190a sql190a = new SQL_DEL190a(new SQL_DEL190aParameters());
					// Runs once, keyed by the competition number, before any row is read; the
					// single Commit at the end follows both this delete and the row writes.
					sql190a.Parameters.TAIKAINO = ctdExecCompetitionNo;
					DataAccessClient.Evaluate(sql190a);

					int rowCount = 1;
					// Row numbering and skipping work the same way as in the English path:
					// rowCount + 1 is the file line number reported in notices.
					for (; !sr.EndOfStream; rowCount++)
					{
						buffer = sr.ReadLine();
						if (string.IsNullOrEmpty(buffer) || buffer.StartsWith("#"))
							continue;

						CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(buffer));

						// ctdExecKind is still the caller's kind here, because only an exact
						// English header replaces it.
						Dictionary<string, string> cellValues = DataFormatter.Parse(ctdExecKind, buffer);
						if (cellValues.Count == 0)
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}

						// 性別コード									
						if (!GenericCodeMap.GroupOf("Sexes").IsDefined(Utility.ConvertToInt32(cellValues["性別コード"])))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の性別コードが不正です。指定可能な値は「1：男子 2：女子 3：混合」です。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}

						//種目コードが種目マスタに存在してなければNGチェック
						//種別コードが種別マスタに存在してなければNGチェック
						bool blShumokuMatch = false;
						bool blShubetsuMatch = false;
						////パターンの確認
						foreach (SQL_SELf101Unit unit in sq10101)
						{
							if (Utility.EqualValues(unit.SYUMOKUNO, cellValues["種目コード"]))
							{
								blShumokuMatch = true;
								break;
							}
						}
						foreach (SQL_SELf104Unit unit in sq10401)
						{
							if (Utility.EqualValues(unit.SYUBETUNO, cellValues["種別コード"]))
							{
								blShubetsuMatch = true;
								break;
							}
						}
						if (!blShumokuMatch || !blShubetsuMatch)
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の種目コード、あるいは種別コードはマスタに存在しません。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}

						// 競技名
						if (string.IsNullOrEmpty(cellValues["競技名"]))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の競技名が入力されていません。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}
						if (!CommonFunctions.CheckByteCounts(cellValues["競技名"], 64))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の競技名で入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}
						// 競技名カナ
						if (!string.IsNullOrEmpty(cellValues["競技名カナ"]) && !CommonFunctions.CheckByteCounts(cellValues["競技名カナ"], 64))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の競技名カナで入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}
						// 競技名正式名称
						if (!string.IsNullOrEmpty(cellValues["競技名正式名称"]) && !CommonFunctions.CheckByteCounts(cellValues["競技名正式名称"], 64))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の競技名正式名称で入力文字数が制限値を越えています。半角64文字、全角32文字までの範囲で入力して下さい。", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1);
							continue;
						}

						// 記録データ項目
						decimal? decKIROKUA;
						decimal? decKIROKUB;
						try
						{
							decKIROKUA = RecordAdapter.ConvertToDecimal(cellValues["標準記録A"], CodeCategory.AthleticEventCode, cellValues["種目コード"]);
							decKIROKUB = RecordAdapter.ConvertToDecimal(cellValues["標準記録B"], CodeCategory.AthleticEventCode, cellValues["種目コード"]);
						}
						catch (Exception e)
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目。{2}", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1, e.Message);
							continue;
						}

						//COMPETIBF登録処理
						try
						{
							SQL_INSf108 sq10802 = new SQL_INSf108(new SQL_INSf108Parameters());
							sq10802.Parameters.TAIKAINO = ctdExecCompetitionNo;

							// Unlike the English path, the competition number is converted again
							// wherever it is needed instead of being kept in a local.
							sq10802.Parameters.KYOGINO = Utility.ConvertToInt32(cellValues["競技コード"]);
							sq10802.Parameters.SYUMOKUNO = Utility.ConvertToInt32(cellValues["種目コード"]);
							sq10802.Parameters.SYUBETUNO = Utility.ConvertToInt32(cellValues["種別コード"]);
							sq10802.Parameters.SEIBETUNO = Utility.ConvertToInt32(cellValues["性別コード"]);
							sq10802.Parameters.KYOGIMEI = cellValues["競技名"];
							sq10802.Parameters.KYOGIKANA = cellValues["競技名カナ"];
							sq10802.Parameters.KYOGISEISIKI = cellValues["競技名正式名称"];
							sq10802.Parameters.KIROKUA = decKIROKUA;
							sq10802.Parameters.KIROKUB = decKIROKUB;
							sq10802.Parameters.KIROKUFLGA = Utility.ConvertToInt32(cellValues["記録FLGA"]);
							sq10802.Parameters.KIROKUFLGB = Utility.ConvertToInt32(cellValues["記録FLGB"]);
							sq10802.Parameters.GATTAIFLG = 0;

							DataAccessClient.Evaluate(sq10802);
						}
						catch
						{
							try
							{
								// The same insert-then-update fallback as the English path; a
								// failed update only adds a notice, and the next line is
								// processed.
								SQL_UPDf107 sql107 = new SQL_UPDf107(new SQL_UPDf107Parameters());
								sql107.Parameters.TAIKAINO = ctdExecCompetitionNo;

								sql107.Parameters.KYOGINO = Utility.ConvertToInt32(cellValues["競技コード"]);
								sql107.Parameters.SYUMOKUNO = Utility.ConvertToInt32(cellValues["種目コード"]);
								sql107.Parameters.SYUBETUNO = Utility.ConvertToInt32(cellValues["種別コード"]);
								sql107.Parameters.SEIBETUNO = Utility.ConvertToInt32(cellValues["性別コード"]);
								sql107.Parameters.KYOGIMEI = cellValues["競技名"];
								sql107.Parameters.KYOGIKANA = cellValues["競技名カナ"];
								sql107.Parameters.KYOGISEISIKI = cellValues["競技名正式名称"];
								sql107.Parameters.KIROKUA = decKIROKUA;
								sql107.Parameters.KIROKUB = decKIROKUB;
								sql107.Parameters.KIROKUFLGA = Utility.ConvertToInt32(cellValues["記録FLGA"]);
								sql107.Parameters.KIROKUFLGB = Utility.ConvertToInt32(cellValues["記録FLGB"]);
								sql107.Parameters.GATTAIFLG = 0;

								DataAccessClient.Evaluate(sql107);
							}
							catch (Exception e)
							{
								CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", DataFormatter.GetDataDefinitionOf(ctdExecKind).Title, rowCount + 1, e.Message);
							}
						}
					}
				}

				// Reached only when every line has been processed without an uncaught exception;
				// rows that produced notices are simply absent from what is committed.
				DataAccessClient.Commit();
			}
		}		
	}
}
