/*
 * Records print and HTML-generation requests as rows in a database table. Register takes a print
 * number from one query, fills insert parameters (turning int.MinValue sentinels into nulls),
 * builds a backup file name, inserts the row and returns the print number, or int.MinValue after
 * logging any exception. The RequestToCreateMHtml overloads fill missing arguments with zeros and
 * reach the seven-argument form, which registers only while the current competition is valid.
 * RequestToCreateMHtmlIndex reuses one index row: under a lock it updates the row with the cached
 * print number and registers a new one when that update yields 0. Backup names come from database
 * lookups, formatted by Request.MaterializeDescription.
 */
using System;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;

namespace MiteVio.DRADEBEX.CoreGadgets.MissionAssistant.ExtraData {
    /// <summary>
    /// 随伴データをレコーダに投げます。
    /// </summary>
    public static class ExtraDataRecorder {
        /// <summary>
        /// 登録成績携帯用htmlの随伴データ番号。
        /// </summary>
        private static int registeredMHtmlIndexId = 0;

        /// <summary>
        /// 随伴データを登録します。
        /// </summary>
        /// <param name="data">随伴データ。</param>
        /// <returns>随伴データ登録結果(印刷番号)。</returns>
        public static int Register(ExtraData data) {
            // Everything below is inside this try, so a failure in the lookup, in building the
            // name or in the insert all end as int.MinValue. Callers cannot tell which step
            // failed.
            try {
                SQL_SEL1902 sSel1902 = new SQL_SEL1902();
                DataAccessClient.Evaluate(sSel1902);

                SQL_INS1901Parameters sInsParam = new SQL_INS1901Parameters();
                // The print number comes from the first row of SEL1902 before the insert. The same
                // value is returned at the end, so the caller gets exactly the number written into
                // the row.
                sInsParam.PRINTNO = sSel1902[0].PRINTNO;
                sInsParam.TYPENO = (int)data.DataType;
                sInsParam.KINOUNO = (int)data.RequestType;
                // int.MinValue marks an unset number and becomes a null column. The zeros supplied
                // by the RequestToCreateMHtml overloads are not the sentinel, so they are stored
                // as 0, not null.
                sInsParam.TAIKAINO = (data.CompetitionNo == int.MinValue) ? null : (int?)data.CompetitionNo;
                sInsParam.CATEGORYNO = (data.CategoryNo == int.MinValue) ? null : (int?)data.CategoryNo;
                sInsParam.KYOGINO = (data.EventNo == int.MinValue) ? null : (int?)data.EventNo;
                sInsParam.SUBNO = (data.SubNo == int.MinValue) ? null : (int?)data.SubNo;
                sInsParam.ROUNDNO = (data.RoundNo == int.MinValue) ? null : (int?)data.RoundNo;
                sInsParam.KUMINO = (data.GroupNo == int.MinValue) ? null : (int?)data.GroupNo;
                sInsParam.KUKANNO = (data.SectionNo == int.MinValue) ? null : (int?)data.SectionNo;
                sInsParam.KYOGISYANO = (data.KyogisyaNo == int.MinValue) ? null : (int?)data.KyogisyaNo;
                sInsParam.CYOHYOFLG = (int)data.RequestSubType;
                sInsParam.KAITEI = data.Kaitei;
                sInsParam.SAIHAKKOU = data.Saihakkou;
                sInsParam.TABLETMEI = data.TabletMei;
                // The name is built before the insert. The finish-certificate builder has no catch
                // of its own, so its exceptions abort the whole registration. The other builder
                // catches its own errors and returns an empty name.
                sInsParam.BACKUPFILEMEI = create_backup_file_name(data);
                sInsParam.EXTEND1 = data.Extend1;
                sInsParam.EXTEND2 = data.Extend2;
                sInsParam.EXTEND3 = data.Extend3;
                sInsParam.EXTEND4 = data.Extend4;
                sInsParam.EXTEND5 = data.Extend5;
                DataAccessClient.Evaluate(new SQL_INS1901(sInsParam));
                return sSel1902[0].PRINTNO;
            }
            catch (Exception e) {
                LogSender.SendTraceLog(TraceType.Error, e);
                return int.MinValue;
            }
        }

