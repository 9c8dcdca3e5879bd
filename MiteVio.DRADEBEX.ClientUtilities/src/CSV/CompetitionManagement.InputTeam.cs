/*
 * Imports a team CSV file for one competition in two passes. First, the header line picks either
 * the English-capable layout or the legacy layout, and decides whether PB/SB record-flag columns
 * are used. Each data row is then checked against competitor, event and belonging lists fetched up
 * front, and accepted rows are gathered into an AthleteTeamMap. Second, each gathered team is
 * written in its own transaction scope: the team record is updated or inserted, its events are
 * entered and its member athletes are linked, and the English layout also stores the English name
 * and country. Rejected rows and failed teams are reported through CSVDataAccess.ReportNotice, and
 * the loops move on to the next row or team.
 */
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using static MiteVio.DRADEBEX.CoreGadgets.PrimaryGears;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MiteVio.DRADEBEX.ClientUtilities.CSV
{
	internal static partial class CompetitionManagement
	{
		/// <summary>
		/// Only the first entry of Paths is read. The Kind supplies the notice titles, and in the
		/// legacy layout without PB/SB it is also the parse definition.
		/// </summary>
		internal static void InputTeam(ContextData ctdParamInsTargetData)
		{
			DataKind dkdType = ctdParamInsTargetData.Kind;
			bool blnExist = false;
			int mskTaikaiNo = ctdParamInsTargetData.CompetitionNo;
			string mskglb_csvFilePath = ctdParamInsTargetData.Paths[0];
			string kmkGroundName = string.Empty;
			// The competition is asserted before any query runs, so every later query and deletion
			// works on a competition that has been checked.
			AssertCompetition(mskTaikaiNo);
			// The SELf113 result is fetched once and used twice: to check each row's 競技者NO and, in
			// the write pass, for MatchAthletes to decide between update and insert.
			SQL_SELf113 sql_SELf113 = new SQL_SELf113(new SQL_SELf113Parameters());
			sql_SELf113.Parameters.TAIKAINO = mskTaikaiNo;
			DataAccessClient.Evaluate(sql_SELf113);
			// The SELf109 result supplies the KYOGINO values that each row's 参加競技-競技コード must
			// match.
			SQL_SELf109 sql_SELf109 = new SQL_SELf109(new SQL_SELf109Parameters());
			sql_SELf109.Parameters.TAIKAINO = mskTaikaiNo;
			DataAccessClient.Evaluate(sql_SELf109);
			// The file is decoded as Shift-JIS and opened with FileShare.Read, so other readers
			// may open it while the import runs.
			using (StreamReader streamReader = new StreamReader(File.Open(mskglb_csvFilePath, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
			{
				// During the read pass, progress is measured in bytes against the stream length.
				// Each line adds its UTF-8 byte count, and the total is later reset to one unit
				// per team.
				CSVDataAccess.TotalProgress = (int)streamReader.BaseStream.Length;
				bool pbSbUseFlag = false;
				// PB/SB handling needs both the UsePbSb setting equal to 1 and, below, a header
				// that contains the PB record column.
				if (MissionSettings.ContainsSection("PbSb"))
				{
					if (MissionSettings["PbSb"].ContainsKey("UsePbSb"))
					{
						if (Convert.ToInt32(MissionSettings["PbSb"]["UsePbSb"].Value) == 1)
						{
							pbSbUseFlag = true;
						}
					}
				}
				// The header is read before either loop, so the first ReadLine in each loop
				// returns the first data line.
				string headerLine = streamReader.ReadLine();
				if (!headerLine.Contains("参加競技-PB記録"))
				{
					pbSbUseFlag = false;
				}
				string header_English = DataFormatter.GetDataDefinitionOf(DataKind.Team_English).Format;
				if (pbSbUseFlag)
				{
					header_English = DataFormatter.GetDataDefinitionOf(DataKind.TeamForPBSB_English).Format;
				}
				// The English layout is chosen only when the whole header line is exactly equal to
				// the expected format string. Any other header, even one differing by a single
				// character, takes the legacy branch.
				bool header_En = header_English.Equals(headerLine);
				// Master data is reloaded before the AthleteTeamMap is built.
				RecordAdapter.ReloadMasterData();
				AthleteTeamMap definitions = new AthleteTeamMap();
				// The SEL0261 belonging list is used to check each 所属コード and to supply the 個人所属地
				// value added to the row.
				SQL_SEL0261 sql_SEL0261 = new SQL_SEL0261(new SQL_SEL0261Parameters());
				sql_SEL0261.Parameters.TAIKAINO = mskTaikaiNo;
				DataAccessClient.Evaluate(sql_SEL0261);
				if (header_En)
				{
					if (pbSbUseFlag)
					{
						LogSender.SendTraceLog(TraceType.Information, "チーム情報PBSB使用する CSV入力処理開始（英字対応フォーマット）");
					}
					else
					{
						LogSender.SendTraceLog(TraceType.Information, "チーム情報PBSB使用しない CSV入力処理開始（英字対応フォーマット）");
					}
					for (int lineNumber = 1; !streamReader.EndOfStream; lineNumber++)
					{
						string line = streamReader.ReadLine();
						if (string.IsNullOrEmpty(line) || line.StartsWith("#"))
						{
							continue;
						}
						CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));
						Dictionary<string, string> cellValues = null;
						if (pbSbUseFlag)
						{
							// The parse definition has to match pbSbUseFlag, because the PB/SB
							// checks below read columns that only the PB/SB definition produces.
							cellValues = DataFormatter.Parse(DataKind.TeamForPBSB_English, line);
						}
						else
						{
							cellValues = DataFormatter.Parse(DataKind.Team_English, line);
						}
						// An empty dictionary from Parse means the line did not fit the
						// definition. The line is reported and skipped.
						if (cellValues.Count == 0)
						{
							object[] pstrParams = new object[2]
							{
								DataFormatter.GetDataDefinitionOf(dkdType).Title,
								lineNumber + 1
							};
							CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", pstrParams);
							continue;
						}
						string teamNameEnglish = cellValues[CS_CSV_TITLE_TEAMMEI_E];
						// An empty English team name is accepted and skips the character check.
						if (!string.IsNullOrEmpty(teamNameEnglish))
						{
							// The row is rejected when ContainsNonHankakuEisu returns true, and the
							// notice text says non-half-width characters were found.
							if (CommonFunctions.ContainsNonHankakuEisu(teamNameEnglish))
							{
								CSVDataAccess.ReportNotice("{0}： {1}行目のチーム名英字に半角英数以外が使用されています。", new object[2]
								{
									DataFormatter.GetDataDefinitionOf(dkdType).Title,
									lineNumber + 1
								});
								continue;
							}
						}
						string country = cellValues["国籍"];
						// An empty country falls back to CS_KOKUSEKI_JAPAN. A non-empty value must
						// pass the character check and the length limit below.
						if (string.IsNullOrEmpty(country))
						{
							country = CS_KOKUSEKI_JAPAN;
						}
						else if (CommonFunctions.ContainsNonHankakuEisu(country))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の国籍に半角英数以外が使用されています。", new object[2]
							{
								DataFormatter.GetDataDefinitionOf(dkdType).Title,
								lineNumber + 1
							});
							continue;
						}
						else if (6 < country.Length)
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の国籍が3文字以上使用されています。。", new object[2]
							{
								DataFormatter.GetDataDefinitionOf(DataKind.Athletes_English).Title,
								lineNumber + 1
							});
							continue;
						}
						// A row passes when 競技者NO is empty or equals some KYOGISYANO under
						// Utility.EqualValues. Array.Exists returns false on an empty array, so if
						// SELf113 returned nothing, even an empty 競技者NO fails. A failing row gets
						// no continue here, but the else keeps it out of the map.
						if (!Array.Exists(sql_SELf113.Items, (SQL_SELf113Unit self113UnitData) => string.IsNullOrEmpty(cellValues["競技者NO"]) || Utility.EqualValues(self113UnitData.KYOGISYANO, cellValues["競技者NO"])))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の「競技者NO」は未登録のコード値が使用されています。", new object[2]
							{
								DataFormatter.GetDataDefinitionOf(dkdType).Title,
								lineNumber + 1
							});
						}
						else
						{
							// blnIsEmptyTrue is true here, so an empty 所属コード passes the numeric
							// check. It must still match a belonging below to be accepted.
							if (!IsNumeric(cellValues["所属コード"].ToString(), blnIsEmptyTrue: true))
							{
								CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード」は半角数字を指定してください。", new object[2]
								{
									DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title,
									lineNumber + 1
								});
								continue;
							}
							blnExist = false;
							foreach (SQL_SEL0261Unit belonging in sql_SEL0261.Items)
							{
								// The match is an ordinal string comparison with the text form of
								// SYOZOKUNO. For example, "012" does not match a SYOZOKUNO of 12.
								if (cellValues["所属コード"] == belonging.SYOZOKUNO.ToString())
								{
									// Dictionary.Add throws if the key is already there. This
									// happens at most once per row because of the break, and the
									// parsed row must not already hold 個人所属地.
									cellValues.Add("個人所属地", belonging.SYOZOKUTIMEI);
									blnExist = true;
									break;
								}
							}
							if (!blnExist)
							{
								CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード」は未登録のコード値が使用されています。", new object[2]
								{
									DataFormatter.GetDataDefinitionOf(dkdType).Title,
									lineNumber + 1
								});
							}
							else
							{
								// Unlike 所属コード, the event code must be non-empty (blnIsEmptyTrue:
								// false).
								if (!IsNumeric(cellValues["参加競技-競技コード"].ToString(), blnIsEmptyTrue: false))
								{
									CSVDataAccess.ReportNotice("{0}： {1}行目の「参加競技-競技コード」は半角数字を指定してください。", new object[2]
									{
										DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title,
										lineNumber + 1
									});
									continue;
								}
								if (!Array.Exists(sql_SELf109.Items, (SQL_SELf109Unit unit) => Utility.EqualValues(unit.KYOGINO, cellValues["参加競技-競技コード"])))
								{
									CSVDataAccess.ReportNotice("{0}： {1}行目の「参加競技-競技コード」は未登録のコード値が使用されています。", new object[2]
									{
										DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title,
										lineNumber + 1
									});
									continue;
								}
								kmkGroundName = string.Empty;
								// Defaults are filled into the row before validation, so an empty
								// record-flag cell is checked after it has received the
								// competition's default value.
								SetDefaultValueKirokuFlagForTeam(mskTaikaiNo, cellValues);
								// On failure, kmkGroundName returns the name of the offending
								// column, and the notice puts it into the message listing the
								// allowed values 0, 1 and 2.
								if (!IsValidKirokuFlagForTeam(cellValues, out kmkGroundName))
								{
									object[] pstrParams = new object[2]
									{
										DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title,
										lineNumber + 1
									};
									CSVDataAccess.ReportNotice("{0}： {1}行目の「" + kmkGroundName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", pstrParams);
									continue;
								}
								// The PB and SB flag columns are checked only when PB/SB is in
								// use. Otherwise those columns are not in the parsed row.
								if (pbSbUseFlag)
								{
									if (!IsValidPBKirokuFlagForTeam(cellValues, out kmkGroundName))
									{
										object[] pstrParams = new object[2]
										{
											DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title,
											lineNumber + 1
										};
										CSVDataAccess.ReportNotice("{0}： {1}行目の「" + kmkGroundName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", pstrParams);
										continue;
									}
									if (!IsValidSBKirokuFlagForTeam(cellValues, out kmkGroundName))
									{
										object[] pstrParams = new object[2]
										{
											DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title,
											lineNumber + 1
										};
										CSVDataAccess.ReportNotice("{0}： {1}行目の「" + kmkGroundName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", pstrParams);
										continue;
									}
								}
								// The team's existing membership rows are deleted only once the
								// row has passed every check; the writes below re-insert the
								// members of its accepted rows. int.Parse throws on a non-numeric
								// or empty チームNO, and nothing here catches it, so such a row
								// ends the whole import.
								DataAccessClient.Evaluate(new SQL_DEL0205(new SQL_DEL0205Parameters
								{
									TEAMNO = int.Parse(cellValues["チームNO"]),
									TAIKAINO = mskTaikaiNo
								}));
								// The row joins the map together with its line number. Apart from
								// the deletion above, nothing is written for teams until the whole
								// file has been read.
								definitions.AddTeamDefinition(cellValues, lineNumber);
							}
						}
					}
					// Progress now counts teams, starting again from zero.
					CSVDataAccess.TotalProgress = definitions.Count;
					CSVDataAccess.ReportProgressValue(0);
					foreach (AthleteTeam team in definitions)
					{
						CSVDataAccess.ReportProgress(1);
						// Each team gets its own scope, and Commit is reached only if no exception
						// escapes. Otherwise the failure is reported against the team's first row,
						// and the loop goes on to the next team.
						using (TransactionScopeHolder scope = TransactionHelper.Scope)
						{
							try
							{
								// MatchAthletes decides the path. DataAsTeam updates the existing
								// record, DataAsAthlete throws so the team is reported and
								// skipped, and any other result inserts a new record.
								AthleteDataMatchingResult athleteDataMatchingResult = MatchAthletes(sql_SELf113, team.TeamNo);
								if (athleteDataMatchingResult == AthleteDataMatchingResult.DataAsTeam)
								{
									SQL_UPDf10b sql_UPDf10b = new SQL_UPDf10b(new SQL_UPDf10bParameters());
									sql_UPDf10b.Parameters.TAIKAINO = mskTaikaiNo;
									sql_UPDf10b.Parameters.KYOGISYANO = team.TeamNo;
									sql_UPDf10b.Parameters.SYOZOKUNO1 = team.Belonging1st;
									sql_UPDf10b.Parameters.SYOZOKUNO2 = null;
									sql_UPDf10b.Parameters.NUMBER1 = string.Empty;
									sql_UPDf10b.Parameters.NUMBER2 = null;
									sql_UPDf10b.Parameters.KYOGISYAMEI = team.Name;
									sql_UPDf10b.Parameters.KYOGISYAKANA = team.NameRuby;
									sql_UPDf10b.Parameters.KYOGISYARYAKU = team.ShortName;
									sql_UPDf10b.Parameters.KYOGISYASEISIKI = team.OfficialName;
									sql_UPDf10b.Parameters.SEIBETU = null;
									sql_UPDf10b.Parameters.GAKUNEN = string.Empty;
									sql_UPDf10b.Parameters.SEINEN = string.Empty;
									sql_UPDf10b.Parameters.GAPPI = string.Empty;
									sql_UPDf10b.Parameters.KOJINSYOZOKUTIMEI = team.IndividualBelongingGround;
									sql_UPDf10b.Parameters.RIKUREN = string.Empty;
									sql_UPDf10b.Parameters.KYOGISYAFLG = 1;
									DataAccessClient.Evaluate(sql_UPDf10b);
								}
								else
								{
									// The insert sets the same field values as the update above.
									SQL_INSf10c sql_INSf10c = new SQL_INSf10c(new SQL_INSf10cParameters());
									sql_INSf10c.Parameters.TAIKAINO = mskTaikaiNo;
									if (athleteDataMatchingResult == AthleteDataMatchingResult.DataAsAthlete)
									{
										throw new Exception(string.Format("競技者NO【{0}】は、既にチームではなく競技者として登録されています。", team.TeamNo));
									}
									sql_INSf10c.Parameters.KYOGISYANO = team.TeamNo;
									sql_INSf10c.Parameters.SYOZOKUNO1 = team.Belonging1st;
									sql_INSf10c.Parameters.SYOZOKUNO2 = null;
									sql_INSf10c.Parameters.NUMBER1 = string.Empty;
									sql_INSf10c.Parameters.NUMBER2 = null;
									sql_INSf10c.Parameters.KYOGISYAMEI = team.Name;
									sql_INSf10c.Parameters.KYOGISYAKANA = team.NameRuby;
									sql_INSf10c.Parameters.KYOGISYARYAKU = team.ShortName;
									sql_INSf10c.Parameters.KYOGISYASEISIKI = team.OfficialName;
									sql_INSf10c.Parameters.SEIBETU = null;
									sql_INSf10c.Parameters.GAKUNEN = string.Empty;
									sql_INSf10c.Parameters.SEINEN = string.Empty;
									sql_INSf10c.Parameters.GAPPI = string.Empty;
									sql_INSf10c.Parameters.KOJINSYOZOKUTIMEI = team.IndividualBelongingGround;
									sql_INSf10c.Parameters.RIKUREN = string.Empty;
									sql_INSf10c.Parameters.KYOGISYAFLG = 1;
									DataAccessClient.Evaluate(sql_INSf10c);
								}
								// The team's events are entered before its member links, inside
								// the same scope.
								InputEntryEventForTeam(mskTaikaiNo, team);
								foreach (Athlete athlete in team)
								{
									// Only members that have an AthleteNo get a link row. Members
									// without one are passed over silently.
									if (athlete.AthleteNo.HasValue)
									{
										// Each link insert has its own try, so one failing member
										// is reported against its own row while the others are
										// still inserted and the team still commits. If Id has no
										// value, .Value throws and is reported the same way.
										try
										{
											SQL_INSf110 sql_INSf110 = new SQL_INSf110(new SQL_INSf110Parameters());
											sql_INSf110.Parameters.TAIKAINO = mskTaikaiNo;
											sql_INSf110.Parameters.TEAMNO = team.TeamNo;
											sql_INSf110.Parameters.ID = athlete.Id.Value;
											sql_INSf110.Parameters.KYOGISYANO = athlete.AthleteNo.Value;
											DataAccessClient.Evaluate(sql_INSf110);
											continue;
										}
										catch (Exception athleteException)
										{
											object[] pstrParams = new object[3]
											{
												DataFormatter.GetDataDefinitionOf(dkdType).Title,
												athlete.MagicNo + 1,
												athleteException.Message
											};
											CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", pstrParams);
											continue;
										}
									}
								}
								string englishName = team.TeamMei_English;
								// Quotes are trimmed only from names that contain a comma, one
								// character at each end. For example, "\"Team A, B\"" becomes
								// "Team A, B", while a quoted name without a comma keeps its
								// quotes.
								if (englishName.Contains(","))
								{
									if (englishName[0].ToString().Equals("\""))
									{
										englishName = englishName.Remove(0, 1);
									}
									if (englishName[englishName.Length - 1].ToString().Equals("\""))
									{
										englishName = englishName.Remove(englishName.Length - 1);
									}
								}
								// The insert is tried first. Any failure, such as an existing row,
								// falls back to an update with the same values. Only a failure of
								// the update is reported, and the team still reaches Commit.
								try
								{
									DataAccessClient.Evaluate(new SQL_INS020d(new SQL_INS020dParameters
									{
										TAIKAINO = mskTaikaiNo,
										KYOGISYANO = team.TeamNo,
										KYOGISYAMEI_E = englishName,
										COUNTRY = team.Team_Country,
										KOJINSYOZOKUTIMEI_E = string.Empty,
										EXTEND1 = 0,
										EXTEND2 = 0,
										EXTEND3 = 0,
										EXTEND4 = 0m,
										EXTEND5 = 0m,
										EXTEND6 = 0m,
										EXTEND7 = string.Empty,
										EXTEND8 = string.Empty,
										EXTEND9 = string.Empty
									}));
								}
								catch
								{
									try
									{
										DataAccessClient.Evaluate(new SQL_UPD0208(new SQL_UPD0208Parameters
										{
											TAIKAINO = mskTaikaiNo,
											KYOGISYANO = team.TeamNo,
											KYOGISYAMEI_E = englishName,
											COUNTRY = team.Team_Country,
											KOJINSYOZOKUTIMEI_E = string.Empty,
											EXTEND1 = 0,
											EXTEND2 = 0,
											EXTEND3 = 0,
											EXTEND4 = 0m,
											EXTEND5 = 0m,
											EXTEND6 = 0m,
											EXTEND7 = string.Empty,
											EXTEND8 = string.Empty,
											EXTEND9 = string.Empty
										}));
									}
									catch (Exception updateException)
									{
										object[] pstrParams = new object[3]
										{
											DataFormatter.GetDataDefinitionOf(dkdType).Title,
											team[0].MagicNo + 1,
											updateException.Message
										};
										CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", pstrParams);
									}
								}
								DataAccessClient.Commit();
							}
							catch (Exception teamException)
							{
								object[] pstrParams = new object[3]
								{
									DataFormatter.GetDataDefinitionOf(dkdType).Title,
									team[0].MagicNo + 1,
									teamException.Message
								};
								CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", pstrParams);
							}
						}
					}
					// Returning here keeps the legacy branch below from running after an
					// English-layout import.
					return;
				}
				// In the legacy layout, both deletions below run for the whole competition before
				// any data row is read. SQL_DEL1906 runs only when PB/SB is not in use, and
				// SQL_DEL190c always runs. Both therefore take effect even if every row is later
				// rejected.
				if (pbSbUseFlag)
				{
					LogSender.SendTraceLog(TraceType.Information, "チーム情報PBSB使用する CSV入力処理開始（旧フォーマット）");
				}
				else
				{
					LogSender.SendTraceLog(TraceType.Information, "チーム情報PBSB使用しない CSV入力処理開始（旧フォーマット）");
					DataAccessClient.Evaluate(new SQL_DEL1906(new SQL_DEL1906Parameters
					{
						TAIKAINO = mskTaikaiNo
					}));
				}
				DataAccessClient.Evaluate(new SQL_DEL190c(new SQL_DEL190cParameters
				{
					TAIKAINO = mskTaikaiNo
				}));
				// The legacy read pass applies the same checks as the English pass, except for the
				// English-name and country checks.
				for (int lineNumber = 1; !streamReader.EndOfStream; lineNumber++)
				{
					string line = streamReader.ReadLine();
					if (string.IsNullOrEmpty(line) || line.StartsWith("#"))
					{
						continue;
					}
					CSVDataAccess.ReportProgress(Encoding.UTF8.GetByteCount(line));
					Dictionary<string, string> cellValues = null;
					if (pbSbUseFlag)
					{
						cellValues = DataFormatter.Parse(DataKind.TeamForPBSB, line);
					}
					else
					{
						// Without PB/SB, the caller's Kind is the parse definition, whereas the
						// English branch always uses Team_English.
						cellValues = DataFormatter.Parse(dkdType, line);
					}
					if (cellValues.Count == 0)
					{
						object[] pstrParams = new object[2]
						{
							DataFormatter.GetDataDefinitionOf(dkdType).Title,
							lineNumber + 1
						};
						CSVDataAccess.ReportNotice("{0}： {1}行目はフォーマットが正しくありません。", pstrParams);
						continue;
					}
					// As in the English pass, this fails for every row when SELf113 returned
					// nothing, an empty 競技者NO included.
					if (!Array.Exists(sql_SELf113.Items, (SQL_SELf113Unit self113UnitData) => string.IsNullOrEmpty(cellValues["競技者NO"]) || Utility.EqualValues(self113UnitData.KYOGISYANO, cellValues["競技者NO"])))
					{
						object[] pstrParams = new object[2]
						{
							DataFormatter.GetDataDefinitionOf(dkdType).Title,
							lineNumber + 1
						};
						CSVDataAccess.ReportNotice("{0}： {1}行目の「競技者NO」は未登録のコード値が使用されています。", pstrParams);
					}
					else
					{
						if (!IsNumeric(cellValues["所属コード"].ToString(), blnIsEmptyTrue: true))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード」は半角数字を指定してください。", new object[2]
							{
								DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title,
								lineNumber + 1
							});
							continue;
						}
						blnExist = false;
						foreach (SQL_SEL0261Unit belonging in sql_SEL0261.Items)
						{
							if (cellValues["所属コード"] == belonging.SYOZOKUNO.ToString())
							{
								cellValues.Add("個人所属地", belonging.SYOZOKUTIMEI);
								blnExist = true;
								break;
							}
						}
						if (!blnExist)
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の「所属コード」は未登録のコード値が使用されています。", new object[2]
							{
								DataFormatter.GetDataDefinitionOf(dkdType).Title,
								lineNumber + 1
							});
							// This continue has the same effect as the else used in the English
							// pass: an unmatched 所属コード never reaches the map.
							continue;
						}
						if (!IsNumeric(cellValues["参加競技-競技コード"].ToString(), blnIsEmptyTrue: false))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の「参加競技-競技コード」は半角数字を指定してください。", new object[2]
							{
								DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title,
								lineNumber + 1
							});
							continue;
						}
						if (!Array.Exists(sql_SELf109.Items, (SQL_SELf109Unit unit) => Utility.EqualValues(unit.KYOGINO, cellValues["参加競技-競技コード"])))
						{
							CSVDataAccess.ReportNotice("{0}： {1}行目の「参加競技-競技コード」は未登録のコード値が使用されています。", new object[2]
							{
								DataFormatter.GetDataDefinitionOf(ctdParamInsTargetData.Kind).Title,
								lineNumber + 1
							});
							continue;
						}
						kmkGroundName = string.Empty;
						// Defaults are filled in before validation here too.
						SetDefaultValueKirokuFlagForTeam(mskTaikaiNo, cellValues);
						if (!IsValidKirokuFlagForTeam(cellValues, out kmkGroundName))
						{
							object[] pstrParams = new object[2]
							{
								DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title,
								lineNumber + 1
							};
							CSVDataAccess.ReportNotice("{0}： {1}行目の「" + kmkGroundName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", pstrParams);
							continue;
						}
						if (pbSbUseFlag)
						{
							if (!IsValidPBKirokuFlagForTeam(cellValues, out kmkGroundName))
							{
								object[] pstrParams = new object[2]
								{
									DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title,
									lineNumber + 1
								};
								CSVDataAccess.ReportNotice("{0}： {1}行目の「" + kmkGroundName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", pstrParams);
								continue;
							}
							if (!IsValidSBKirokuFlagForTeam(cellValues, out kmkGroundName))
							{
								object[] pstrParams = new object[2]
								{
									DataFormatter.GetDataDefinitionOf(DataKind.Athletes).Title,
									lineNumber + 1
								};
								CSVDataAccess.ReportNotice("{0}： {1}行目の「" + kmkGroundName + "」に、無効な値が入力されています。指定可能な値は「0：記録無し 1：手動 2：電気」です。", pstrParams);
								continue;
							}
						}
						// As in the English branch, the team's membership rows are deleted only
						// for a row that has passed every check.
						DataAccessClient.Evaluate(new SQL_DEL0205(new SQL_DEL0205Parameters
						{
							TEAMNO = int.Parse(cellValues["チームNO"]),
							TAIKAINO = mskTaikaiNo
						}));
						// Accepted rows are gathered for the write pass below.
						definitions.AddTeamDefinition(cellValues, lineNumber);
					}
				}
				// The write pass counts progress per team, as in the English branch.
				CSVDataAccess.TotalProgress = definitions.Count;
				CSVDataAccess.ReportProgressValue(0);
				foreach (AthleteTeam team in definitions)
				{
					CSVDataAccess.ReportProgress(1);
					// Each team again gets its own scope. An exception skips Commit and is
					// reported against the team's first row.
					using (TransactionScopeHolder scope = TransactionHelper.Scope)
					{
						try
						{
							// The result decides the path as in the English branch: update for
							// DataAsTeam, throw for DataAsAthlete, insert otherwise.
							AthleteDataMatchingResult athleteDataMatchingResult = MatchAthletes(sql_SELf113, team.TeamNo);
							if (athleteDataMatchingResult == AthleteDataMatchingResult.DataAsTeam)
							{
								SQL_UPDf10b sql_UPDf10b = new SQL_UPDf10b(new SQL_UPDf10bParameters());
								sql_UPDf10b.Parameters.TAIKAINO = mskTaikaiNo;
								sql_UPDf10b.Parameters.KYOGISYANO = team.TeamNo;
								sql_UPDf10b.Parameters.SYOZOKUNO1 = team.Belonging1st;
								sql_UPDf10b.Parameters.SYOZOKUNO2 = null;
								sql_UPDf10b.Parameters.NUMBER1 = string.Empty;
								sql_UPDf10b.Parameters.NUMBER2 = null;
								sql_UPDf10b.Parameters.KYOGISYAMEI = team.Name;
								sql_UPDf10b.Parameters.KYOGISYAKANA = team.NameRuby;
								sql_UPDf10b.Parameters.KYOGISYARYAKU = team.ShortName;
								sql_UPDf10b.Parameters.KYOGISYASEISIKI = team.OfficialName;
								sql_UPDf10b.Parameters.SEIBETU = null;
								sql_UPDf10b.Parameters.GAKUNEN = string.Empty;
								sql_UPDf10b.Parameters.SEINEN = string.Empty;
								sql_UPDf10b.Parameters.GAPPI = string.Empty;
								sql_UPDf10b.Parameters.KOJINSYOZOKUTIMEI = team.IndividualBelongingGround;
								sql_UPDf10b.Parameters.RIKUREN = string.Empty;
								sql_UPDf10b.Parameters.KYOGISYAFLG = 1;
								DataAccessClient.Evaluate(sql_UPDf10b);
							}
							else
							{
								SQL_INSf10c sql_INSf10c = new SQL_INSf10c(new SQL_INSf10cParameters());
								sql_INSf10c.Parameters.TAIKAINO = mskTaikaiNo;
								if (athleteDataMatchingResult == AthleteDataMatchingResult.DataAsAthlete)
								{
									throw new Exception(string.Format("競技者NO【{0}】は、既にチームではなく競技者として登録されています。", team.TeamNo));
								}
								sql_INSf10c.Parameters.KYOGISYANO = team.TeamNo;
								sql_INSf10c.Parameters.SYOZOKUNO1 = team.Belonging1st;
								sql_INSf10c.Parameters.SYOZOKUNO2 = null;
								sql_INSf10c.Parameters.NUMBER1 = string.Empty;
								sql_INSf10c.Parameters.NUMBER2 = null;
								sql_INSf10c.Parameters.KYOGISYAMEI = team.Name;
								sql_INSf10c.Parameters.KYOGISYAKANA = team.NameRuby;
								sql_INSf10c.Parameters.KYOGISYARYAKU = team.ShortName;
								sql_INSf10c.Parameters.KYOGISYASEISIKI = team.OfficialName;
								sql_INSf10c.Parameters.SEIBETU = null;
								sql_INSf10c.Parameters.GAKUNEN = string.Empty;
								sql_INSf10c.Parameters.SEINEN = string.Empty;
								sql_INSf10c.Parameters.GAPPI = string.Empty;
								sql_INSf10c.Parameters.KOJINSYOZOKUTIMEI = team.IndividualBelongingGround;
								sql_INSf10c.Parameters.RIKUREN = string.Empty;
								sql_INSf10c.Parameters.KYOGISYAFLG = 1;
								DataAccessClient.Evaluate(sql_INSf10c);
							}
							// Events are entered before member links, within the team's scope.
							InputEntryEventForTeam(mskTaikaiNo, team);
							foreach (Athlete athlete in team)
							{
								// Only members with an AthleteNo are linked. Each failure is
								// reported separately, and the remaining members are still
								// processed.
								if (athlete.AthleteNo.HasValue)
								{
									try
									{
										SQL_INSf110 sql_INSf110 = new SQL_INSf110(new SQL_INSf110Parameters());
										sql_INSf110.Parameters.TAIKAINO = mskTaikaiNo;
										sql_INSf110.Parameters.TEAMNO = team.TeamNo;
										sql_INSf110.Parameters.ID = athlete.Id.Value;
										sql_INSf110.Parameters.KYOGISYANO = athlete.AthleteNo.Value;
										DataAccessClient.Evaluate(sql_INSf110);
										continue;
									}
									catch (Exception athleteException)
									{
										object[] pstrParams = new object[3]
										{
											DataFormatter.GetDataDefinitionOf(dkdType).Title,
											athlete.MagicNo + 1,
											athleteException.Message
										};
										CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", pstrParams);
										continue;
									}
								}
							}
							// The legacy layout writes no English name or country record, so
							// Commit follows directly after the member links.
							DataAccessClient.Commit();
						}
						catch (Exception teamException)
						{
							object[] pstrParams = new object[3]
							{
								DataFormatter.GetDataDefinitionOf(dkdType).Title,
								team[0].MagicNo + 1,
								teamException.Message
							};
							CSVDataAccess.ReportNotice("{0}： {1}行目が不正です。{2}", pstrParams);
						}
					}
				}
			}
		}
	}
}
