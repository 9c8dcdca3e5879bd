/*
 * Queues image and page generation requests as database rows. Register reads a PRINTNO, fills
 * insert parameters from an ExtraImageData and picks the payload by data type. The
 * RequestToCreateMHtml overloads register HTML requests for the current competition, and
 * RequestToCreateMHtmlIndex resets an earlier index request, registering a new one only when that
 * update returns 0.
 */
using System;
using System.Text;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using System.IO;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraImage
{
	public static class ExtraImageRecorder
	{
		/// <summary>
		/// PRINTNO of the last index request registered here; 0 before the first one, and
		/// int.MinValue if that Register call failed.
		/// </summary>
		private static int registeredMHtmlIndexId = 0;

		/// <summary>
		/// 文字列を変換する際に使用するエンコード オブジェクトを取得または設定します。
		/// このプロパティの設定値を元に、拡張画像の情報から文字列を生成します。
		/// このプロパティの既定値は UTF-8 です。
		/// </summary>
		public static Encoding StringEncoding
		{
			get { return stringEncoding; }
			set { stringEncoding = value; }
		}

		/// <summary>
		/// <see cref="StringEncoding"/> を使用して文字列をバイト配列に変換します。
		/// </summary>
		public static byte[] StringToBytes(string value)
		{
			return stringEncoding.GetBytes(value);
		}

		public static string BytesToString(byte[] value)
		{
			return stringEncoding.GetString(value);
		}

		/// <summary>
		/// Returns the PRINTNO given to the new row, or int.MinValue after logging any exception
		/// from the queries or the file read.
		/// </summary>
		public static int Register(ExtraImageData data)
		{
			try
			{
				SQL_SELf004 self004 = new SQL_SELf004();
				// The first row of this select supplies the PRINTNO that is both written to the
				// new row and returned.
				DataAccessClient.Evaluate(self004);

				//次のPRINTNOは常に最大値をとる
				int nextPrintNo = self004[0].PRINTNO;

				//パラメーターを作成
			   SQL_INSf001Parameters parameters = new SQL_INSf001Parameters();

				parameters.PRINTNO = nextPrintNo;
				parameters.TYPENO = (int)data.DataType;
				parameters.KINOUNO = (int)data.RequestType;

				// int.MinValue marks an unset number and is stored as NULL; an EventNo of 0 is
				// stored as 0.
				parameters.TAIKAINO = (data.CompetitionNo == int.MinValue) ? (int?)null : data.CompetitionNo;
				parameters.KYOGINO = (data.EventNo == int.MinValue) ? (int?)null : data.EventNo;
				parameters.SUBNO = (data.SubNo == int.MinValue) ? (int?)null : data.SubNo;
				parameters.ROUNDNO = (data.RoundNo == int.MinValue) ? (int?)null : data.RoundNo;
				parameters.KUMINO = (data.GroupNo == int.MinValue) ? (int?)null : data.GroupNo;
				parameters.KUKANNO = (data.SectionNo == int.MinValue) ? (int?)null : data.SectionNo;

				//状態と登録ステータスはSQLで設定する

				parameters.CYOHYOFLG = (int)data.RequestSubType;

				switch (data.DataType)
				{
					case DataType.XLS :
						// A null or empty path leaves IMAGE null; otherwise the whole file is
						// stored.
						parameters.IMAGE = LoadTarget(data.TargetFilePath);
						break;
					case DataType.CSV:
						parameters.IMAGE = StringToBytes(data.OptionalData);
						//CSV>ファイルパスはPRESS_FILENAMEに格納
						parameters.PRESS_FILENAME = data.TargetFilePath;
						break;
					//表示対象分部分リザルトExcelのとき
					case DataType.XLS_ROUND_RESULT:
						// Each flag becomes "1" or "0", so KaiteiFlg and TukaInfoNonDispFlg set
						// with RePrintFlg clear give "1,0,1".
						string flag001 = "0";
						string flag002 = "0";
						string flag003 = "0";
						if (data.KaiteiFlg) flag001 = "1";
						if (data.RePrintFlg) flag002 = "1";
						if (data.TukaInfoNonDispFlg) flag003 = "1";
						//フラグ1、2、取り出し情報
						parameters.PRESS_FILENAME = string.Format("{0},{1},{2}", flag001, flag002, flag003);
						break;
					// HTML, HTMLIndex and any other type get neither IMAGE nor PRESS_FILENAME.
					default:
						//未定義は所定のデータがないとして扱う。
						break;
				}

				SQL_INSf001 insf001 = new SQL_INSf001(parameters);
				DataAccessClient.Evaluate(insf001);

				return nextPrintNo;
			}
			catch (Exception ex)
			{
				LogSender.SendTraceLog(TraceType.Error, ex);
			}
			return int.MinValue;
		}

		//公開用実装
		public static void RequestToCreateMHtml(RequestType requestType)
		{
			// Zeros fill the unspecified numbers, and since 0 is not int.MinValue those columns
			// get 0, not NULL.
			RequestToCreateMHtml(requestType, 0, 0, 0, 0);
		}

		//公開用実装
		public static void RequestToCreateMHtml(RequestType requestType, int eventNo, int subNo, int roundNo, int groupNo)
		{
			RequestToCreateMHtml(requestType, eventNo, subNo, roundNo, groupNo, 0);
		}

		public static void RequestToCreateMHtml(RequestType requestType, int eventNo, int subNo, int roundNo, int groupNo, int sectionNo)
		{
			Competition comp = CompetitionBundler.Current;

			// Nothing is registered for an invalid competition, and Register's PRINTNO is dropped.
			if (comp.IsValid)
			{
				ExtraImageData ei = new ExtraImageData();
				ei.CompetitionNo = comp.Number;
				ei.EventNo = eventNo;
				ei.SubNo = subNo;
				ei.RoundNo = roundNo;
				ei.GroupNo = groupNo;
				ei.SectionNo = sectionNo;
				ei.RequestType = requestType;
				ei.DataType = DataType.HTML;

				ExtraImageRecorder.Register(ei);
			}
		}

		//公開用実装
		public static void RequestToCreateMHtmlIndex(RequestType requestType)
		{
			Competition comp = CompetitionBundler.Current;

			if (comp.IsValid)
			{
				// The lock runs the update-or-register sequence for one caller at a time, so each
				// call sees the id stored by the one before.
				lock (locker)
				{
					//前回依頼済みであれば続けて依頼されたものを蹴る
					//依頼は実施可能になった時点で適用される。
					//リソースが空き、使用可能になった時点で実行が開始される。
					SQL_UPDf003Parameters parameters = new SQL_UPDf003Parameters();

					parameters.KINOUNO = (int)requestType;
					parameters.TAIKAINO = comp.Number;
					parameters.PRINTNO = registeredMHtmlIndexId;
					parameters.STATUS = (int)ExtraImageStatus.ConversionNotStarted;
					parameters.TYPENO = (int)DataType.HTMLIndex;

					SQL_UPDf003 updf003 = new SQL_UPDf003(parameters);

					// A result of 0, as on the first call when the id is 0, leads to registering a
					// new HTMLIndex request and keeping its PRINTNO.
					if (DataAccessClient.Evaluate(updf003) == 0)
					{
						ExtraImageData ei = new ExtraImageData();
						ei.DataType = DataType.HTMLIndex;
						ei.RequestType = requestType;
						ei.CompetitionNo = comp.Number;
						registeredMHtmlIndexId = ExtraImageRecorder.Register(ei);
					}
					LogSender.SendTraceLog(TraceType.Information, "携帯向けHTML用インデックスページの作成要求を登録しました。要求元機能=" + requestType.ToString());
				}
			}
		}

		private static byte[] LoadTarget(string path)
		{
			if (string.IsNullOrEmpty(path))
				return null;

			// ReadBytes returns raw bytes, so the reader's Shift-JIS encoding does not change the
			// result.
			using (BinaryReader reader = new BinaryReader(System.IO.File.Open(path, FileMode.Open, FileAccess.Read, FileShare.Read), Encoding.GetEncoding("shift-jis")))
			{
				return reader.ReadBytes((int)reader.BaseStream.Length);
			}
		}

		private static readonly object locker = new object();

		private static Encoding stringEncoding = Encoding.UTF8;
	}
}