        /// <summary>
        /// ログインしている大会の携帯向けHTMLよるWEB成績表作成を要求します。
        /// </summary>
        /// <param name="requestType">リクエスト種別。</param>
        public static void RequestToCreateMHtml(RequestType requestType) {
            // For example, RequestToCreateMHtml(t) becomes (t, 0, 0, 0, 0), then (t, 0, 0, 0, 0,
            // 0), and finally (t, 0, 0, 0, 0, 0, 0) with category 0.
            RequestToCreateMHtml(requestType, 0, 0, 0, 0);
        }

        /// <summary>
        /// ログインしている大会の携帯向けHTMLよるWEB成績表作成を要求します。
        /// </summary>
        /// <param name="requestType">リクエスト種別。</param>
        /// <param name="eventNo">競技番号。</param>
        /// <param name="subNo">サブ番号。</param>
        /// <param name="roundNo">ラウンド番号。</param>
        /// <param name="groupNo">組番号。</param>
        public static void RequestToCreateMHtml(RequestType requestType, int eventNo, int subNo, int roundNo, int groupNo) {
            RequestToCreateMHtml(requestType, eventNo, subNo, roundNo, groupNo, 0);
        }

        /// <summary>
        /// ログインしている大会の携帯向けHTMLよるWEB成績表作成を要求します。
        /// </summary>
        /// <param name="requestType">リクエスト種別。</param>
        /// <param name="eventNo">競技番号。</param>
        /// <param name="subNo">サブ番号。</param>
        /// <param name="roundNo">ラウンド番号。</param>
        /// <param name="groupNo">組番号。</param>
        /// <param name="sectionNo">区間番号。</param>
        public static void RequestToCreateMHtml(RequestType requestType, int eventNo, int subNo, int roundNo, int groupNo, int sectionNo) {
            // Category 0 makes both backup-name builders take their event-based branch, because
            // they test 0 < CategoryNo.
            RequestToCreateMHtml(requestType, 0, eventNo, subNo, roundNo, groupNo, sectionNo);
        }

        /// <summary>
        /// ログインしている大会の携帯向けHTMLよるWEB成績表作成を要求します。
        /// </summary>
        /// <param name="requestType">リクエスト種別。</param>
        /// <param name="categoryNo">種目番号。</param>
        /// <param name="eventNo">競技番号。</param>
        /// <param name="subNo">サブ番号。</param>
        /// <param name="roundNo">ラウンド番号。</param>
        /// <param name="groupNo">組番号。</param>
        /// <param name="sectionNo">区間番号。</param>
        public static void RequestToCreateMHtml(RequestType requestType, int categoryNo, int eventNo, int subNo, int roundNo, int groupNo, int sectionNo) {
            Competition cp = CompetitionBundler.Current;
            // When no valid competition is current, nothing is registered and nothing is logged;
            // the return value of Register is discarded either way.
            if (cp.IsValid) {
                Register(new ExtraData() { DataType = DataType.HTML, RequestType = requestType, CompetitionNo = cp.Number, CategoryNo = categoryNo, EventNo = eventNo, SubNo = subNo, RoundNo = roundNo, GroupNo = groupNo, SectionNo = sectionNo });
            }
        }

        /// <summary>
        /// ログインしている大会の携帯向けHTMLよるインデックスページ作成を要求します。
        /// </summary>
        /// <param name="requestType">リクエスト種別。</param>
        public static void RequestToCreateMHtmlIndex(RequestType requestType) {
            Competition cp = CompetitionBundler.Current;
            if (cp.IsValid) {
                // The lock makes the update and the registration that may follow one step, so two
                // concurrent callers cannot both find no row and register two index rows.
                lock (locker) {
                    // 登録済みインデックス更新を試行し失敗した場合は新しく作成
                    if (DataAccessClient.Evaluate(new SQL_UPD1903(new SQL_UPD1903Parameters()) { Parameters = { KINOUNO = (int)requestType, TAIKAINO = cp.Number, PRINTNO = registeredMHtmlIndexId, STATUS = 0, TYPENO = 16 } }) == 0) {
                        // Caches whatever Register returns, including int.MinValue after a
                        // failure, and the next call updates with that number.
                        registeredMHtmlIndexId = Register(new ExtraData() { CompetitionNo = cp.Number, RequestType = requestType, DataType = DataType.HTMLIndex, });
                    }
                    // This is logged whichever branch ran, even when Register failed.
                    LogSender.SendTraceLog(TraceType.Information, "携帯向けHTML用インデックスページの作成要求を登録しました。要求元機能=" + requestType.ToString());
                }
            }
        }

        /// <summary>
        /// 随伴データのバックアップファイル名を作成します。
        /// </summary>
        /// <param name="data">随伴データ。</param>
        /// <returns>バックアップファイル名。</returns>
        private static string create_backup_file_name(ExtraData data) {
            string backupFileName = string.Empty;
            // Only FinishCertificate requests get a name built from a competitor; every other
            // request type is named by event, round and group.
            if (data.RequestType == RequestType.FinishCertificate) {
                // 決勝記録証バックアップファイル名の作成
                backupFileName = create_finish_certificate_backup_file_name(data);
            }
            else {
                // 調整調書・調整調書巻紙バックアップファイル名の作成
                backupFileName = create_cyohyo_backup_file_name(data);
            }
            return backupFileName;
        }

        /// <summary>
        /// 決勝記録証のバックアップファイル名を作成します。
        /// </summary>
        /// <param name="data">随伴データ。</param>
        /// <returns>バックアップファイル名。</returns>
        private static string create_finish_certificate_backup_file_name(ExtraData data) {

            string backupFileName = string.Empty;       // 戻り値
            string kyogiName = string.Empty;            // 競技名称
            string number = string.Empty;              // ナンバー
            string kyogisyaName = string.Empty;         // 競技者名称

            // Returns the event row as [event name, record kind], or null when no row exists. In
            // that case the name stays empty.
            object[] kirokuKbnObj = select_syumoku_kiroku_kubun(data.CompetitionNo, data.EventNo);
            if (kirokuKbnObj == null) {
                return backupFileName;
            }

            kyogiName = kirokuKbnObj[0].ToString();     // 競技名称
            // The record kind is compared against the LongRelayRace code below to choose how the
            // number text is formed.
            int iKirokuKbn = Convert.ToInt32(kirokuKbnObj[1]);

            // A positive category number switches to the category name and the road-aggregation
            // competitor query. Otherwise the event name and the track competitor query are used.
            if (0 < data.CategoryNo) {
                // 競技名称の取得（選択された種目番号から取得）
                kyogiName = select_category_mei(data.CompetitionNo, data.CategoryNo);
                if (string.IsNullOrEmpty(kyogiName)) {
                    return backupFileName;
                }

                // 選手のナンバー・名前の取得
                SQL_SEL1912 roadCategoryParam = select_roadsyukei_kyogisya_info(data.CompetitionNo, data.CategoryNo, data.EventNo, data.SubNo, data.RoundNo, data.GroupNo, data.KyogisyaNo);
                if (roadCategoryParam.Items.Length == 0) {
                    return backupFileName;
                }
                SQL_SEL1912Unit partRoadCategory = roadCategoryParam.Items[0];
                kyogisyaName = partRoadCategory.KYOGISYAMEI;

                // 長距離リレーの場合は競技者番号
                if (iKirokuKbn == CodeMap.AthleticEventMap.GetValue("LongRelayRace").Code) {
                    number = data.KyogisyaNo.ToString();
                }
                else {
                    // Otherwise the two number parts are joined as text, not added. For example,
                    // NUMBER1 1 and NUMBER2 23 give "123".
                    number = partRoadCategory.NUMBER1 + partRoadCategory.NUMBER2.ToString();
                }
            }
            else {
                // 選手のナンバー・名前の取得
                SQL_SEL1906 parameter = select_kyogisya_info(data.CompetitionNo, data.EventNo, data.SubNo, data.RoundNo, data.GroupNo, data.KyogisyaNo);
                // With no matching competitor the name stays empty, so the row is inserted with an
                // empty backup file name.
                if (parameter.Items.Length == 0) {
                    return backupFileName;
                }
                SQL_SEL1906Unit item = parameter.Items[0];
                kyogisyaName = item.KYOGISYAMEI;
                // 長距離リレーの場合は競技者番号
                if (iKirokuKbn == CodeMap.AthleticEventMap.GetValue("LongRelayRace").Code) {
                    number = data.KyogisyaNo.ToString();
                }
                else {
                    number = item.NUMBER1 + item.NUMBER2.ToString();
                }
            }

            // 携帯向けバックアップファイル名
            Request request = new Request(data.RequestType, data.RequestSubType);
            // The timestamp goes down to milliseconds, so repeated requests for the same
            // competitor get different names.
            backupFileName = request.MaterializeDescription(kyogiName, number, kyogisyaName, DateTime.Now);
            return backupFileName;
        }

        /// <summary>
        /// 調整調書、調整調書巻紙のバックアップファイル名を作成します。
        /// </summary>
        /// <param name="data">随伴データ。</param>
        /// <returns>バックアップファイル名。</returns>
        private static string create_cyohyo_backup_file_name(ExtraData data) {

            // Unlike the finish-certificate builder, any exception here is logged and turned into
            // an empty name, so Register still inserts the row.
            try {
                string backupFileName = string.Empty;       // 戻り値
                string kyogiName = string.Empty;            // 競技名称
                string roundName = string.Empty;            // ラウンド名称
                int iGroupNo = 0;                  // 組番号

                if (0 < data.CategoryNo) {
                    // 競技名称の取得（選択された種目番号から取得）
                    kyogiName = select_category_mei(data.CompetitionNo, data.CategoryNo);
                    if (string.IsNullOrEmpty(kyogiName)) {
                        return backupFileName;
                    }
                    // Category-based names always use the final round label and group 1, whatever
                    // round and group the request carried.
                    roundName = "決勝";
                    iGroupNo = 1;
                }
                else {
                    // 競技名称・ラウンド名称の取得
                    object[] result = select_kyogi_round_mei(data.CompetitionNo, data.EventNo, data.SubNo, data.RoundNo);
                    if (result == null) {
                        return backupFileName;
                    }
                    kyogiName = result[0].ToString();
                    roundName = result[1].ToString();
                    // GroupNo is passed on unchanged. If it is int.MinValue, Request leaves the
                    // group placeholder unfilled.
                    iGroupNo = data.GroupNo;
                }

                // 携帯向けバックアップファイル名
                Request request = new Request(data.RequestType, data.RequestSubType);
                backupFileName = request.MaterializeDescription(kyogiName, roundName, iGroupNo, DateTime.Now);
                return backupFileName;

            }
            catch (Exception e) {
                LogSender.SendTraceLog(TraceType.Error, e);
                return string.Empty;
            }

        }


        /// <summary>
        /// 競技名称・ラウンド名称を取得します。
        /// </summary>
        /// <param name="iTaikaiNo">大会番号。</param>
        /// <param name="iKyogiNo">競技番号。</param>
        /// <param name="iSubNo">サブバック番号。</param>
        /// <param name="iRoundNo">ラウンド番号。</param>
        /// <returns>競技名称, ラウンド名称。</returns>
        private static object[] select_kyogi_round_mei(int iTaikaiNo, int iKyogiNo, int iSubNo, int iRoundNo) {
            SQL_SELf005 sSel = new SQL_SELf005(new SQL_SELf005Parameters());
            sSel.Parameters.TAIKAINO = iTaikaiNo;                      //大会番号
            sSel.Parameters.KYOGINO = iKyogiNo;                      //競技番号
            sSel.Parameters.SUBNO = iSubNo;               //サブバック番号
            sSel.Parameters.ROUNDNO = iRoundNo;                   //ラウンド番号

            DataAccessClient.Evaluate(sSel);
            if (sSel.Items.Length == 0) {
                return null;
            }

            // Returns the raw values of the first row. The caller reads index 0 as the event name
            // and index 1 as the round name, so it relies on the query's column order.
            return sSel.ResultSet.Tables[0].Rows[0].ItemArray;
        }

        /// <summary>
        /// 競技記録区分を取得します。
        /// </summary>
        /// <param name="iTaikaiNo">大会番号。</param>
        /// <param name="iKyogiNo">競技番号。</param>
        /// <returns>競技名称, 記録区分。</returns>
        private static object[] select_syumoku_kiroku_kubun(int iTaikaiNo, int iKyogiNo) {
            SQL_SELa203 sSel = new SQL_SELa203(new SQL_SELa203Parameters());
            sSel.Parameters.TAIKAINO = iTaikaiNo;                                  // 大会番号
            sSel.Parameters.KYOGINO = iKyogiNo;                                  // 競技番号

            DataAccessClient.Evaluate(sSel);
            if (sSel.Items.Length == 0) {
                return null;
            }

            // Returns the first row's values. The caller reads index 0 as the event name and index
            // 1 as the record kind, which it converts with Convert.ToInt32.
            return sSel.ResultSet.Tables[0].Rows[0].ItemArray;
        }

        /// <summary>
        /// トラック競技のナンバー・競技者名を取得します。
        /// </summary>
        /// <param name="iTaikaiNo">大会番号。</param>
        /// <param name="iKyogiNo">競技番号。</param>
        /// <param name="iSubNo">サブバック番号。</param>
        /// <param name="iRoundNo">ラウンド番号。</param>
        /// <param name="iKumiNo">組番号。</param>
        /// <param name="iKyogisyaNo">競技者番号。</param>
        /// <returns>ナンバー、競技者名。</returns>
        private static SQL_SEL1906 select_kyogisya_info(int iTaikaiNo, int iKyogiNo, int iSubNo, int iRoundNo, int iKumiNo, int iKyogisyaNo) {
            SQL_SEL1906 sSel = new SQL_SEL1906(new SQL_SEL1906Parameters());
            sSel.Parameters.TAIKAINO = iTaikaiNo;                 //大会番号
            sSel.Parameters.KYOGINO = iKyogiNo;                 //競技番号
            sSel.Parameters.SUBNO = iSubNo;          //サブバック番号
            sSel.Parameters.ROUNDNO = iRoundNo;              //ラウンド番号
            sSel.Parameters.KUMINO = iKumiNo;                //組番号
            sSel.Parameters.KYOGISYANO = iKyogisyaNo;            //競技者番号
            // This string flag is always "FALSE" here; the other parameters are passed through
            // unchanged from the request.
            sSel.Parameters.ISPURALROUND = "FALSE";

            DataAccessClient.Evaluate(sSel);
            // Returns the evaluated query even when it has no rows. The caller must check
            // Items.Length before reading Items[0].
            return sSel;
        }

        /// <summary>
        /// 種目ナンバー・競技者名を取得します。
        /// </summary>
        /// <param name="iTaikaiNo">大会番号。</param>
        /// <param name="iCategoryNo">カテゴリー番号。</param>
        /// <param name="iKyogiNo">競技番号。</param>
        /// <param name="iSubNo">サブバック番号。</param>
        /// <param name="iRoundNo">ラウンド番号。</param>
        /// <param name="iKumiNo">組番号。</param>
        /// <param name="iKyogisyaNo">競技者番号。</param>
        /// <returns>ナンバー、競技者名。</returns>
        private static SQL_SEL1912 select_roadsyukei_kyogisya_info(int iTaikaiNo, int iCategoryNo, int iKyogiNo, int iSubNo, int iRoundNo, int iKumiNo, int iKyogisyaNo) {
            SQL_SEL1912 sSel = new SQL_SEL1912(new SQL_SEL1912Parameters());
            sSel.Parameters.TAIKAINO = iTaikaiNo;                 //大会番号
            sSel.Parameters.CATEGORYNO = iCategoryNo;              //カテゴリー番号
            sSel.Parameters.KYOGINO = iKyogiNo;                 //競技番号
            sSel.Parameters.SUBNO = iSubNo;          //サブバック番号
            sSel.Parameters.ROUNDNO = iRoundNo;              //ラウンド番号
            sSel.Parameters.KUMINO = iKumiNo;                //組番号
            sSel.Parameters.KYOGISYANO = iKyogisyaNo;            //競技者番号
            // Same pattern as the track lookup: the caller checks for an empty result itself.
            DataAccessClient.Evaluate(sSel);
            return sSel;
        }

        /// <summary>
        /// 種目名を取得する。
        /// </summary>
        /// <param name="iTaikaiNo">大会番号。</param>
        /// <param name="iCategoryNo">カテゴリー番号。</param>
        /// <returns>種目名。</returns>
        private static string select_category_mei(int iTaikaiNo, int iCategoryNo) {
            SQL_SEL1910 sSel = new SQL_SEL1910(new SQL_SEL1910Parameters());
            sSel.Parameters.TAIKAINO = iTaikaiNo;                 //大会番号
            sSel.Parameters.CATEGORYNO = iCategoryNo;              //カテゴリー番号

            DataAccessClient.Evaluate(sSel);
            if (sSel.Items.Length == 0) {
                return string.Empty;
            }
            // Returns the first column of the first row as text. An empty string, which also
            // covers no rows, is treated by both builders as failure.
            return sSel.ResultSet.Tables[0].Rows[0].ItemArray[0].ToString();
        }

        #region プライベート静的メンバ
        /// <summary>
        /// 排他ロック用オブジェクト。
        /// </summary>
        private static readonly object locker = new object();
        #endregion
    }
}
