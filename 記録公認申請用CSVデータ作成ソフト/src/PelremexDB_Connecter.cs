/*
 * Pulls meet, event, round, heat, lane, competitor, result and attempt data out of a SQL Server
 * database and returns each query's rows as a DataSet, and also writes a few meet fields.
 * DBConnect only stores a connection string in the ConnectionString field, which every other
 * public method reads, so it has to run first. Each query method builds its SQL text, wraps its
 * arguments in SqlParameter objects and hands both to the private static SelectRows, which loads
 * schema and rows into a new DataSet. Writes go through UpdateRows, and column changes go through
 * ModifyColummnInfo. No connection outlives a single call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace 記録公認申請用CSVデータ作成ソフト
{
    /// <summary>
    /// DB接続に使用するクラス
    /// </summary>
    class PelremexDB_Connecter
    {
        /// <summary>
        /// 接続文字列
        /// </summary>
        public string ConnectionString;

        /// <summary>
        /// ＤＢに接続するメソッド
        /// </summary>
        /// <param name="strParamNANSSRVIP">DBサーバーのIPアドレス</param>
        /// <param name="strParamNANSUSER">DBに接続するユーザーID</param>
        /// <param name="strParamNANSPASS">DBに接続する際のパスワード</param>
        /// <param name="strParamNANSDB">接続するDB名</param>
        public void DBConnect(string strParamNANSSRVIP, string strParamNANSUSER, string strParamNANSPASS, string strParamNANSDB)
        {

            // Only composes the string. Nothing is opened or checked here, so a wrong server,
            // user, password or database name surfaces on the first query or update. The keywords
            // select SQL Server login authentication with the given user id and password, and each
            // argument is inserted as given, followed by a semicolon. Calling DBConnect again
            // replaces the string that later calls use.
            ConnectionString =
                "server=" + strParamNANSSRVIP + ";" +
                "user id=" + strParamNANSUSER + ";" +
                "password=" + strParamNANSPASS + ";" +
                "initial catalog=" + strParamNANSDB + ";";
        }

        /// <summary>
        /// データを取得するメソッド
        /// </summary>
        /// <param name="strParamSQLConnection">DBに接続するときに使用する接続情報</param>
        /// <param name="strParamSQL">SQL文</param>
        /// <returns>検索結果が格納されたDataset</returns>
        private static DataSet SelectRows(string strParamSQLConnection, string strParamSQL)
        {
            // Overload for fixed SQL with no placeholders, used by GetTaikaiList, GetCommentList
            // and GetSyozokutiList. It forwards to the three-argument overload with an empty
            // parameter array, so that overload's foreach adds nothing and the SQL text must not
            // contain any @ placeholder.
            DataSet p_ds = new DataSet();
            //SQL文のパラメータ宣言
            SqlParameter[] spsParams = new SqlParameter[0];
            //SQL文は引数の文字列
            p_ds = SelectRows(strParamSQLConnection, strParamSQL, spsParams);
            return p_ds;
        }

        /// <summary>
        /// データを取得するメソッド
        /// </summary>
        /// <param name="strParamSQLConnection">DBに接続するときに使用する接続情報</param>
        /// <param name="strParamSQL">SQL文</param>
        /// <param name="spsParams">SQLパラメーター</param>
        /// <returns>検索結果が格納されたDataset</returns>
        private static DataSet SelectRows(string strParamSQLConnection, string strParamSQL, SqlParameter[] spsParams)
        {
            // Shared loader behind every query method. Each call makes a new DataSet and a new
            // SqlConnection. The connection is never opened here because the adapter's FillSchema
            // and Fill open a closed connection themselves and close it again when they finish.
            // The using block then disposes it when the method returns, including when Fill
            // throws.
            DataSet p_ds = new DataSet();

            //接続情報を作る
            using (SqlConnection scDBConnection = new SqlConnection(strParamSQLConnection))
            {
                //コマンドとそのパラメーターをアダプターにセット
                SqlDataAdapter sda = new SqlDataAdapter();
                // The adapter only gets a SelectCommand and no insert, update or delete commands,
                // so the DataSet it fills cannot be written back through it. Writes in this class
                // go through UpdateRows instead.
                sda.SelectCommand = new SqlCommand(strParamSQL, scDBConnection);

                // Each SqlParameter object is moved into this command's collection. ADO.NET
                // rejects adding a SqlParameter that another command's collection already holds.
                // Every public method builds a fresh array on each call, and that is what keeps
                // this loop from throwing on repeated calls.
                foreach (SqlParameter sps in spsParams)
                {
                    sda.SelectCommand.Parameters.Add(sps);
                }

                //マス情報(テーブル構成、全てのフィールド)を取得。
                sda.FillSchema(p_ds, SchemaType.Mapped);
                //今度は中味を取得。
                sda.Fill(p_ds);
                // By this point FillSchema has created the result table, named "Table" by default
                // and reached by callers as Tables[0], with column types taken from the server,
                // and Fill has added the rows. A query with no rows still yields that table with
                // zero rows, which the Rows.Count checks in GetHighJumpSigiCnt and GetKanmonsu
                // depend on. Column names are the SQL aliases, so renaming an alias renames the
                // column that code indexes by, as GetHighJumpSigiCnt does with 試技数.
                return p_ds;
            }
        }

        /// <summary>
        /// データの更新
        /// </summary>
        /// <returns>更新件数</returns>
        private static int UpdateRows(string connectionString, string queryString, SqlParameter[] sps)
        {
            // Runs one INSERT or UPDATE with the given parameters and returns ExecuteNonQuery's
            // affected-row count, so 0 means the WHERE clause matched nothing. UpdateTaikaiInfo,
            // InsertTaikaiExteInfo and UpdateTaikaiExteInfo all pass through here.
            SqlCommand command;
            int result;
            SqlParameterCollection parameterCollectionValue;

            try
            {
                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    // Unlike SelectRows, the connection is opened explicitly because
                    // ExecuteNonQuery needs an open connection. The using block closes it even
                    // when the command throws.
                    conn.Open();
                    command = new SqlCommand(queryString, conn);
                    parameterCollectionValue = command.Parameters;
                    // sps must be non-null, and its length must match the @ placeholders in
                    // queryString. Every caller sizes its array to the statement it chose.
                    foreach (SqlParameter sp in sps)
                    {
                        parameterCollectionValue.Add(sp);
                    }

                    // Each statement runs on its own connection without an explicit transaction.
                    // Separate calls, for example UpdateTaikaiInfo and then UpdateTaikaiExteInfo,
                    // therefore commit independently, and a failure in the second leaves the first
                    // applied.
                    result = command.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // Failures reach the caller as the same exception object. Nothing is logged or
                // swallowed, and no count is returned in that case.
                throw e;
            }

            // Reached only after ExecuteNonQuery completed. The using block has already closed the
            // connection.
            return result;
        }

        /// <summary>
        /// 指定カラムのサイズを変更
        /// </summary>
        private static int ModifyColummnInfo(string connectionString, string queryString)
        {
            // Executes one DDL statement given as raw text, with no parameters, on its own
            // connection. For statements such as ALTER TABLE, ExecuteNonQuery returns -1 rather
            // than a row count, and the public wrapper ignores the value anyway.
            try
            {
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();
                    SqlCommand comm2 = new SqlCommand(queryString, cn);
                    // Returning from inside the using block disposes the connection only after
                    // ExecuteNonQuery has finished, so the count is taken while the connection is
                    // still open.
                    return comm2.ExecuteNonQuery();
                }
            }
            catch (Exception e)
            {
                // As in UpdateRows, the caught exception object is handed to the caller, so a
                // failed ALTER stops the public wrapper at that statement.
                throw e;
            }
        }

        /// <summary>
        /// 大会情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetCommonData_maga(int intParamTaikaiNo)
        {
            // Returns one row per lane entry of the meet. TBL_LANE drives the query and every
            // other table is LEFT OUTER joined, so a lane with no result row still appears with
            // empty result columns, and a lane whose competitor row is missing still appears with
            // null names. Meet, event, round, heat, competitor and result columns sit side by side
            // in each row, and several columns are constant empty strings.
            DataSet ds = new DataSet();
            // When the event's master row has SYUMOKUKUBUN 8, the 種目, Discipline, ko_syumokukubun
            // and keisokuhouhou columns are resolved from the master row whose SYUMOKUNO equals
            // LANE.SUBNO, while 混成種目, syumokukubun and kirokukubun keep the event's own master
            // values. For any other class, both sides come from the event's master row. Each
            // scalar subquery may return at most one row, otherwise SQL Server raises an error for
            // the whole query.
            string strSQL;

            // Date and time are cut from stored strings. ROUND.HIDUKE keeps its last four
            // characters split into two pairs, so '12345678' becomes '56/78'. KUMI.KAISI keeps its
            // first two and last two characters around a colon, so '1234' becomes '12:34'. 開催年 is
            // the first four characters of TAIKAI.KAISI. 性別 maps KYOGISYA.SEIBETU 1 to '男' and 2
            // to '女', and any other value or a missing competitor row gives ''.
            strSQL = ""
                + "SELECT "
                    + "      TAIKAI.TAIKAIMEI                      "
                    + "    	AS 競技会名    "
                    + "    , TAIKAI.KYOGIKAICODE                 "
                    + "    	AS 競技会コード    "
                    + "    , TAIKAI_EX.TAIKAIMEI_E                "
                    + "    	AS 'Name of Competition'    "
                    + "    , TAIKAI.KYOGIJOUMEI                  "
                    + "    	AS 競技場    "
                    + "    , TAIKAI.KYOGIJOCODE                  "
                    + "    	AS 競技場コード    "
                    + "    , TAIKAI_EX.EXTEND7                    "
                    + "    	AS Venue    "
                    + "    , ''                                  "
                    + "    	AS 開催都道府県    "
                    + "    , LEFT(TAIKAI.KAISI,4)                "
                    + "    	AS 開催年    "
                    + "    , TAIKAI.KAISI                        "
                    + "    	AS taikai_kaisi    "
                    + "    , TAIKAI.SYURYO                       "
                    + "    	AS taikai_syuryo     "
                    + "    , LEFT(RIGHT(ROUND.HIDUKE, 4), 2)     "
                    + "    	+ '/' + RIGHT(ROUND.HIDUKE, 2) "
                    + "    	AS 競技実施月日    "
                    + "    , LEFT(KUMI.KAISI, 2)                 "
                    + "    	+ ':' + RIGHT(KUMI.KAISI, 2)       "
                    + "    	AS 競技開始時間    "
                    + "    , KYOGI.KYOGIMEI                    "
                    + "    	AS 競技名    "
                    + "    , KYOGI_EXTE.KYOGIMEI_E                "
                    + "    	AS Event    "
                    + "    , SYUBETU.SYUBETUMEI                    "
                    + "    	AS クラス    "
                    + "    , KYOGI.SEIBETUNO                    "
                    + "    	AS kyogi_seibetu    "
                    + "    , CASE WHEN KYOGISYA.SEIBETU = 1"
                    + "           THEN '男'"
                    + "           WHEN KYOGISYA.SEIBETU = 2"
                    + "           THEN '女'"
                    + "           ELSE ''"
                    + "           END "
                    + "    	AS 性別    "
                    + "    , CASE WHEN SYUMOKU_MASTER.SYUMOKUKUBUN = 8"
                    + "           THEN "
                    + "            ("
                    + "                   SELECT SM.SYUMOKUMEI"
                    + "                   FROM TBL_SYUMOKU_MASTER SM"
                    + "                   WHERE SM.SYUMOKUNO = LANE.SUBNO"
                    + "           )"
                    + "           ELSE SYUMOKU_MASTER.SYUMOKUMEI"
                    + "           END "
                    + "    	AS 種目    "
                    + "    , SYUMOKU_MASTER.SYUMOKUMEI                "
                    + "	AS 混成種目    "
                    + "    , CASE WHEN SYUMOKU_MASTER.SYUMOKUKUBUN = 8"
                    + "           THEN "
                    + "            ("
                    + "                   SELECT SME.SYUMOKUMEI_E"
                    + "                   FROM TBL_SYUMOKU_MASTER_EXTE SME"
                    + "                   WHERE SME.SYUMOKUNO = LANE.SUBNO"
                    + "           )"
                    + "           ELSE SYUMOKU_MASTER_EXTE.SYUMOKUMEI_E"
                    + "           END "
                    + "    	AS Discipline    "
                    + "    , CASE WHEN RESULT.JYUNI IS NULL"
                    + "           THEN ''"
                    + "           ELSE RESULT.JYUNI"
                    + "           END "
                    + "    	AS 順位    "
                    + "    , ''				    	    "
                    + "    	AS 選手区分    "
                    + "    , KYOGISYA.KYOGISYANO                  "
                    + "	AS 競技者No    "
                    + "    , KYOGISYA.KYOGISYAMEI			      "
                    + "    	AS '選手名／チーム名'    "
                    + "    , ''			    	    "
                    + "    	AS 選抜・混成チーム    "
                    + "    , KYOGISYA.KYOGISYAKANA			      "
                    + "	AS フリガナ    "
                    + "    , KYOGISYA_EXTE.KYOGISYAMEI_E          "
                    + "    	AS 氏名アルファベット    "
                    + "    , KYOGISYA.RIKUREN                     "
                    + "    	AS JAAFID    "
                    + "    , KYOGISYA.KOJINSYOZOKUTIMEI           "
                    + "	AS 登録都道府県    "
                    + "    , RESULT.KIROKU			             "
                    + "	AS kiroku    "
                    + "    , SYUMOKU_MASTER.SYUMOKUKUBUN 	           "
                    + "    	AS syumokukubun    "
                    + "    , CASE WHEN SYUMOKU_MASTER.SYUMOKUKUBUN = 8"
                    + "           THEN (" 
                    + "                     SELECT SYUMOKUKUBUN"
                    + "                     FROM TBL_SYUMOKU_MASTER SM"
                    + "                     WHERE LANE.SUBNO = SM.SYUMOKUNO"
                    + "                )" 
                    + "           ELSE SYUMOKU_MASTER.SYUMOKUKUBUN "
                    + "             END			    	    "
                    + "    	AS ko_syumokukubun    "
                    + "    , SYUMOKU_MASTER.KIROKUKUBUN		        "
                    + "	AS kirokukubun    "
                    + "    , CASE WHEN SYUMOKU_MASTER.SYUMOKUKUBUN = 8 "
                    + "            AND (" 
                    + "                    SELECT KIROKUKUBUN" 
                    + "                    FROM TBL_SYUMOKU_MASTER SM"
                    + "                    WHERE LANE.SUBNO = SM.SYUMOKUNO" 
                    + "                 ) IN (1, 2, 5)"
                    + "           THEN RESULT.EXTEND2"
                    + "           WHEN SYUMOKU_MASTER.SYUMOKUKUBUN != 8" 
                    + "            AND SYUMOKU_MASTER.KIROKUKUBUN IN (1, 2, 5)"
                    + "           THEN RESULT.EXTEND2" 
                    + "             ELSE ''"
                    + "           END			    	    "
                    + "    	AS keisokuhouhou    "
                    + "    , ''						    	  "
                    + "    	AS 新記録    "
                    + "    , RESULT.rcomment 			 	    "
                    + "    	AS 備考    "
                    + "    , KYOGISYA_EXTE.COUNTRY                "
                    + "    	AS 国籍    "
                    + "    , LANE.TAIKAINO                        "
                    + "    , LANE.KYOGINO                         "
                    + "    , LANE.SUBNO                           "
                    + "    , LANE.ROUNDNO                         "
                    + "    , LANE.KUMINO                          "
                    + "    , LANE.LANE                            "
                    + "    , LANE.SYUKKETU			      "
                    + "    	AS syukketu    "
                    + "    , ROUND.KUMISUU			      "
                    + "    	AS kumisuu    "
                    + "    , KYOGI.GATTAIFLG 	 	      "
                    + "    	AS gattaiflg    "
                    + "    , KYOGI.SYUBETUNO 	 	      "
                    + "    	AS syubetuno    "
                    + "    , SANKAKYOGI.OPENFLG               "
                    + "    	AS OPENFLG  "
                    + "FROM TBL_LANE LANE  "
                    + "LEFT OUTER JOIN TBL_RESULT RESULT ON "
                    + "     LANE.TAIKAINO = RESULT.TAIKAINO "
                    + "AND LANE.KYOGINO = RESULT.KYOGINO "
                    + "AND LANE.SUBNO = RESULT.SUBNO "
                    + "AND LANE.ROUNDNO = RESULT.ROUNDNO "
                    + "AND LANE.KUMINO = RESULT.KUMINO "
                    + "AND LANE.LANE = RESULT.LANE "
                    + "LEFT OUTER JOIN TBL_TAIKAI TAIKAI ON "
                    + "     LANE.TAIKAINO = TAIKAI.TAIKAINO "
                    + "LEFT OUTER JOIN TBL_TAIKAI_EXTE TAIKAI_EX ON "
                    + "    TAIKAI.TAIKAINO = TAIKAI_EX.TAIKAINO "
                    + "LEFT OUTER JOIN TBL_ROUND ROUND ON "
                    + "     LANE.TAIKAINO = ROUND.TAIKAINO "
                    + "AND LANE.KYOGINO = ROUND.KYOGINO "
                    + "AND LANE.SUBNO = ROUND.SUBNO "
                    + "AND LANE.ROUNDNO = ROUND.ROUNDNO "
                    + "LEFT OUTER JOIN TBL_KUMI KUMI ON "
                    + "     LANE.TAIKAINO = KUMI.TAIKAINO "
                    + "AND LANE.KYOGINO = KUMI.KYOGINO "
                    + "AND LANE.SUBNO = KUMI.SUBNO "
                    + "AND LANE.ROUNDNO = KUMI.ROUNDNO "
                    + "AND LANE.KUMINO = KUMI.KUMINO "
                    + "LEFT OUTER JOIN TBL_KYOGISYA KYOGISYA ON "
                    + "     LANE.TAIKAINO = KYOGISYA.TAIKAINO "
                    + "AND LANE.KYOGISYANO = KYOGISYA.KYOGISYANO "
                    + "LEFT OUTER JOIN TBL_KYOGISYA_EXTE KYOGISYA_EXTE ON "
                    + "     LANE.TAIKAINO = KYOGISYA_EXTE.TAIKAINO "
                    + "AND LANE.KYOGISYANO = KYOGISYA_EXTE.KYOGISYANO "
                    + "LEFT OUTER JOIN TBL_KYOGI KYOGI ON "
                    + "     LANE.TAIKAINO = KYOGI.TAIKAINO "
                    + "AND LANE.KYOGINO = KYOGI.KYOGINO "
                    + "LEFT OUTER JOIN TBL_KYOGI_EXTE KYOGI_EXTE ON "
                    + "     KYOGI.TAIKAINO = KYOGI_EXTE.TAIKAINO "
                    + "AND KYOGI.KYOGINO = KYOGI_EXTE.KYOGINO "
                    + "LEFT OUTER JOIN TBL_SYUMOKU_MASTER SYUMOKU_MASTER ON "
                    + "     KYOGI.SYUMOKUNO = SYUMOKU_MASTER.SYUMOKUNO "
                    + "LEFT OUTER JOIN TBL_SYUMOKU_MASTER_EXTE SYUMOKU_MASTER_EXTE ON "
                    + "    SYUMOKU_MASTER.SYUMOKUNO = SYUMOKU_MASTER_EXTE.SYUMOKUNO "
                    + "LEFT OUTER JOIN TBL_SYUBETU SYUBETU ON "
                    + "     KYOGI.SYUBETUNO = SYUBETU.SYUBETUNO "
                    + "LEFT OUTER JOIN dbo.TBL_SANKAKYOGI SANKAKYOGI ON "
                    + "    KYOGISYA.TAIKAINO = SANKAKYOGI.TAIKAINO "
                    + "AND KYOGI.KYOGINO = SANKAKYOGI.KYOGINO "
                    + "AND KYOGISYA.KYOGISYANO = SANKAKYOGI.KYOGISYANO "
                    + "WHERE "
                    + "    LANE.TAIKAINO = @TAIKAINO "
                    + "ORDER BY "
                    + "    TAIKAINO "
                    + "   , KYOGINO "
                    + "   , SUBNO "
                    + "   , ROUNDNO "
                    + "   , KUMINO "
                    + "   , LANE "
                    + "";
            // keisokuhouhou carries RESULT.EXTEND2 only when the applicable KIROKUKUBUN is 1, 2 or
            // 5: the sub-row's value under class 8, the event's own value otherwise. Example: an
            // event of class 3 with KIROKUKUBUN 2 returns EXTEND2, and the same event with
            // KIROKUKUBUN 4 returns ''. A null SYUMOKUKUBUN fails both the = 8 and the != 8 tests,
            // so it also returns ''.
            SqlParameter[] p = new SqlParameter[1];
            // The meet number is the only filter. The parameter name has no @ prefix, and
            // SqlClient adds that prefix when it binds the value to the @TAIKAINO placeholder.
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);

            // The ORDER BY names are unqualified. SQL Server resolves them against the select
            // list, where TAIKAINO, KYOGINO, SUBNO, ROUNDNO, KUMINO and LANE appear only as the
            // LANE columns. Rows therefore come out lane by lane within each heat, round, sub and
            // event.
            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 種別大会情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetCommonData_maga_SyubetuTaikai(int intParamTaikaiNo)
        {
            // Same joins, filter and almost the same columns as GetCommonData_maga, but the 競技者No
            // column is absent and the row order differs. Rows are grouped by the class's print
            // order and the event's sex number before event number, which suits output arranged
            // class by class.
            DataSet ds = new DataSet();
            // The class-8 substitutions follow the same rule as in GetCommonData_maga: 種目,
            // Discipline, ko_syumokukubun and keisokuhouhou come from the master row whose
            // SYUMOKUNO equals LANE.SUBNO, while 混成種目 and syumokukubun stay on the event's master
            // row.
            string strSQL;

            // ORDER BY runs TAIKAINO, SYUBETU.PRINTNO, KYOGI.SEIBETUNO, KYOGINO, ROUNDNO, KUMINO,
            // LANE. SUBNO is not a sort key, so sub rows of the same event, round and heat are
            // ordered only by lane. An event with no class row has a null PRINTNO, and because SQL
            // Server sorts nulls first in ascending order, such an event comes before all classes.
            strSQL = " "
                + "SELECT "
                    + "      TAIKAI.TAIKAIMEI						"
                    + "	AS 競技会名    "
                    + "    , TAIKAI.KYOGIKAICODE					"
                    + "	AS 競技会コード    "
                    + "    , TAIKAI_EX.TAIKAIMEI_E                "
                    + "    	AS 'Name of Competition'    "
                    + "    , TAIKAI.KYOGIJOUMEI					"
                    + "	AS 競技場    "
                    + "    , TAIKAI.KYOGIJOCODE					"
                    + "	AS 競技場コード    "
                    + "    , TAIKAI_EX.EXTEND7                    "
                    + "    	AS Venue    "
                    + "    , ''								"
                    + "	AS 開催都道府県    "
                    + "    , LEFT(TAIKAI.KAISI,4)					"
                    + "	AS 開催年    "
                    + "    , TAIKAI.KAISI							"
                    + "	AS taikai_kaisi    "
                    + "    , TAIKAI.SYURYO						"
                    + "        AS taikai_syuryo    "
                    + "    , LEFT(RIGHT(ROUND.HIDUKE, 4), 2)		"
                    + "	+ '/' + RIGHT(ROUND.HIDUKE, 2)	"
                    + "	AS 競技実施月日    "
                    + "    , LEFT(KUMI.KAISI, 2)					"
                    + "	+ ':' + RIGHT(KUMI.KAISI, 2)	"
                    + "	AS 競技開始時間    "
                    + "    , KYOGI.KYOGIMEI						"
                    + "	AS 競技名    "
                    + "    , KYOGI_EXTE.KYOGIMEI_E                "
                    + "    	AS Event    "
                    + "    , SYUBETU.SYUBETUMEI					"
                    + "	AS クラス    "
                    + "    , KYOGI.SEIBETUNO					"
                    + "	AS kyogi_seibetu    "
                    + "    , CASE WHEN KYOGISYA.SEIBETU = 1"
                    + "           THEN '男'"
                    + "           WHEN KYOGISYA.SEIBETU = 2"
                    + "           THEN '女'"
                    + "           ELSE ''"
                    + "           END "
                    + "	AS 性別    "
                    + "    , CASE WHEN SYUMOKU_MASTER.SYUMOKUKUBUN = 8"
                    + "           THEN " 
                    + "                 (    "
                    + "		        SELECT SM.SYUMOKUMEI    "
                    + "		        FROM TBL_SYUMOKU_MASTER SM    "
                    + "		        WHERE SM.SYUMOKUNO = LANE.SUBNO    "
                    + "	        )" 
                    + "            ELSE SYUMOKU_MASTER.SYUMOKUMEI"
                    + "           END "
                    + "    	AS 種目    "
                    + "    , SYUMOKU_MASTER.SYUMOKUMEI                "
                    + "	AS 混成種目    "
                    + "    , CASE WHEN SYUMOKU_MASTER.SYUMOKUKUBUN = 8"
                    + "           THEN "
                    + "            ("
                    + "                   SELECT SME.SYUMOKUMEI_E"
                    + "                   FROM TBL_SYUMOKU_MASTER_EXTE SME"
                    + "                   WHERE SME.SYUMOKUNO = LANE.SUBNO"
                    + "           )"
                    + "           ELSE SYUMOKU_MASTER_EXTE.SYUMOKUMEI_E"
                    + "           END "
                    + "	AS Discipline    "
                    + "    , CASE WHEN RESULT.JYUNI IS NULL"
                    + "           THEN ''"
                    + "           ELSE RESULT.JYUNI"
                    + "           END "
                    + "	AS 順位    "
                    + "    , ''									"
                    + "	AS 選手区分    "
                    + "    , KYOGISYA.KYOGISYAMEI				"
                    + "	AS '選手名／チーム名'    "
                    + "    , ''									"
                    + "	AS 選抜・混成チーム    "
                    + "    , KYOGISYA.KYOGISYAKANA				"
                    + "	AS フリガナ    "
                    + "    , KYOGISYA_EXTE.KYOGISYAMEI_E			    "
                    + "        AS 氏名アルファベット    "
                    + "    , KYOGISYA.RIKUREN						    "
                    + "        AS JAAFID    "
                    + "    , KYOGISYA.KOJINSYOZOKUTIMEI				"
                    + "	AS 登録都道府県    "
                    + "    , RESULT.KIROKU						    "
                    + "	AS kiroku    "
                    + "    , SYUMOKU_MASTER.SYUMOKUKUBUN				"
                    + "	AS syumokukubun    "
                    + "    , CASE WHEN SYUMOKU_MASTER.SYUMOKUKUBUN = 8"
                    + "           THEN ("
                    + "                     SELECT SM.SYUMOKUKUBUN"
                    + "                     FROM TBL_SYUMOKU_MASTER SM"
                    + "                     WHERE LANE.SUBNO = SM.SYUMOKUNO"
                    + "                )"
                    + "           ELSE SYUMOKU_MASTER.SYUMOKUKUBUN"
                    + "           END "
                    + "	AS ko_syumokukubun    "
                    + "    , SYUMOKU_MASTER.KIROKUKUBUN				"
                    + "	AS kirokukubun    " 
                    + "     , CASE WHEN SYUMOKU_MASTER.SYUMOKUKUBUN = 8 "
                    + "            AND ("
                    + "		        SELECT SM.kirokukubun    "
                    + "		        FROM TBL_SYUMOKU_MASTER SM    "
                    + "		        WHERE LANE.SUBNO = SM.SYUMOKUNO    "
                    + "	        ) in (1, 2, 5)"
                    + "            THEN RESULT.extend2"
                    + "           WHEN SYUMOKU_MASTER.SYUMOKUKUBUN != 8"
                    + "            AND SYUMOKU_MASTER.kirokukubun IN (1, 2, 5)"
                    + "           THEN RESULT.EXTEND2"
                    + "            ELSE ''"
                    + "           END "
                    + "	AS keisokuhouhou    "
                    + "    , ''								"
                    + "	AS 新記録    "
                    + "    , RESULT.RCOMMENT					"
                    + "	AS 備考    "
                    + "    , KYOGISYA_EXTE.COUNTRY					"
                    + "	AS 国籍    "
                    + "    , LANE.TAIKAINO    "
                    + "    , LANE.KYOGINO    "
                    + "    , LANE.SUBNO    "
                    + "    , LANE.ROUNDNO    "
                    + "    , LANE.KUMINO    "
                    + "    , LANE.LANE    "
                    + "    , LANE.SYUKKETU					"
                    + "	AS syukketu    "
                    + "    , ROUND.kumisuu					"
                    + "	AS kumisuu    "
                    + "    , KYOGI.GATTAIFLG							    "
                    + "        AS gattaiflg    "
                    + "    , KYOGI.SYUBETUNO							"
                    + "	AS syubetuno    "
                    + "    , SANKAKYOGI.OPENFLG							"
                    + "	AS OPENFLG   "
                    + " FROM TBL_LANE LANE  " 
                    + " LEFT JOIN TBL_RESULT RESULT ON " 
                    + "     LANE.TAIKAINO = RESULT.TAIKAINO" 
                    + " AND LANE.KYOGINO = RESULT.KYOGINO" 
                    + " AND LANE.SUBNO = RESULT.SUBNO" 
                    + " AND LANE.ROUNDNO = RESULT.ROUNDNO" 
                    + " AND LANE.KUMINO = RESULT.KUMINO" 
                    + " AND LANE.LANE = RESULT.LANE " 
                    + " LEFT JOIN TBL_TAIKAI TAIKAI ON " 
                    + "     LANE.TAIKAINO = TAIKAI.TAIKAINO " 
                    + "LEFT OUTER JOIN TBL_TAIKAI_EXTE TAIKAI_EX ON "
                    + "    TAIKAI.TAIKAINO = TAIKAI_EX.TAIKAINO "
                    + "LEFT JOIN TBL_ROUND ROUND ON " 
                    + "     LANE.TAIKAINO = ROUND.TAIKAINO" 
                    + " AND LANE.KYOGINO = ROUND.KYOGINO" 
                    + " AND LANE.SUBNO = ROUND.SUBNO" 
                    + " AND LANE.ROUNDNO = ROUND.ROUNDNO " 
                    + " LEFT JOIN TBL_KUMI KUMI ON " 
                    + "     LANE.TAIKAINO = KUMI.TAIKAINO" 
                    + " AND LANE.KYOGINO = KUMI.KYOGINO" 
                    + " AND LANE.SUBNO = KUMI.SUBNO" 
                    + " AND LANE.ROUNDNO = KUMI.ROUNDNO" 
                    + " AND LANE.KUMINO = KUMI.KUMINO " 
                    + " LEFT JOIN TBL_KYOGISYA KYOGISYA ON " 
                    + "     LANE.TAIKAINO = KYOGISYA.TAIKAINO" 
                    + " AND LANE.KYOGISYANO = KYOGISYA.KYOGISYANO " 
                    + " LEFT JOIN TBL_KYOGISYA_EXTE KYOGISYA_EXTE ON "
                    + "    LANE.TAIKAINO = KYOGISYA_EXTE.TAIKAINO "
                    + "AND LANE.KYOGISYANO = KYOGISYA_EXTE.KYOGISYANO "
                    + " LEFT JOIN TBL_KYOGI KYOGI ON " 
                    + "     LANE.TAIKAINO = KYOGI.TAIKAINO" 
                    + " AND LANE.KYOGINO = KYOGI.KYOGINO " 
                    + " LEFT OUTER JOIN TBL_KYOGI_EXTE KYOGI_EXTE ON "
                    + "    KYOGI.TAIKAINO = KYOGI_EXTE.TAIKAINO "
                    + "AND KYOGI.KYOGINO = KYOGI_EXTE.KYOGINO "
                    + " LEFT JOIN TBL_SYUMOKU_MASTER SYUMOKU_MASTER ON " 
                    + "     KYOGI.SYUMOKUNO = SYUMOKU_MASTER.SYUMOKUNO " 
                    + "LEFT OUTER JOIN TBL_SYUMOKU_MASTER_EXTE SYUMOKU_MASTER_EXTE ON "
                    + "    SYUMOKU_MASTER.SYUMOKUNO = SYUMOKU_MASTER_EXTE.SYUMOKUNO"
                    + " LEFT JOIN TBL_SYUBETU SYUBETU ON " 
                    + "     KYOGI.SYUBETUNO = SYUBETU.SYUBETUNO " 
                    + "LEFT OUTER JOIN dbo.TBL_SANKAKYOGI SANKAKYOGI ON "
                    + "    KYOGISYA.TAIKAINO = SANKAKYOGI.TAIKAINO "
                    + "AND KYOGI.KYOGINO = SANKAKYOGI.KYOGINO "
                    + "AND KYOGISYA.KYOGISYANO = SANKAKYOGI.KYOGISYANO "
                    + "WHERE LANE.TAIKAINO = @TAIKAINO " 
                    + " ORDER BY " 
                    + "    TAIKAINO "
                    + "  , SYUBETU.PRINTNO " 
                    + "   , KYOGI.SEIBETUNO " 
                    + "   , KYOGINO " 
                    + "   , ROUNDNO " 
                    + "   , KUMINO " 
                    + "   , LANE " 
                    + "";
            // Only the meet number filters the rows, and it is bound to @TAIKAINO as in
            // GetCommonData_maga.
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 大会一覧情報を取得
        /// </summary>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetTaikaiList()
        {
            // Lists every meet in TBL_TAIKAI with no filter and no parameter, as display-ready
            // strings under Japanese column names.
            DataSet ds = new DataSet();
            string strSQL;

            // When kaisi has exactly eight characters it is cut into 4-2-2 pieces joined by
            // slashes, so '12345678' becomes '1234/56/78'. Other lengths are shown as stored. The
            // status column turns taikaiflg 1 into 開催中, 2 into 大会終了, and anything else, null
            // included, into 未開催. The ORDER BY ranks these 1, 3 and 2, so 開催中 meets come first,
            // then 未開催, then 大会終了. No key orders meets within the same status.
            strSQL = ""
                + "select "
                + "taikaino as No,"
                + "taikaimei as 競技会名,"
                + "case when len(kaisi) = 8 then SUBSTRING(kaisi,1,4)+'/'+SUBSTRING(kaisi,5,2)+'/'+SUBSTRING(kaisi,7,2) else kaisi end as 開始日,"
                + "case when len(kaisi) = 8 then SUBSTRING(syuryo,1,4)+'/'+SUBSTRING(syuryo,5,2)+'/'+SUBSTRING(syuryo,7,2) else syuryo end as 終了日,"
                + "case when taikaiflg = 2 then '大会終了' when taikaiflg = 1 then '開催中' else '未開催' end as ｽﾃｰﾀｽ "
                + "from tbl_taikai "
                + "order by case when taikaiflg = 1 then 1 when taikaiflg = 2 then 3 else 2 end"
                + "";

            // No parameters are needed, so the two-argument SelectRows overload is used.
            ds = SelectRows(this.ConnectionString, strSQL);
            return ds;
        }

        /// <summary>
        /// 指定大会情報を取得
        /// </summary>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetTaikaiInfo(int taikaino)
        {
            // Returns the meet's Japanese names and codes from TBL_TAIKAI alongside the English
            // name and EXTEND7 from TBL_TAIKAI_EXTE. The LEFT JOIN keeps the meet row even without
            // an extension row, and TAIKAIMEI_E and EXTEND7 then come back as DBNull. An unknown
            // meet number gives an empty table.
            DataSet ds = new DataSet();
            string strSQL;

            // A DBNull TAIKAIMEI_E can mean a missing TBL_TAIKAI_EXTE row or a null column in an
            // existing one. UpdateTaikaiExteInfo only changes existing rows and
            // InsertTaikaiExteInfo only adds rows, so these two cases need different writes.
            strSQL = ""
                + "SELECT T.TAIKAINO, T.TAIKAIMEI, T.KYOGIKAICODE, T.KYOGIJOUMEI, T.KYOGIJOCODE, TE.TAIKAIMEI_E, TE.EXTEND7 "
                + "FROM TBL_TAIKAI AS T LEFT JOIN TBL_TAIKAI_EXTE AS TE "
                + "ON T.TAIKAINO = TE.TAIKAINO "
                + "WHERE T.TAIKAINO = @TAIKAINO";

            SqlParameter[] spsParams = new SqlParameter[1];
            // One parameter bound to @TAIKAINO. A meet number matching several TBL_TAIKAI_EXTE
            // rows would repeat the meet row once per extension row.
            spsParams[0] = new SqlParameter("TAIKAINO", taikaino);

            ds = SelectRows(this.ConnectionString, strSQL, spsParams);
            return ds;
        }

        /// <summary>
        /// ColumnInfoを更新
        /// </summary>
        public void ModifyColummnInfo()
        {
            // Runs four ALTER COLUMN statements on TBL_TAIKAI_EXTE in order, each on its own
            // connection through the private overload, turning TAIKAIMEI_E, EXTEND7, EXTEND8 and
            // EXTEND9 into VARCHAR(128). There is no transaction, so if one statement throws, the
            // earlier ones stay applied and the later ones never run. SQL Server refuses an ALTER
            // when an existing value is longer than the new width. Running the method again
            // re-issues the same definitions.
            ModifyColummnInfo(this.ConnectionString, "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN TAIKAIMEI_E VARCHAR(128)");
            ModifyColummnInfo(this.ConnectionString, "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND7 VARCHAR(128)");
            ModifyColummnInfo(this.ConnectionString, "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND8 VARCHAR(128)");
            // The returned counts are discarded. Only an exception tells the caller that a
            // statement failed.
            ModifyColummnInfo(this.ConnectionString, "ALTER TABLE TBL_TAIKAI_EXTE ALTER COLUMN EXTEND9 VARCHAR(128)");
        }

        /// <summary>
        /// 大会情報を更新
        /// </summary>
        /// <param name="taikaino">大会Ｎｏ</param>
        /// <param name="KyogikaiMei">競技会名</param>
        /// <param name="KyogikaiCode">競技会コード</param>
        /// <param name="KyogijouMei">競技場</param>
        /// <param name="KyogijoCode">競技場コード</param>
        /// <returns>成功失敗結果</returns>
        public int UpdateTaikaiInfo(int taikaino, string KyogikaiMei, string KyogikaiCode, string KyogijouMei, string KyogijoCode)
        {
            // Overwrites the meet's name, venue name and two numeric codes in TBL_TAIKAI. The two
            // code strings decide which of four UPDATE statements runs. A non-empty code is
            // converted to int and bound as a parameter. A null or empty code is written as a
            // literal NULL in the statement text, so no parameter is created for it.
            string updateQuery;
            int kyogikaiCode;
            int kyogijoCode;
            SqlParameter[] sps;

            // Both codes present: all four columns are set from parameters. Example: KyogikaiCode
            // "12" and KyogijoCode "" fail this test and take the next branch, which binds 12 for
            // KYOGIKAICODE, writes NULL to KYOGIJOCODE and sends four parameters.
            if (!string.IsNullOrEmpty(KyogikaiCode) && !string.IsNullOrEmpty(KyogijoCode))
            {
                // Convert.ToInt32 throws FormatException for text such as "12a" and
                // OverflowException outside the int range. Either exception happens before any SQL
                // runs, so the row is left untouched. A string of spaces is not empty for
                // IsNullOrEmpty, so it reaches this conversion and fails, while " 12 " parses to
                // 12.
                kyogikaiCode = Convert.ToInt32(KyogikaiCode);
                kyogijoCode = Convert.ToInt32(KyogijoCode);

                // Both names are always bound as parameters and written as given, so an empty
                // string replaces the stored name rather than leaving it.
                updateQuery = "UPDATE TBL_TAIKAI SET TAIKAIMEI = @TAIKAIMEI, KYOGIKAICODE = @KYOGIKAICODE, KYOGIJOUMEI = @KYOGIJOUMEI, KYOGIJOCODE = @KYOGIJOCODE WHERE TAIKAINO = @TAIKAINO";

                // The array length must equal the number of placeholders in the chosen statement:
                // five here, four in each one-code branch, three when both codes are empty.
                sps = new SqlParameter[5];
                sps[0] = new SqlParameter("TAIKAINO", taikaino);
                sps[1] = new SqlParameter("TAIKAIMEI", KyogikaiMei);
                sps[2] = new SqlParameter("KYOGIKAICODE", kyogikaiCode);
                sps[3] = new SqlParameter("KYOGIJOUMEI", KyogijouMei);
                sps[4] = new SqlParameter("KYOGIJOCODE", kyogijoCode);
            }
            else if (!string.IsNullOrEmpty(KyogikaiCode) && string.IsNullOrEmpty(KyogijoCode))
            {
                // Only the meet code is present. Its converted value is bound, and the venue code
                // is cleared to NULL in the SQL text.
                kyogikaiCode = Convert.ToInt32(KyogikaiCode);

                updateQuery = "UPDATE TBL_TAIKAI SET TAIKAIMEI = @TAIKAIMEI, KYOGIKAICODE = @KYOGIKAICODE, KYOGIJOUMEI = @KYOGIJOUMEI, KYOGIJOCODE = NULL WHERE TAIKAINO = @TAIKAINO";

                sps = new SqlParameter[4];
                sps[0] = new SqlParameter("TAIKAINO", taikaino);
                sps[1] = new SqlParameter("TAIKAIMEI", KyogikaiMei);
                sps[2] = new SqlParameter("KYOGIKAICODE", kyogikaiCode);
                sps[3] = new SqlParameter("KYOGIJOUMEI", KyogijouMei);
            }
            else if (string.IsNullOrEmpty(KyogikaiCode) && !string.IsNullOrEmpty(KyogijoCode))
            {
                // Only the venue code is present. The meet code is cleared to NULL, and the bound
                // parameters shift so that KYOGIJOUMEI and KYOGIJOCODE take positions 2 and 3.
                kyogijoCode = Convert.ToInt32(KyogijoCode);

                updateQuery = "UPDATE TBL_TAIKAI SET TAIKAIMEI = @TAIKAIMEI, KYOGIKAICODE = NULL, KYOGIJOUMEI = @KYOGIJOUMEI, KYOGIJOCODE = @KYOGIJOCODE WHERE TAIKAINO = @TAIKAINO";

                sps = new SqlParameter[4];
                sps[0] = new SqlParameter("TAIKAINO", taikaino);
                sps[1] = new SqlParameter("TAIKAIMEI", KyogikaiMei);
                sps[2] = new SqlParameter("KYOGIJOUMEI", KyogijouMei);
                sps[3] = new SqlParameter("KYOGIJOCODE", kyogijoCode);
            }
            else
            {
                // Both codes null or empty: both code columns become NULL, and only the meet
                // number and the two names are bound.
                updateQuery = "UPDATE TBL_TAIKAI SET TAIKAIMEI = @TAIKAIMEI, KYOGIKAICODE = NULL, KYOGIJOUMEI = @KYOGIJOUMEI, KYOGIJOCODE = NULL WHERE TAIKAINO = @TAIKAINO";

                sps = new SqlParameter[3];
                sps[0] = new SqlParameter("TAIKAINO", taikaino);
                sps[1] = new SqlParameter("TAIKAIMEI", KyogikaiMei);
                sps[2] = new SqlParameter("KYOGIJOUMEI", KyogijouMei);
            }

            // Returns the affected-row count from UpdateRows, which is 0 when no TBL_TAIKAI row
            // has that meet number. Conversion errors from the branches above are thrown before
            // this call.
            return UpdateRows(this.ConnectionString, updateQuery, sps);
        }

        /// <summary>
        /// 大会情報拡張英語テーブルに新規登録する
        /// </summary>
        /// <param name="taikaino">大会Ｎｏ</param>
        /// <param name="kyogikaimei_eng">英語大会名</param>
        /// <param name="kyogijomei_eng">英語競技場名</param>
        /// <returns>成功失敗結果</returns>
        public int InsertTaikaiExteInfo(int taikaino, string kyogikaimei_eng, string kyogijomei_eng)
        {
            // Adds a TBL_TAIKAI_EXTE row with the English meet name in TAIKAIMEI_E and the English
            // venue name in EXTEND7, and returns the inserted-row count. No existence check is
            // made before the INSERT, so whether a second row for the same meet is accepted
            // depends on the table's keys. After ModifyColummnInfo has run, both columns are
            // VARCHAR(128).
            DataSet ds = new DataSet();
            string insertQuery = string.Empty;

            // Columns not listed here, such as EXTEND8 and EXTEND9, take their column defaults.
            insertQuery = "INSERT INTO TBL_TAIKAI_EXTE(TAIKAINO, TAIKAIMEI_E, EXTEND7) VALUES (@TAIKAINO, @TAIKAIMEI_E, @EXTEND7)";

            SqlParameter[] sps = new SqlParameter[3];
            sps[0] = new SqlParameter("TAIKAINO", taikaino);
            sps[1] = new SqlParameter("TAIKAIMEI_E", kyogikaimei_eng);
            sps[2] = new SqlParameter("EXTEND7", kyogijomei_eng);

            return UpdateRows(this.ConnectionString, insertQuery, sps);
        }

        /// <summary>
        /// 大会情報拡張英語テーブルを更新する
        /// </summary>
        /// <param name="taikaino">大会Ｎｏ</param>
        /// <param name="kyogikaimei_eng">英語大会名</param>
        /// <param name="kyogijomei_eng">英語競技場名</param>
        /// <returns>成功失敗結果</returns>
        public int UpdateTaikaiExteInfo(int taikaino, string kyogikaimei_eng, string kyogijomei_eng)
        {
            // Rewrites both English columns for the meet. When no TBL_TAIKAI_EXTE row exists, the
            // UPDATE matches nothing and 0 is returned, and InsertTaikaiExteInfo is the method
            // that creates the row.
            DataSet ds = new DataSet();
            string updateQuery = string.Empty;

            // Both columns are always overwritten, so an empty string clears the stored English
            // name or venue.
            updateQuery = "UPDATE TBL_TAIKAI_EXTE SET TAIKAIMEI_E = @TAIKAIMEI_E, EXTEND7 = @EXTEND7 WHERE TAIKAINO = @TAIKAINO";

            SqlParameter[] sps = new SqlParameter[3];
            sps[0] = new SqlParameter("TAIKAINO", taikaino);
            sps[1] = new SqlParameter("TAIKAIMEI_E", kyogikaimei_eng);
            sps[2] = new SqlParameter("EXTEND7", kyogijomei_eng);

            return UpdateRows(this.ConnectionString, updateQuery, sps);
        }

        /// <summary>
        /// 大会情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>天候情報情報</returns>
        public DataSet GetCondition_maga(int intParamTaikaiNo)
        {
            // Returns one row per TBL_CONDITION entry of the meet, each repeated with the meet's
            // name, codes and dates. The WHERE clause tests con.taikaino, so a meet with no
            // condition rows gives an empty table, while condition rows whose meet row is missing
            // still appear with null meet columns.
            DataSet ds = new DataSet();
            string strSQL;

            // 開催年 is the first four characters of kaisi, so '12345678' gives '1234'. There is no
            // ORDER BY, so the condition rows arrive in whatever order the server returns them.
            strSQL = ""
                + "select "
                + "tai.taikaimei as 競技会名, "
                + "tai.kyogikaicode as 競技会コード, "
                + "tai.kyogijoumei as 競技場, "
                + "tai.kyogijocode as 競技場コード, "
                + "left(tai.kaisi,4) as 開催年, "
                + "tai.kaisi as 開始日, "
                + "tai.syuryo as 終了日, "
                + "con.basyo as 計測場所,"
                + "con.hiduke as 計測日,"
                + "con.jikoku as 計測時刻,"
                + "con.tenki as 天候,"
                + "con.kion as 気温,"
                + "con.situdo as 湿度,"
                + "con.fuko as 風向,"
                + "con.fusoku as 風速 "
                + "from tbl_condition as con "
                + "left join tbl_taikai tai on tai.taikaino = con.taikaino "
                + "where con.taikaino = @taikaino"
                + "";
            // One parameter bound to @taikaino, which is compared with the condition table's meet
            // number.
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 時刻表情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetTimetable(int intParamTaikaiNo)
        {
            // Builds a per-heat timetable. TBL_ROUND drives the query and is joined to its event,
            // its heats and two master rows: sm is found through the round's SUBNO and sm2 through
            // the event's SYUMOKUNO. Each heat of each round yields one row.
            DataSet ds = new DataSet();
            // 番編 checks r.host first: any non-empty host gives 番編中 even when kumiwakeflg is 2. A
            // null host fails the != test and falls through to the kumiwakeflg check, and
            // otherwise the column is ''. ｽﾃｰﾀｽ gives 確定 for kyogiflg 1, '' for 6, and 競技中 for
            // every other value, null included. 競技合体 maps gattaiflg 1 and 2 to 合体中 and 合体競技.
            string strSQL;

            // When r.subno is not 0, the event name and the sm master name are concatenated with
            // no separator, so names 'A' and 'B' give 'AB'. If no master row matches SUBNO, adding
            // NULL makes 競技名 null under SQL Server's default null concatenation. syumokukubun
            // comes from sm2, the event's own master row.
            strSQL = ""
                + "select "
                + "r.kyogino as 競技No,"
                + "r.subno as サブNo,"
                + "case when r.subno != 0 then k.kyogimei + sm.syumokumei else k.kyogimei end as 競技名,"
                + "r.roundno as RCD,"
                + "r.roundmei as ﾗｳﾝﾄﾞ名,"
                + "km.kumino as 組,"
                + "case when r.host != '' then '番編中' when r.kumiwakeflg = 2 then '済' else '' end as 番編,"
                + "case when km.kyogiflg = 1 then '確定' when km.kyogiflg = 6 then '' else '競技中' end as ｽﾃｰﾀｽ,"
                + "case when k.gattaiflg = 1 then '合体中' when k.gattaiflg = 2 then '合体競技' else '' end as 競技合体,"
                + "sm2.syumokukubun as syumokukubun,"
                + "k.syumokuno "
                + "from tbl_round r "
                + "left join tbl_kyogi k "
                + "on r.taikaino = k.taikaino "
                + "and r.kyogino = k.kyogino "
                + "left join tbl_kumi km "
                + "on r.taikaino = km.taikaino "
                + "and r.kyogino = km.kyogino "
                + "and r.subno = km.subno "
                + "and r.roundno = km.roundno "
                + "left join tbl_syumoku_master sm "
                + "on r.subno = sm.syumokuno "
                + "left join tbl_syumoku_master sm2 "
                + "on k.syumokuno = sm2.syumokuno "
                + "where r.taikaino = @taikaino "
                + "and km.kumino is not null "
                + "order by r.kyogino, r.subno, r.roundno, km.kumino"
                + "";
            // The km.kumino is not null filter drops rounds without any TBL_KUMI row, which the
            // LEFT JOIN would otherwise keep with a null heat. Rows are sorted by event, sub,
            // round and heat.
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 種別大会の時刻表情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetTimetable_forSyubetuTaikai(int intParamTaikaiNo)
        {
            // Same per-heat timetable as GetTimetable with the class number and name added and a
            // different order: class print order, then the event's sex number, then event, sub,
            // round and heat.
            DataSet ds = new DataSet();
            string strSQL;

            // There is no km.kumino is not null filter here, so a round without heats appears once
            // with a null 組. Its ｽﾃｰﾀｽ is 競技中 because a null kyogiflg matches neither WHEN. Events
            // without a class row have a null printno and sort first.
            strSQL = ""
                + "select "
                + "r.kyogino as 競技No,"
                + "r.subno as サブNo,"
                + "sb.syubetuno as syubetuno,"
                + "sb.syubetumei as '種別名',"
                + "case when r.subno != 0 then k.kyogimei + sm.syumokumei else k.kyogimei end as 競技名,"
                + "r.roundno as RCD,"
                + "r.roundmei as ﾗｳﾝﾄﾞ名,"
                + "km.kumino as 組,"
                + "case when r.host != '' then '番編中' when r.kumiwakeflg = 2 then '済' else '' end as 番編,"
                + "case when km.kyogiflg = 1 then '確定' when km.kyogiflg = 6 then '' else '競技中' end as ｽﾃｰﾀｽ,"
                + "case when k.gattaiflg = 1 then '合体中' when k.gattaiflg = 2 then '合体競技' else '' end as 競技合体,"
                + "sm2.syumokukubun as syumokukubun,"
                + "k.syumokuno "
                + "from tbl_round r "
                + "left join tbl_kyogi k "
                + "on r.taikaino = k.taikaino "
                + "and r.kyogino = k.kyogino "
                + "left join tbl_kumi km "
                + "on r.taikaino = km.taikaino "
                + "and r.kyogino = km.kyogino "
                + "and r.subno = km.subno "
                + "and r.roundno = km.roundno "
                + "left join tbl_syumoku_master sm "
                + "on r.subno = sm.syumokuno "
                + "left join tbl_syumoku_master sm2 "
                + "on k.syumokuno = sm2.syumokuno "
                + "left join tbl_syubetu sb on sb.syubetuno = k.syubetuno "
                + "where r.taikaino = @taikaino "
                + "order by sb.printno, k.seibetuno, r.kyogino, r.subno, r.roundno, km.kumino"
                + "";
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 競技No、サブ、ラウンドNoをキーに結果情報を取得
        /// </summary>
        /// <param name="intParamTaikaiNo">大会No</param>
        /// <param name="intParamKyougiNo">競技No</param>
        /// <param name="intParamSubNo">サブNo</param>
        /// <param name="intParamRoundNo">ラウンドNo</param>
        /// <param name="intParamKumino">組No</param>
        /// <returns>結果情報</returns>
        public DataSet GetResultList(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumino)
        {
            // Returns the entries of one heat, identified by the five keys, with result,
            // competitor and affiliation data. TBL_LANE drives the query, so every lane of the
            // heat appears even without a result row. st, the affiliation-area row, is reached
            // through the affiliation s.
            DataSet ds = new DataSet();
            // JYUNI turns a stored rank of 0 into 65535 when syukketu is 2 and into 65534 when it
            // is 1, and a missing result into 0. Example: ranks 1 and 2, a rank-0 entry with
            // syukketu 2 and a lane without a result come out as 1, 2, 65535 and 0. A rank of 0
            // with any other syukketu stays 0.
            string strSQL;

            // A missing record becomes 0.000 as decimal(15,3), produced by casting the text
            // '0,000' to money and then to decimal. Missing KEISOKUKUBUN, REACTIONTIME and COMMENT
            // become '' rather than null. KAZE and TOKUTEN are passed through as stored, nulls
            // included.
            strSQL = ""
                + "SELECT "
                    + "l.kyogino as KYOGINO, "
                    + "l.subno as SUBNO, "
                    + "l.roundno as ROUNDNO, "
                    + "l.kumino as KUMI, "
                    + "CASE WHEN r.jyuni = 0 AND l.syukketu = 2 THEN 65535 "
                    + "WHEN r.jyuni = 0 AND l.syukketu = 1 THEN 65534 "
                    + "WHEN r.jyuni is null THEN 0 "
                    + "ELSE r.jyuni END as JYUNI, "
                    + "CASE WHEN r.extend2 is null THEN '' "
                    + "else r.extend2 END as KEISOKUKUBUN, "
                    + "CASE WHEN r.kiroku is null THEN CAST(CAST('0,000' AS money) AS decimal(15,3)) "
                    + "else r.kiroku END as KIROKU, "
                    + "r.extend1 as KAZE, "
                    + "r.extend3 as TOKUTEN, "
                    + "CASE WHEN r.extend5 is null THEN '' else r.extend5 END as REACTIONTIME, "
                    + "CASE WHEN r.rcomment is null THEN '' ELSE r.rcomment END as COMMENT, "
                    + "l.syukketu as SYUKKETU,"
                    + "ks.number1 as NUMBER1, "
                    + "ks.number2 as NUMBER2, "
                    + "ks.kyogisyamei as KYOGISYAMEI, "
                    + "ks.kyogisyakana as KYOGISYAKANA, "
                    + "st.syozokutimei as SYOZOKUTI, "
                    + "ks.syozokuno1 as SYOZOKUNO, "
                    + "s.syozokumei as SYOZOKUMEI, "
                    + "l.lane as LANE,"
                    + "l.kyogisyano as KYOGISYANO,"
                    + "sm.syumokukubun as SYUMOKUKUBUN "
                + "FROM "
                    + "tbl_lane l "
                    + "left join tbl_result r "
                    + "on r.taikaino = l.taikaino "
                    + "and r.kyogino = l.kyogino "
                    + "and r.subno = l.subno "
                    + "and r.roundno = l.roundno "
                    + "and r.kumino = l.kumino "
                    + "and r.lane = l.lane "
                    + "left join tbl_kyogisya ks "
                    + "on r.taikaino = ks.taikaino "
                    + "and l.kyogisyano = ks.kyogisyano "
                    + "left join tbl_syozoku s "
                    + "on r.taikaino = s.taikaino "
                    + "and ks.syozokuno1 = s.syozokuno "
                    + "left join tbl_kyogi kg "
                    + "on l.taikaino = kg.taikaino "
                    + "and l.kyogino = kg.kyogino "
                    + "left join tbl_syumoku_master sm "
                    + "on kg.syumokuno = sm.syumokuno "
                    + "left join tbl_syozokuti st "
                    + "on s.syozokutino = st.syozokutino "
                + "WHERE "
                    + "l.taikaino = @taikaino "
                    + "and l.kyogino = @kyogino "
                    + "and l.subno = @subno "
                    + "and l.roundno = @roundno "
                    + "and l.kumino = @kumino "
                + "ORDER BY "
                    + "r.kumino, jyuni, l.lane "
                + "";
            // All five keys are required, so the query always covers exactly one heat of one round
            // of one sub of one event.
            SqlParameter[] p = new SqlParameter[5];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumino);

            // In ORDER BY r.kumino, jyuni, l.lane, the unqualified jyuni resolves to the JYUNI
            // alias, so rows sort by the mapped values. Ranked entries come before 65534 and
            // 65535, and lanes without a result have a null r.kumino, which sorts ahead of all
            // others.
            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 指定競技のスタートリスト情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intCyosetuNo">調整No</param>
        /// <returns>指定競技のスタートリスト情報</returns>
        public DataSet GetStartList(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumino)
        {
            // Reads one heat in almost the same column shape as GetResultList, REACTIONTIME aside,
            // before results exist. Every result column is fixed: JYUNI 0, KIROKU 0.000, and empty
            // KEISOKUKUBUN, KAZE, TOKUTEN and COMMENT. SYUKKETU and the competitor, affiliation
            // and lane columns come from the stored rows.
            DataSet ds = new DataSet();
            string strSQL;

            // There is no TBL_RESULT join, and competitor and affiliation rows are joined through
            // l.taikaino. NUMBER1 and NUMBER2 turn null into ''. Because JYUNI is the constant 0
            // on every row, the ORDER BY amounts to heat, then lane.
            strSQL = ""
                + "SELECT "
                    + "l.kyogino as KYOGINO, "
                    + "l.subno as SUBNO, "
                    + "l.roundno as ROUNDNO, "
                    + "l.kumino as KUMI, "
                    + "0 as JYUNI, "
                    + "'' as KEISOKUKUBUN, "
                    + "CAST(CAST('0,000' AS money) AS decimal(15,3)) as KIROKU, "
                    + "'' as KAZE, "
                    + "'' as TOKUTEN, "
                    + "'' as COMMENT, "
                    + "l.syukketu as SYUKKETU,"
                    + "CASE WHEN ks.number1 is null THEN '' ELSE ks.number1 END as NUMBER1, "
                    + "CASE WHEN ks.number2 is null THEN '' ELSE ks.number2 END as NUMBER2, "
                    + "ks.kyogisyamei as KYOGISYAMEI, "
                    + "ks.kyogisyakana as KYOGISYAKANA, "
                    + "st.syozokutimei as SYOZOKUTI, "
                    + "ks.syozokuno1 as SYOZOKUNO, "
                    + "s.syozokumei as SYOZOKUMEI, "
                    + "l.lane as LANE, "
                    + "l.kyogisyano as KYOGISYANO, "
                    + "sm.syumokukubun as SYUMOKUKUBUN "
                + "FROM "
                    + "tbl_lane l left join tbl_kyogisya ks "
                    + "on l.taikaino = ks.taikaino "
                    + "and l.kyogisyano = ks.kyogisyano "
                    + "left join tbl_syozoku s "
                    + "on l.taikaino = s.taikaino "
                    + "and ks.syozokuno1 = s.syozokuno "
                    + "left join tbl_kyogi kg "
                    + "on l.taikaino = kg.taikaino "
                    + "and l.kyogino = kg.kyogino "
                    + "left join tbl_syumoku_master sm "
                    + "on kg.syumokuno = sm.syumokuno "
                    + "left join tbl_syozokuti st "
                    + "on s.syozokutino = st.syozokutino "
                + "WHERE "
                    + "l.taikaino = @taikaino "
                    + "and l.kyogino = @kyogino "
                    + "and l.subno = @subno "
                    + "and l.roundno = @roundno "
                    + "and l.kumino = @kumino "
                + "ORDER BY "
                    + "l.kumino, jyuni, l.lane "
                + "";
            SqlParameter[] p = new SqlParameter[5];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumino);

            // Five keys are bound as in GetResultList, so both methods address the same set of
            // lanes for the same arguments.
            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 指定大会の競技一覧情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>指定大会の競技一覧情報</returns>
        public DataSet GetKyogiList(int intParamTaikaiNo)
        {
            // Lists the meet's events. For an event whose master class is 8, the name becomes
            // event name, a space and master name, and サブNo carries the master's SYUMOKUNO. Any
            // other event gets its plain name and サブNo 0. Example: event 'A' with a class-8 master
            // named 'B' yields 'A B'.
            DataSet ds = new DataSet();
            string strSQL;

            // An event with no master row has a null class, so it fails the = 8 test and takes the
            // plain-name branch. Ordering is by the event's sex number, then by master number,
            // with nulls first in each.
            strSQL = ""
                + "SELECT "
                    + "case when s.syumokukubun = 8 then k.kyogimei + ' ' + s.syumokumei else k.kyogimei end as 競技名, "
                    + "k.kyogino as 競技No, "
                    + "case when s.syumokukubun = 8 then s.syumokuno else 0 end as サブNo "
                + "FROM "
                    + "tbl_kyogi k "
                    + "left join tbl_syumoku_master s "
                    + "on k.syumokuno = s.syumokuno "
                + "WHERE "
                    + "k.taikaino = @taikaino "
                + "order by k.seibetuno, s.syumokuno "
                + "";
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// コメント一覧情報を取得
        /// </summary>
        /// <returns>コメント一覧情報</returns>
        public DataSet GetCommentList()
        {
            // Reads the whole comment master under display names in printno order, with no filter
            // and no parameter.
            DataSet ds = new DataSet();
            string strSQL;

            strSQL = ""
                + "SELECT commentryaku as ｺﾒﾝﾄ略称, commentmei as ｺﾒﾝﾄ表示名, commentno as ｺﾒﾝﾄNo, bunrui as 分類 FROM tbl_comment order by printno "
                + "";

            ds = SelectRows(this.ConnectionString, strSQL);
            return ds;
        }

        /// <summary>
        /// 所属地一覧情報を取得
        /// </summary>
        /// <returns>所属地一覧情報</returns>
        public DataSet GetSyozokutiList()
        {
            // Reads the whole affiliation-area master, name and number, in printno order, with no
            // filter and no parameter.
            DataSet ds = new DataSet();
            string strSQL;

            strSQL = ""
                + "SELECT syozokutimei as 所属地名, syozokutino as 所属地No FROM tbl_syozokuti order by printno "
                + "";

            ds = SelectRows(this.ConnectionString, strSQL);
            return ds;
        }

        /// <summary>
        /// 大会情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetTrack_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumino, int intParamLane)
        {
            // Returns the detail row for one lane of one heat: round names in Japanese and
            // English, heat, lane, bib, affiliation, school year, wind, reaction time and
            // qualification mark. TBL_LANE drives the query, so the lane appears even without
            // result, round or competitor rows, which leaves those columns null.
            DataSet ds = new DataSet();
            string strSQL;

            // ナンバー is number1 plus number2 cast to varchar, and a null in either gives null.
            // 予選通過の区分 maps result.plus 1 to 'Q' and 2 to 'q', and any other value or a missing
            // result gives ''. tyakudori and plus come from the round rather than the result.
            // ハードルの規格, 通過基準, アルファベット and 時計 are constant empty strings.
            strSQL = " "
                + "SELECT "
                    + "  '' AS ハードルの規格"
                    + "  , round.roundmei AS ラウンド"
                    + "  , round_ex.ROUNDMEI_E AS Round"
                    + "  , '' AS 通過基準"
                    + "  , lane.kumino AS 組"
                    + "  , lane.lane AS 'レーン／試技順'"
                    + "  , kyogisya.number1 + CAST(kyogisya.number2 as varchar) AS ナンバー"
                    + "  , '' AS アルファベット"
                    + "  , syozoku.syozokuno AS 団体ID"
                    + "  , syozoku.syozokumei AS 所属"
                    + "  , kyogisya.gakunen AS 学年"
                    + "  , result.extend1 AS 風速"
                    + "  , round.tyakudori AS tyakudori"
                    + "  , round.plus AS plus"
                    + "  , CASE WHEN result.plus = 1 " 
                    + "           THEN 'Q'" 
                    + "           WHEN result.plus = 2" 
                    + "           THEN 'q'" 
                    + "           ELSE ''" 
                    + "           END AS 予選通過の区分" 
                    + "  , kyogisya.seinen AS seinen"
                    + "  , kyogisya.gappi AS gappi"
                    + "  , '' AS 時計"
                    + "  , result.extend5 AS リアクションタイム"
                    + "  FROM TBL_LANE lane"
                    + "  LEFT JOIN TBL_RESULT result ON "
                    + "     lane.taikaino = result.taikaino"
                    + "  AND lane.kyogino = result.kyogino"
                    + "  AND lane.subno = result.subno"
                    + "  AND lane.roundno = result.roundno"
                    + "  AND lane.kumino = result.kumino"
                    + "  AND lane.lane = result.lane"
                    + "  LEFT JOIN TBL_ROUND round ON " 
                    + "     lane.taikaino = round.taikaino" 
                    + "  AND lane.kyogino = round.kyogino" 
                    + "  AND lane.subno = round.subno" 
                    + "  AND lane.roundno = round.roundno"
                    + "  LEFT JOIN TBL_KUMI kumi ON " 
                    + "     lane.taikaino = kumi.taikaino" 
                    + "  AND lane.kyogino = kumi.kyogino" 
                    + "  AND lane.subno = kumi.subno" 
                    + "  AND lane.roundno = kumi.roundno" 
                    + "  AND lane.kumino = kumi.kumino" 
                    + "  LEFT JOIN TBL_ROUND_EXTE round_ex ON "
                    + "     lane.taikaino = round_ex.taikaino"
                    + "  AND lane.kyogino = round_ex.kyogino"
                    + "  AND lane.subno = round_ex.subno"
                    + "  AND lane.roundno = round_ex.roundno"
                    + "  LEFT JOIN TBL_KYOGISYA kyogisya ON "
                    + "     lane.taikaino = kyogisya.taikaino"
                    + "  AND lane.kyogisyano = kyogisya.kyogisyano"
                    + "  LEFT JOIN TBL_KYOGI kyogi ON "
                    + "     lane.taikaino = kyogi.taikaino"
                    + "  AND lane.kyogino = kyogi.kyogino"
                    + "  LEFT JOIN TBL_SYOZOKU syozoku ON "
                    + "     lane.taikaino = syozoku.taikaino"
                    + "  AND kyogisya.syozokuno1 = syozoku.syozokuno"
                    + "  LEFT JOIN TBL_SYUMOKU_MASTER syumoku_master ON "
                    + "     kyogi.syumokuno = syumoku_master.syumokuno"
                    + "  WHERE "
                    + "     lane.taikaino = @taikaino"
                    + "  AND lane.kyogino = @kyogino"
                    + "  AND lane.subno = @subno"
                    + "  AND lane.roundno = @roundno"
                    + "  AND lane.kumino = @kumino"
                    + "  AND lane.lane = @lane"
                    + "";
            // Six keys pin the query to a single lane, so one row is expected per lane unless a
            // joined table holds several matches for the same keys.
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumino);
            p[5] = new SqlParameter("lane", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// リレー記録証情報を取得
        /// </summary>
        public DataSet GetRely_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumino, int intParamLane)
        {
            // Returns a relay lane's runners. TBL_ORDER rows for the lane supply each runner's
            // kyogisyano and soujun, and competitor, extension and affiliation rows are joined
            // through ordr.kyogisyano rather than the lane's own kyogisyano. 競技者No keeps
            // lane.kyogisyano, so every row repeats the lane's number beside the runner's own
            // kyogisyano. Rows come out in soujun order.
            DataSet ds = new DataSet();
            string strSQL;

            // A lane without order rows still returns one row with null runner columns because
            // TBL_ORDER is LEFT joined. That row's null soujun sorts first. 性別 uses the
            // two-character labels 男子 and 女子, unlike the one-character labels in
            // GetCommonData_maga.
            strSQL = "SELECT "
                    + "round.roundmei AS ラウンド "
                    + " , round_ex.ROUNDMEI_E AS Round"
                    + " , lane.kumino AS 組 "
                    + " , lane.lane AS 'レーン／試技順' "
                    + " , round.tyakudori AS tyakudori "
                    + " , round.plus AS plus "
                    + " , CASE WHEN result.plus = 1" 
                    + "            THEN 'Q'" 
                    + "            WHEN result.plus = 2" 
                    + "            THEN 'q'" 
                    + "            ELSE ''" 
                    + "            END AS 予選通過の区分" 
                    + " , lane.kyogisyano AS 競技者No "
                    + " , ordr.soujun AS soujun "
                    + " , kyogisya.kyogisyano AS kyogisyano "
                    + " , kyogisya.number1 + CAST(kyogisya.number2 as varchar) AS number "
                    + " , kyogisya.kyogisyamei AS 選手 "
                    + " , kyogisya.kyogisyakana AS フリガナ "
                    + " , kyogisyaExte.kyogisyamei_e AS 選手名アルファベット "
                    + " , kyogisyaExte.country AS 国籍 "
                    + " , kyogisya.rikuren AS JAAFID "
                    + " , syozoku.syozokuno AS 団体ID "
                    + " , syozoku.syozokumei AS 所属 "
                    + " , kyogisya.kojinsyozokutimei AS 登録都道府県 "
                    + " , kyogisya.gakunen AS 学年 "
                    + " , kyogisya.seinen AS seinen "
                    + " , kyogisya.gappi AS gappi "
                    + " , CASE WHEN kyogisya.seibetu = 1 " 
                    + "            THEN '男子'" 
                    + "            WHEN kyogisya.seibetu = 2" 
                    + "            THEN '女子'" 
                    + "            ELSE ''" 
                    + "            END AS 性別" 
                    + " , result.extend5 AS リアクションタイム"
                    + " FROM TBL_LANE lane " 
                    + "  LEFT JOIN TBL_RESULT result ON "
                    + "     lane.taikaino = result.taikaino"
                    + "  AND lane.kyogino = result.kyogino"
                    + "  AND lane.subno = result.subno"
                    + "  AND lane.roundno = result.roundno"
                    + "  AND lane.kumino = result.kumino"
                    + "  AND lane.lane = result.lane"
                    + "  LEFT JOIN TBL_ROUND round ON "
                    + "     lane.taikaino = round.taikaino"
                    + "  AND lane.kyogino = round.kyogino"
                    + "  AND lane.subno = round.subno"
                    + "  AND lane.roundno = round.roundno"
                    + "  LEFT JOIN TBL_ROUND_EXTE round_ex ON "
                    + "     lane.taikaino = round_ex.taikaino"
                    + "  AND lane.kyogino = round_ex.kyogino"
                    + "  AND lane.subno = round_ex.subno"
                    + "  AND lane.roundno = round_ex.roundno"
                    + "  LEFT JOIN TBL_ORDER ordr ON "
                    + "     lane.taikaino = ordr.taikaino"
                    + "  AND lane.kyogino = ordr.kyogino"
                    + "  AND lane.subno = ordr.subno"
                    + "  AND lane.roundno = ordr.roundno"
                    + "  AND lane.kumino = ordr.kumino"
                    + "  AND lane.lane = ordr.lane"
                    + "  LEFT JOIN TBL_KYOGISYA kyogisya ON "
                    + "     lane.taikaino = kyogisya.taikaino"
                    + "  AND ordr.kyogisyano = kyogisya.kyogisyano"
                    + "  LEFT JOIN TBL_KYOGISYA_EXTE kyogisyaExte ON "
                    + "     lane.taikaino = kyogisyaExte.taikaino"
                    + "  AND ordr.kyogisyano = kyogisyaExte.kyogisyano"
                    + "  LEFT JOIN TBL_KYOGI kyogi ON "
                    + "     lane.taikaino = kyogi.taikaino"
                    + "  AND lane.kyogino = kyogi.kyogino"
                    + "  LEFT JOIN TBL_SYOZOKU syozoku ON "
                    + "     lane.taikaino = syozoku.taikaino"
                    + "  AND kyogisya.syozokuno1 = syozoku.syozokuno"
                    + "  LEFT JOIN TBL_SYUMOKU_MASTER syumoku_master ON "
                    + "     kyogi.syumokuno = syumoku_master.syumokuno"
                    + "  WHERE "
                    + "    lane.taikaino = @taikaino"
                    + "  AND lane.kyogino = @kyogino " 
                    + "  AND lane.subno = @subno " 
                    + "  AND lane.roundno = @roundno " 
                    + "  AND lane.kumino = @kumino " 
                    + "  AND lane.lane = @lane " 
                    + "  ORDER BY " 
                    + "     ordr.soujun "
                ;

            // Six keys pin the query to one lane of one heat, and each order row of that lane
            // becomes one output row.
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumino);
            p[5] = new SqlParameter("lane", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 指定競技、組の、混成競技者のデータを取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intKyougiNo">競技No</param>
        /// <returns>指定競技、組の、混成競技者のデータ</returns>
        public DataSet GetRelayMember_2(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo,
                                        int intParamRoundNo, int intParamKumino, int intParamLane)
        {
            // Lists a relay lane's members through TBL_TEAM. The lane's kyogisyano is matched to
            // t.teamno, each matching team row gives a member kyogisyano, and that member's
            // competitor, extension and affiliation rows are joined. A lane whose number has no
            // team rows returns one row with null member columns.
            DataSet ds = new DataSet();
            string strSQL;

            // There is no ORDER BY, so members arrive in whatever order the server returns them.
            // 性別 maps seibetu 1 and 2 to 男子 and 女子 and anything else to ''. 大会No through レーン
            // repeat the requested keys on every member row.
            strSQL = ""
                + "SELECT "
                    + "l.taikaino as 大会No, "
                    + "l.kyogino as 競技No, "
                    + "l.subno as サブNo, "
                    + "l.roundno as ラウンドNo, "
                    + "l.kumino as 組, "
                    + "l.lane as レーン, "
                    + "t.kyogisyano as 競技者No, "
                    + "ks.number1 as Number1, "
                    + "ks.number2 as Number2, "
                    + "ks.kyogisyamei as 競技者名, "
                    + "ks.kyogisyakana as 競技者カナ, "
                    + "ks_exte.kyogisyamei_e as 競技者名英字, "
                    + "ks_exte.country as 国籍, "
                    + "ks.rikuren as JAAFID, "
                    + "ks.kojinsyozokutimei as 個人所属地, "
                    + "case when ks.seibetu = 1 then '男子' when ks.seibetu = 2 then '女子' else '' end as 性別, "
                    + "ks.gakunen as 学年, "
                    + "ks.seinen as seinen, "
                    + "ks.gappi as gappi, "
                    + "s.syozokumei as 所属, "
                    + "s.syozokuno as 所属No "
                + "FROM "
                    + "tbl_lane l "
                    + "left join tbl_team t "
                    + "on l.taikaino = t.taikaino "
                    + "and l.kyogisyano = t.teamno "
                    + "left join tbl_kyogisya ks "
                    + "on l.taikaino = ks.taikaino "
                    + "and t.kyogisyano = ks.kyogisyano "
                    + "left join tbl_kyogisya_exte ks_exte "
                    + "on l.taikaino = ks_exte.taikaino "
                    + "and t.kyogisyano = ks_exte.kyogisyano "
                    + "left join tbl_syozoku s "
                    + "on l.taikaino = s.taikaino "
                    + "and ks.syozokuno1 = s.syozokuno "
                + "WHERE "
                    + "l.taikaino = @taikaino "
                    + "and l.kyogino = @kyogino "
                    + "and l.subno = @subno "
                    + "and l.roundno = @roundno "
                    + "and l.kumino = @kumino "
                    + "and l.lane = @lane "
                + "";
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumino);
            p[5] = new SqlParameter("lane", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 大会情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetLJ_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumino, int intParamLane)
        {
            // Returns one row per attempt of the lane's result, each repeating the lane's round,
            // bib, affiliation and qualification columns, sorted by sigino. When the lane has no
            // result or no attempts, the LEFT JOINs still yield one row, whose sigino 0, kiroku
            // 0.000 and sigi_wind '' come from the null-replacing CASEs.
            DataSet ds = new DataSet();
            string strSQL;

            // 風速 is result.extend1 or '' when null, while sigi_wind is each attempt's own extend1.
            // Attempts are joined on the result's key columns, so they are found only through a
            // TBL_RESULT row for the lane. 通過基準 comes from round.tukakiroku, unlike the constant
            // '' in GetTrack_maga.
            strSQL = " "
                + "SELECT "
                    + "  '' as 投てきの規格"  
                    + "  , round.roundmei AS ラウンド"
                    + "  , round.tukakiroku AS 通過基準"
                    + "  , round_ex.ROUNDMEI_E AS Round"
                    + "  , lane.kumino AS 組"
                    + "  , lane.lane AS 'レーン／試技順'"
                    + "  , kyogisya.number1 + cast(kyogisya.number2 as varchar) AS ナンバー"
                    + "  , '' AS アルファベット"
                    + "  , syozoku.syozokuno AS 団体ID"
                    + "  , syozoku.syozokumei AS 所属"
                    + "  , kyogisya.gakunen AS 学年"
                    + "  , CASE WHEN result.extend1 is null " 
                    + "           THEN ''" 
                    + "           ELSE result.extend1" 
                    + "           END AS 風速" 
                    + "  , round.plus AS plus"
                    + "  , CASE WHEN result.plus = 1" 
                    + "           THEN 'Q'" 
                    + "           WHEN result.plus = 2" 
                    + "           THEN 'q'" 
                    + "           ELSE ''" 
                    + "           END AS 予選通過の区分" 
                    + "  , kyogisya.seinen AS seinen"
                    + "  , kyogisya.gappi AS gappi"
                    + "  , CASE WHEN sigi.sigino is null" 
                    + "           THEN 0" 
                    + "           ELSE sigi.sigino" 
                    + "           END AS sigino" 
                    + "  , CASE WHEN sigi.kiroku is null" 
                    + "           THEN 0.000" 
                    + "           ELSE sigi.kiroku" 
                    + "           END AS kiroku" 
                    + "  , CASE WHEN sigi.extend1 is null" 
                    + "           THEN ''" 
                    + "           ELSE sigi.extend1" 
                    + "           END" 
                    + "     AS sigi_wind" 
                + " FROM tbl_lane lane" 
                + "  LEFT JOIN tbl_result result on "
                + "     lane.taikaino = result.taikaino"
                + "  and lane.kyogino = result.kyogino"
                + "  and lane.subno = result.subno"
                + "  and lane.roundno = result.roundno"
                + "  and lane.kumino = result.kumino"
                + "  and lane.lane = result.lane"
                + "  LEFT JOIN tbl_round round on "
                + "     lane.taikaino = round.taikaino"
                + "  and lane.kyogino = round.kyogino"
                + "  and lane.subno = round.subno"
                + "  and lane.roundno = round.roundno"
                    + "  LEFT JOIN  tbl_kumi kumi on "
                    + "     lane.taikaino = kumi.taikaino" 
                    + "  and lane.kyogino = kumi.kyogino" 
                    + "  and lane.subno = kumi.subno" 
                    + "  and lane.roundno = kumi.roundno" 
                    + "  and lane.kumino = kumi.kumino" 
                +"  LEFT JOIN TBL_ROUND_EXTE round_ex ON "
                + "      lane.taikaino = round_ex.taikaino "
                + "   and lane.kyogino = round_ex.kyogino"
                + "   and lane.subno = round_ex.subno"
                + "   and lane.roundno = round_ex.roundno"
                + "  LEFT JOIN tbl_kyogisya kyogisya on "
                + "     lane.taikaino = kyogisya.taikaino"
                    + "  and lane.kyogisyano = kyogisya.kyogisyano" 
                    + "  LEFT JOIN tbl_kyogi kyogi on "
                    + "     lane.taikaino = kyogi.taikaino" 
                    + "  and lane.kyogino = kyogi.kyogino" 
                    + "  LEFT JOIN tbl_syozoku syozoku on "
                    + "     lane.taikaino = syozoku.taikaino" 
                    + "  and kyogisya.syozokuno1 = syozoku.syozokuno" 
                    + "  LEFT JOIN tbl_syumoku_master syumoku_master on "
                    + "     kyogi.syumokuno = syumoku_master.syumokuno" 
                    + "  LEFT JOIN tbl_result_sigi sigi on "
                    + "     result.taikaino = sigi.taikaino"
                    + "  and result.kyogino = sigi.kyogino"
                    + "  and result.subno = sigi.subno"
                    + "  and result.roundno = sigi.roundno"
                    + "  and result.kumino = sigi.kumino"
                    + "  and result.lane = sigi.lane" 
                    + "  WHERE " 
                    + "      lane.taikaino = @taikaino" 
                    + "  and lane.kyogino = @kyogino"
                    + "  and lane.subno = @subno"
                    + "  and lane.roundno = @roundno" 
                    + "  and lane.kumino = @kumino" 
                    + "  and lane.lane = @lane" 
                    + "  ORDER BY sigi.sigino"
              + "";
            // Six keys select exactly one lane, and the attempt rows multiply it.
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumino);
            p[5] = new SqlParameter("lane", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 大会情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会情報(競技記録証calc用)</returns>
        public DataSet GetHJ_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo,
                                  int intParamRoundNo, int intParamKumino, int intParamLane)
        {
            // Returns the lane's attempts in the same row layout as GetLJ_maga, but only attempts
            // whose extend2 is an empty string are joined. Because that condition sits in the ON
            // clause, other attempts are left out without dropping the lane: a lane with no such
            // attempt still returns one row with sigino 0 and kiroku 0.000.
            DataSet ds = new DataSet();
            string strSQL;

            // For joined attempts extend2 is '', so sort is 0. When nothing matched, sigi.extend2
            // is null, the = '' test is not true, and sort takes sigi.sigino, which is also null.
            // Rows then order by kiroku and sigino. Example: attempts (1, 1.50), (2, 1.50), (3,
            // 1.55) come out 1, 2, 3, and a fourth attempt at 1.50 would sort before attempt 3.
            strSQL = "SELECT " 
                   + "    round.roundmei AS ラウンド " 
                   + "  , round.tukakiroku AS 通過基準 " 
                   + "  , round_ex.ROUNDMEI_E AS Round" 
                   + "  , lane.kumino AS 組 "
                    + "  , lane.lane AS 'レーン／試技順' "
                    + "  , kyogisya.number1 + cast(kyogisya.number2 as varchar) AS ナンバー "
                    + "  , '' AS アルファベット "
                    + "  , syozoku.syozokuno AS 団体ID "
                    + "  , syozoku.syozokumei AS 所属 "
                    + "  , kyogisya.gakunen AS 学年 "
                    + "  , round.plus AS plus "
                    + "  , CASE WHEN result.plus = 1 THEN 'Q' "
                    + "         WHEN result.plus = 2 THEN 'q' "
                    + "         ELSE '' "
                    + "         END AS 予選通過の区分 "
                    + "  , kyogisya.seinen AS seinen "
                    + "  , kyogisya.gappi AS gappi "
                    + "  , CASE WHEN sigi.sigino is null "
                    + "         THEN 0 "
                    + "         ELSE sigi.sigino "
                    + "         END AS sigino "
                    + "  , CASE WHEN sigi.kiroku is null "
                    + "         THEN 0.000 "
                    + "         ELSE sigi.kiroku "
                    + "         END AS kiroku "
                    + "  , CASE WHEN sigi.extend1 is null "
                    + "         THEN '' "
                    + "         ELSE sigi.extend1 "
                    + "         END AS sigi_kekka "
                    + "  , CASE WHEN sigi.extend2 = '' "
                    + "         THEN 0 "
                    + "         ELSE sigi.sigino "
                    + "         END AS sort "
                 + "FROM tbl_lane lane "
                 + "LEFT OUTER JOIN tbl_round round ON "
                    + "     lane.taikaino = round.taikaino " 
                    + "  AND lane.kyogino = round.kyogino " 
                    + "  AND lane.subno = round.subno " 
                    + "  AND lane.roundno = round.roundno " 
                 + "  LEFT OUTER JOIN tbl_kumi kumi ON "
                    + "     lane.taikaino = kumi.taikaino " 
                    + "  AND lane.kyogino = kumi.kyogino " 
                    + "  AND lane.subno = kumi.subno  "
                    + "  AND lane.roundno = kumi.roundno " 
                    + "  AND lane.kumino = kumi.kumino "
                +"  LEFT JOIN TBL_ROUND_EXTE round_ex ON "
                + "      lane.taikaino = round_ex.taikaino "
                    + "   and lane.kyogino = round_ex.kyogino"
                    + "   and lane.subno = round_ex.subno"
                    + "   and lane.roundno = round_ex.roundno"
                + "  LEFT OUTER JOIN tbl_kyogisya kyogisya ON "
                    + "     lane.taikaino = kyogisya.taikaino " 
                    + "  AND lane.kyogisyano = kyogisya.kyogisyano " 
                + "  LEFT JOIN tbl_kyogi kyogi on "
                    + "     lane.taikaino = kyogi.taikaino " 
                    + "  AND lane.kyogino = kyogi.kyogino "
                + "  LEFT OUTER JOIN tbl_syozoku syozoku ON "
                    + "     lane.taikaino = syozoku.taikaino " 
                    + "  AND kyogisya.syozokuno1 = syozoku.syozokuno " 
                + "  LEFT OUTER JOIN tbl_syumoku_master syumoku_master ON "
                    + "     kyogi.syumokuno = syumoku_master.syumokuno " 
                + "  LEFT OUTER JOIN tbl_result result ON "
                    + "     lane.taikaino = result.taikaino " 
                    + "  AND lane.kyogino = result.kyogino " 
                    + "  AND lane.subno = result.subno " 
                    + "  AND lane.roundno = result.roundno " 
                    + "  AND lane.kumino = result.kumino " 
                    + "  AND lane.lane = result.lane " 
                + "  LEFT OUTER JOIN tbl_result_sigi sigi ON " 
                    + "     result.taikaino = sigi.taikaino " 
                    + "  AND result.kyogino = sigi.kyogino " 
                    + "  AND result.subno = sigi.subno " 
                    + "  AND result.roundno = sigi.roundno " 
                    + "  AND result.kumino = sigi.kumino " 
                    + "  AND result.lane = sigi.lane " 
                    + "  AND sigi.extend2 = '' " 
                + "WHERE " 
                    + "     lane.taikaino = @taikaino " 
                    + "  AND lane.kyogino = @kyogino " 
                    + "  AND lane.subno = @subno " 
                    + "  AND lane.roundno = @roundno " 
                    + "  AND lane.kumino = @kumino " 
                    + "  AND lane.lane = @lane " 
                + "ORDER BY sort, sigi.kiroku, sigi.sigino";
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumino);
            p[5] = new SqlParameter("lane", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// Returns the lane's attempts whose extend2 is greater than 0, the complement of the
        /// extend2 = '' rows used by GetHJ_maga. The result's EXTEND1 and EXTEND2 are exposed as
        /// JumpOffId and ラウンド. Because the extend2 test is in the WHERE clause and not in the join,
        /// a lane with no such attempt returns no rows at all instead of one placeholder row.
        /// </summary>
        public DataSet GetHJ_JyuniKetteisen_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo,
                                  int intParamRoundNo, int intParamKumiNo, int intParamLane)
        {
            // The EXTEND1 output column repeats result.EXTEND1 with null and '' replaced by 0,
            // while JumpOffId carries the same value unreplaced.
            DataSet ds = new DataSet();
            string strSQL;

            // Every returned attempt has a non-empty extend2, because '' compared with 0 becomes 0
            // and fails the > 0 test. sort therefore always equals sigino, and ORDER BY sort,
            // sigi.kiroku, sigi.sigino reduces to attempt-number order.
            strSQL = "SELECT " 
                    + "    result.EXTEND1 AS JumpOffId" 
                    + "  , result.EXTEND2 AS ラウンド"
                    + "  , rnd.tukakiroku	AS 通過基準"
                    + "  , lane.kumino	AS 組"
                    + "  , lane.lane	AS 'レーン／試技順'"
                    + "  , kyogisya.number1 + cast(kyogisya.number2 as varchar) AS ナンバー"
                    + "  , ''	AS アルファベット"
                    + "  , syozoku.syozokuno	AS 団体ID"
                    + "  , syozoku.syozokumei	AS 所属"
                    + "  , kyogisya.gakunen	AS 学年"
                    + "  , rnd.plus	AS plus"
                    + "  , CASE WHEN result.plus = 1"
                    + "         THEN 'Q'"
                    + "         WHEN result.plus = 2"
                    + "         THEN 'q'"
                    + "         ELSE ''"
                    + "         END AS 予選通過の区分"
                    + "  ,kyogisya.seinen	AS seinen" 
                    + "  , kyogisya.gappi	AS gappi" 
                    + "  , CASE WHEN sigi.sigino is null"
                    + "         THEN 0"
                    + "         ELSE sigi.sigino"
                    + "         END	AS sigino" 
                    + "  , CASE WHEN sigi.kiroku is null"
                    + "         THEN 0.000"
                    + "         ELSE sigi.kiroku"
                    + "         END	AS kiroku" 
                    + "  , CASE WHEN sigi.extend1 is null"
                    + "         THEN ''"
                    + "         ELSE sigi.extend1"
                    + "         END	AS sigi_kekka" 
                    + "  , CASE WHEN sigi.extend2 = ''"
                    + "         THEN 0"
                    + "         ELSE sigi.sigino"
                    + "         END	AS sort" 
                    + "  , CASE WHEN result.EXTEND1 IS NULL"
                    + "         THEN 0"
                    + "         ELSE CASE WHEN result.EXTEND1 = ''"
                    + "                   THEN 0"
                    + "                   ELSE result.EXTEND1"
                    + "                   END"
                    + "         END AS EXTEND1 " 
                + "FROM tbl_lane lane "
                + "LEFT OUTER JOIN tbl_result result ON " 
                + "    lane.taikaino = result.taikaino "
                    + "AND lane.kyogino = result.kyogino "
                    + "AND lane.subno = result.subno "
                    + "AND lane.roundno = result.roundno "
                    + "AND lane.kumino = result.kumino "
                    + "AND lane.lane = result.lane "
                    + "LEFT OUTER JOIN tbl_round rnd ON " 
                    + "    lane.taikaino = rnd.taikaino "
                    + "AND lane.kyogino = rnd.kyogino " 
                    + "AND lane.subno = rnd.subno "
                    + "AND lane.roundno = rnd.roundno "
                    + "LEFT OUTER JOIN tbl_kumi kumi ON " 
                    + "    lane.taikaino = kumi.taikaino "
                    + "AND lane.kyogino = kumi.kyogino "
                    + "AND lane.subno = kumi.subno "
                    + "AND lane.roundno = kumi.roundno "
                    + "AND lane.kumino = kumi.kumino "
                    + "LEFT OUTER JOIN tbl_kyogisya kyogisya ON " 
                    + "    lane.taikaino = kyogisya.taikaino " 
                    + "AND lane.kyogisyano = kyogisya.kyogisyano " 
                    + "LEFT OUTER JOIN tbl_kyogi kyogi ON " 
                    + "    lane.taikaino = kyogi.taikaino " 
                    + "AND lane.kyogino = kyogi.kyogino "
                    + "LEFT OUTER JOIN tbl_syozoku syozoku ON " 
                    + "    lane.taikaino = syozoku.taikaino " 
                    + "AND kyogisya.syozokuno1 = syozoku.syozokuno " 
                    + "LEFT OUTER JOIN tbl_syumoku_master syumoku_master ON " 
                    + "    kyogi.syumokuno = syumoku_master.syumokuno " 
                    + "LEFT OUTER JOIN tbl_result_sigi sigi ON "
                + "    result.taikaino = sigi.taikaino "
                    + "AND result.kyogino = sigi.kyogino "
                    + "AND result.subno = sigi.subno "
                    + "AND result.roundno = sigi.roundno "
                    + "AND result.kumino = sigi.kumino "
                    + "AND result.lane = sigi.lane "
                + "WHERE " 
                    + "    lane.taikaino = @taikaino " 
                    + "AND lane.kyogino = @kyogino " 
                    + "AND lane.subno = @subno " 
                    + "AND lane.roundno = @roundno " 
                    + "AND lane.kumino = @kumino " 
                    + "AND lane.lane = @lane " 
                    + "AND sigi.extend2 > 0 "     //順位決定戦のある選手のみ
                    + "ORDER BY "
                    + "    sort, sigi.kiroku, sigi.sigino ";

            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumiNo);
            p[5] = new SqlParameter("lane", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// Picks at most one attempt of the lane. Candidates are attempts with EXTEND2 greater than
        /// 0 whose EXTEND1, with commas removed, lies strictly between 0 and 200. Among them, the
        /// largest EXTEND1 as a float wins, and ties go to the larger KIROKU. An empty table means
        /// no attempt passed the filter.
        /// </summary>
        public DataSet GetHJ_JyuniKetteisen_BestKiroku(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo,
                                  int intParamRoundNo, int intParamKumiNo, int intParamLane)
        {
            DataSet ds = new DataSet();
            string strSQL;

            // Example: EXTEND1 values '12,5', '9,9' and '2,50' become '125', '99' and '250'. '250'
            // fails the < 200 test, and '125' wins over '99'. Because the commas are removed
            // rather than read as a decimal mark, '1,5' and '15' compare as equal here.
            strSQL = "SELECT  "
                    + "     TOP 1"
                    + "    KEKKA.TAIKAINO"
                    + "  , KEKKA.KYOGINO"
                    + "  , KEKKA.SUBNO"
                    + "  , KEKKA.ROUNDNO"
                    + "  , KEKKA.KUMINO"
                    + "  , KEKKA.LANE"
                    + "  , KEKKA.EXTEND2"
                    + "  , KEKKA.KIROKU"
                    + "  , KEKKA.EXTEND1 "
                    + "FROM  "
                    + "  (  "
                    + "    SELECT  "
                    + "        RESULT_SIGI.TAIKAINO"
                    + "      , RESULT_SIGI.KYOGINO"
                    + "      , RESULT_SIGI.SUBNO"
                    + "      , RESULT_SIGI.ROUNDNO"
                    + "      , RESULT_SIGI.KUMINO"
                    + "      , RESULT_SIGI.LANE"
                    + "      , RESULT_SIGI.EXTEND2"
                    + "      , RESULT_SIGI.KIROKU"
                    + "      , REPLACE(RESULT_SIGI.EXTEND1, ',', '') AS EXTEND1"
                    + "    FROM TBL_RESULT_SIGI RESULT_SIGI"
                    + "    WHERE "
                    + "        RESULT_SIGI.TAIKAINO = @TAIKAINO"
                    + "    AND RESULT_SIGI.KYOGINO = @KYOGINO"
                    + "    AND RESULT_SIGI.SUBNO = @SUBNO"
                    + "    AND RESULT_SIGI.ROUNDNO = @ROUNDNO"
                    + "    AND RESULT_SIGI.KUMINO = @KUMINO"
                    + "    AND RESULT_SIGI.LANE = @LANE"
                    + "    AND RESULT_SIGI.EXTEND2 > 0"
                    + "    AND REPLACE(RESULT_SIGI.EXTEND1, ',', '') > 0"
                    + "    AND REPLACE(RESULT_SIGI.EXTEND1, ',', '') < 200"
                    + "  ) KEKKA "
                    + "ORDER BY "
                    + "    CAST(KEKKA.EXTEND1 AS float) DESC, KEKKA.KIROKU DESC";

            // The parameter names are upper case here and match the placeholders' spelling. As
            // elsewhere, SqlClient adds the @ prefix.
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("TAIKAINO", intParamTaikaiNo);
            p[1] = new SqlParameter("KYOGINO", intParamKyougiNo);
            p[2] = new SqlParameter("SUBNO", intParamSubNo);
            p[3] = new SqlParameter("ROUNDNO", intParamRoundNo);
            p[4] = new SqlParameter("KUMINO", intParamKumiNo);
            p[5] = new SqlParameter("LANE", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 走幅跳の試技一覧情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intCyosetuNo">調整No</param>
        /// <returns>走幅跳の試技一覧情報</returns>
        public DataSet GetLongJumpSigi(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo,
                                       int intParamRoundNo, int intParamKumiNo, int intParamLane)
        {
            // Reads the raw attempt rows of one lane straight from TBL_RESULT_SIGI in sigino
            // order, without the lane and result joins that GetLJ_maga uses. A lane with no
            // attempts therefore returns an empty table rather than a placeholder row, and null
            // kiroku or extend1 values are returned as DBNull.
            DataSet ds = new DataSet();
            string strSQL;

            strSQL = ""
                + "select "
                    + "sigino as 試技No, "
                    + "kiroku as 記録, "
                    + "extend1 as 風 "
                + "from "
                    + "tbl_result_sigi "
                + "where "
                    + "taikaino = @taikaino "
                    + "and kyogino = @kyogino "
                    + "and subno = @subno "
                    + "and roundno = @roundno "
                    + "and kumino = @kumino "
                    + "and lane = @lane "
                + "order by sigino "
                + "";
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumiNo);
            p[5] = new SqlParameter("lane", intParamLane);


            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 走高跳の試技一覧情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intCyosetuNo">調整No</param>
        /// <returns>走高跳の試技一覧情報</returns>
        public DataSet GetHighJumpSigi(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo,
                                       int intParamRoundNo, int intParamKumiNo, int intParamLane)
        {
            // Same raw per-lane read as GetLongJumpSigi, but also exposing extend2 and extend3.
            // There is no filter on extend2, so the attempts that GetHJ_maga keeps and those that
            // GetHJ_JyuniKetteisen_maga keeps come back together, ordered only by sigino.
            DataSet ds = new DataSet();
            string strSQL;

            // extend1 is labelled 判定 and extend2 順位決定戦. Both are returned as stored, with no null
            // replacement.
            strSQL = ""
                + "select sigino as 試技No, kiroku as 記録, extend1 as 判定, "
                    + "extend2 as 順位決定戦, extend3 as EXTEND3 "
                    + "from tbl_result_sigi where taikaino = @taikaino"
                    + " and kyogino = @kyogino"
                    + " and subno = @subno"
                    + " and roundno = @roundno"
                    + " and kumino = @kumino"
                    + " and lane = @lane"
                    + " order by sigino "
                + "";
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumiNo);
            p[5] = new SqlParameter("lane", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 走高跳の試技数を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intCyosetuNo">調整No</param>
        /// <returns>走高跳の試技一覧情報</returns>
        public int GetHighJumpSigiCnt(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo,
                                       int intParamRoundNo, int intParamKumiNo)
        {
            // Returns the highest sigino over all lanes of one heat; no lane key is passed.
            // Example: lanes with attempts numbered 1 to 5 and 1 to 7 give 7. The value equals an
            // attempt count only when attempts are numbered from 1 without gaps.
            DataSet ds = new DataSet();
            string strSQL;

            // Grouping on the five fixed keys yields at most one group, so the table holds zero or
            // one row.
            strSQL = ""
                    + "select "
                    + "max(sigino) as 試技数 "
                    + "from "
                    + "tbl_result_sigi "
                    + "where "
                    + "taikaino = @taikaino "
                    + "and kyogino = @kyogino "
                    + "and subno = @subno "
                    + "and roundno = @roundno "
                    + "and kumino = @kumino "
                    + "group by taikaino, kyogino, subno, roundno, kumino "
                + "";
            SqlParameter[] p = new SqlParameter[5];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumiNo);


            ds = SelectRows(this.ConnectionString, strSQL, p);

            // If the heat has no attempt rows, the GROUP BY returns nothing and 0 is returned. A
            // NULL max would fail the int cast.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            DataRow dr = ds.Tables[0].Rows[0];
            // (int) is an unboxing cast, so it succeeds only when the column arrives as Int32. A
            // sigino column of another integer type would throw InvalidCastException here.
            int sigiCnt = (int)dr["試技数"];

            return sigiCnt;
        }

        /// <summary>
        /// 混成競技No表示情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intKyougiNo">競技No</param>
        /// <returns>混成競技情報</returns>
        public DataSet GetKonsei_maga(int intParamTaikaiNo, int intParamKyougiNo)
        {
            // Returns one row per TBL_KONSEI_SYUKEI entry of one event, with meet, event, class
            // and competitor columns in a layout close to GetCommonData_maga. 順位, tokuten and 備考
            // come from the TBL_KONSEI_SYUKEI row, and the date, time and several other columns
            // are constant empty strings. There is no ORDER BY, so rows arrive in whatever order
            // the server returns them.
            DataSet ds = new DataSet();
            string strSQL;

            // The lane is found through TBL_KONSEI_MASTER: the row for the event's SYUMOKUNO with
            // ID 1 supplies KONSEINO, and the lane with that SUBNO and the competitor's KYOGISYANO
            // supplies syukketu. ISNULL turns a missing lane into 2, so a competitor with no lane
            // under that SUBNO gets syukketu 2. 順位 turns a null rank into ''.
            strSQL = " "
                    + "SELECT "
                    + "     TAIKAI.TAIKAIMEI				"
                    + "		AS 競技会名   "
                    + " 	, TAIKAI.KYOGIKAICODE			"
                    + "		AS 競技会コード   "
                    + "     , TAIKAI_EX.TAIKAIMEI_E         "
                    + "    	AS 'Name of Competition'   "
                    + " 	, TAIKAI.KYOGIJOUMEI			"
                    + "		AS 競技場   "
                    + "     , TAIKAI.KYOGIJOCODE			"
                    + "		AS 競技場コード   "
                    + "     , TAIKAI_EX.EXTEND7             "
                    + "    	AS Venue   "
                    + "     , ''							"
                    + "		AS 開催都道府県   "
                    + "     , LEFT(TAIKAI.KAISI, 4)			"
                    + "		AS 開催年   "
                    + "     , TAIKAI.KAISI					"
                    + "		AS taikai_kaisi   "
                    + "     , TAIKAI.SYURYO 				"
                    + "		AS taikai_syuryo   "
                    + "     , ''							"
                    + "		AS 競技実施月日   "
                    + "     , ''							"
                    + "		AS 競技開始時間   "
                    + "     , KYOGI.KYOGIMEI				"
                    + "		AS 競技名   "
                    + "     , KYOGI_EXTE.KYOGIMEI_E         "
                    + "    	AS Event   "
                    + "     , SYUBETU.SYUBETUNO				"
                    + "		AS syubetuno   "
                    + "     , SYUBETU.SYUBETUMEI				"
                    + "		AS クラス   "
                    + "     , KYOGI.SEIBETUNO				"
                    + "		AS kyogi_seibetu   "
                    + "     , CASE WHEN KYOGISYA.SEIBETU = 1"
                    + "            THEN '男'"
                    + "            WHEN KYOGISYA.SEIBETU = 2"
                    + "            THEN '女'"
                    + "            ELSE ''"
                    + "            END "
                    + "		AS 性別   "
                    + "     , SYUMOKU_MASTER.SYUMOKUMEI 	"
                    + "		AS 種目      "
                    + "     , SYUMOKU_MASTER_EXTE.SYUMOKUMEI_E"
                    + "     	AS Discipline      "
                    + "     , case WHEN KONSEI_SYUKEI.JYUNI IS NULL"
                    + "            THEN ''" 
                    + "            ELSE KONSEI_SYUKEI.JYUNI" 
                    + "            END"
                    + "                 "
                    + "		AS 順位   "
                    + "     , ''				 			"
                    + "		AS 選手区分   "
                    + "     , KYOGISYA.KYOGISYAMEI			"
                    + "		AS '選手名／チーム名'      "
                    + "     , ''							"
                    + "		AS 選抜・混成チーム      "
                    + "     , KYOGISYA.KYOGISYAKANA 		"
                    + "	    AS フリガナ      "
                    + "     , KYOGISYA.KOJINSYOZOKUTIMEI	"
                    + "	    AS 登録都道府県      "
                    + "     , KONSEI_SYUKEI.TOKUTEN			    "
                    + "	    AS tokuten      "
                    + "     , SYUMOKU_MASTER.SYUMOKUKUBUN	"
                    + "		AS syumokukubun      "
                    + "     , SYUMOKU_MASTER.KIROKUKUBUN	    "
                    + "	    AS kirokukubun      "
                    + "     , ''				 			"
                    + "		AS 新記録      "
                    + "     , KONSEI_SYUKEI.RCOMMENT        "
                    + "     AS 備考      "
                    + "     , KYOGISYA_EXTE.COUNTRY         "
                    + "     AS 国籍      "
                    + "     , KONSEI_SYUKEI.TAIKAINO    "
                    + "     , KONSEI_SYUKEI.KYOGINO    "
                    + "     , ISNULL(LANE.SYUKKETU, 2)		"
                    + "     AS syukketu      "
                    + "    , KYOGISYA.NUMBER1 + CAST(KYOGISYA.NUMBER2 AS varchar) "
                    + "	AS ナンバー      "
                    + " , KYOGISYA.GAKUNEN						"
                    + "	AS 学年      "
                    + " , KYOGISYA_EXTE.KYOGISYAMEI_E           "
                    + "	AS 氏名アルファベット      "
                    + " , KYOGISYA.RIKUREN                      "
                    + "	AS JAAFID      "
                    + " , SYOZOKU.SYOZOKUNO                     "
                    + "	AS 団体ID      "
                    + " , SYOZOKU.SYOZOKUMEI					"
                    + "	AS 所属      "
                    + " , KYOGISYA.SEINEN					    "
                    + "	AS seinen      "
                    + " , KYOGISYA.GAPPI						"
                    + "	AS gappi      "
                    + " , KYOGISYA.KYOGISYANO					"
                    + "	AS kyogisyano     "
                    + "    , SANKAKYOGI.OPENFLG         "
                    + "    	AS OPENFLG  "
                    + " FROM TBL_KONSEI_SYUKEI KONSEI_SYUKEI"
                    + "  LEFT JOIN TBL_TAIKAI TAIKAI ON "
                    + "     KONSEI_SYUKEI.TAIKAINO = TAIKAI.TAIKAINO" 
                    + " LEFT OUTER JOIN TBL_TAIKAI_EXTE TAIKAI_EX ON "
                    + "    TAIKAI.TAIKAINO = TAIKAI_EX.TAIKAINO "
                    + "  LEFT JOIN TBL_KYOGISYA KYOGISYA ON "
                    + "     KONSEI_SYUKEI.TAIKAINO = KYOGISYA.TAIKAINO" 
                    + "  AND KONSEI_SYUKEI.KYOGISYANO = KYOGISYA.KYOGISYANO" 
                    + " LEFT JOIN TBL_KYOGISYA_EXTE KYOGISYA_EXTE ON "
                    + "    KONSEI_SYUKEI.TAIKAINO = KYOGISYA_EXTE.TAIKAINO "
                    + "AND KONSEI_SYUKEI.KYOGISYANO = KYOGISYA_EXTE.KYOGISYANO "
                    + "  LEFT JOIN TBL_KYOGI KYOGI ON "
                    + "     KONSEI_SYUKEI.TAIKAINO = KYOGI.TAIKAINO" 
                    + "  AND KONSEI_SYUKEI.KYOGINO = KYOGI.KYOGINO " 
                    + " LEFT OUTER JOIN TBL_KYOGI_EXTE KYOGI_EXTE ON "
                    + "    KYOGI.TAIKAINO = KYOGI_EXTE.TAIKAINO "
                    + "AND KYOGI.KYOGINO = KYOGI_EXTE.KYOGINO "
                    + "  LEFT JOIN TBL_SYUMOKU_MASTER SYUMOKU_MASTER ON " 
                    + "     KYOGI.SYUMOKUNO = SYUMOKU_MASTER.SYUMOKUNO "
                    + "LEFT OUTER JOIN TBL_SYUMOKU_MASTER_EXTE SYUMOKU_MASTER_EXTE ON "
                    + "    SYUMOKU_MASTER.SYUMOKUNO = SYUMOKU_MASTER_EXTE.SYUMOKUNO"
                    + " LEFT JOIN TBL_SYUBETU SYUBETU ON " 
                    + "     KYOGI.SYUBETUNO = SYUBETU.SYUBETUNO " 
                    + "  LEFT JOIN TBL_KONSEI_MASTER KO_MASTER ON " 
                    + "     SYUMOKU_MASTER.SYUMOKUNO = KO_MASTER.SYUMOKUNO" 
                    + "  AND KO_MASTER.ID = 1" 
                    + "  LEFT JOIN TBL_LANE LANE ON " 
                    + "     KONSEI_SYUKEI.TAIKAINO = LANE.TAIKAINO" 
                    + "  AND KYOGI.KYOGINO = LANE.KYOGINO" 
                    + "  AND KO_MASTER.KONSEINO = LANE.SUBNO" 
                    + "  AND KONSEI_SYUKEI.KYOGISYANO = LANE.KYOGISYANO " 
                    + "  LEFT JOIN TBL_SYOZOKU SYOZOKU ON " 
                    + "     KYOGISYA.SYOZOKUNO1 = SYOZOKU.SYOZOKUNO" 
                    + "  AND KYOGISYA.TAIKAINO = SYOZOKU.TAIKAINO " 
                    + "LEFT OUTER JOIN dbo.TBL_SANKAKYOGI SANKAKYOGI ON "
                    + "    KYOGISYA.TAIKAINO = SANKAKYOGI.TAIKAINO "
                    + "AND KYOGI.KYOGINO = SANKAKYOGI.KYOGINO "
                    + "AND KYOGISYA.KYOGISYANO = SANKAKYOGI.KYOGISYANO "
                    + "WHERE "
                    + "     KONSEI_SYUKEI.TAIKAINO = @TAIKAINO" 
                    + " AND KONSEI_SYUKEI.KYOGINO = @KYOGINO" 
                + "";
            // Two keys, meet and event, are bound. Every TBL_KONSEI_SYUKEI row of that event is
            // returned.
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);


            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 混成競技No表示情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intKyougiNo">競技No</param>
        /// <param name="intKyougisyaNo">競技者No</param>
        /// <returns>混成競技の内訳情報</returns>
        public DataSet GetKonsei_uchiwake_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamKyougishaNo)
        {
            // Returns one competitor's breakdown for one event. The total from TBL_KONSEI_SYUKEI
            // repeats on each TBL_KONSEI_KOBETU row, next to that row's master name, points,
            // record, kirokuflg and wind. id comes from TBL_KONSEI_MASTER, matched on both the
            // event's SYUMOKUNO and the breakdown's SYUMOKUNO as KONSEINO, and rows are sorted by
            // it.
            DataSet ds = new DataSet();
            string strSQL;

            // The WHERE clause tests kyogi.kyogino and kyogisya.kyogisyano, which are joined
            // columns, so a totals row whose event or competitor row is missing is dropped rather
            // than returned with nulls. A breakdown row with no master match has a null id and
            // sorts first.
            strSQL = ""
                + "select kyogi.kyogimei as 競技名, "
                + "kyogisya.kyogisyamei as 競技者名, "
                + "ko_syukei.tokuten as 総合得点, "
                + "ko_master.id as id, "
                + "syumoku.syumokumei as 種目名, "
                + "ko_kobetu.tokuten as 内訳得点, "
                + "ko_kobetu.kiroku as 記録, "
                + "syumoku.syumokukubun as syumokukubun, "
                + "ko_kobetu.kirokuflg , "
                + "ko_kobetu.kaze as 風, "
                + "syumoku.syumokuno as syumokuno "
                + "from tbl_konsei_syukei ko_syukei "
                + "left join tbl_konsei_kobetu ko_kobetu "
                + "on ko_syukei.taikaino = ko_kobetu.taikaino "
                + "and ko_syukei.kyogisyano = ko_kobetu.kyogisyano "
                + "and ko_syukei.kyogino = ko_kobetu.kyogino "
                + "left join tbl_kyogi kyogi "
                + "on ko_syukei.taikaino = kyogi.taikaino "
                + "and ko_syukei.kyogino = kyogi.kyogino "
                + "left join tbl_syumoku_master syumoku "
                + "on ko_kobetu.syumokuno = syumoku.syumokuno "
                + "left join tbl_kyogisya kyogisya "
                + "on ko_syukei.taikaino = kyogisya.taikaino "
                + "and ko_syukei.kyogisyano = kyogisya.kyogisyano "
                + "left join tbl_konsei_master ko_master "
                + "on ko_kobetu.syumokuno = ko_master.konseino "
                + "and kyogi.syumokuno = ko_master.syumokuno "
                + "where "
                + "ko_syukei.taikaino = @taikaino "
                + "and kyogi.kyogino = @kyogino "
                + "and kyogisya.kyogisyano = @kyogisyano "
                + "order by "
                    + "kyogi.kyogino, kyogisya.kyogisyano, id "
                + "";
            SqlParameter[] p = new SqlParameter[3];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("kyogisyano", intParamKyougishaNo);


            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 混成競技No表示情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intKyougiNo">競技No</param>
        public DataSet GetKonseiList_maga(int intParamTaikaiNo)
        {
            // Lists the event number and class number of each of the meet's events whose master
            // class is 8.
            DataSet ds = new DataSet();
            string strSQL;

            // The WHERE test on syumoku.syumokukubun drops events without a master row even though
            // the join is LEFT. There is no ORDER BY, so event order is not fixed.
            strSQL = ""
                + "select kyogino, syubetuno from tbl_kyogi kyogi "
                + "left join tbl_syumoku_master syumoku "
                + "on kyogi.syumokuno = syumoku.syumokuno "
                + "where syumoku.syumokukubun = 8 "
                + "and taikaino = @taikaino "
                + "";
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 指定種目の試技の記録情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intKyougiNo">競技No</param>
        ///  <param name="intSubNo">サブNo</param>
        /// <param name="intKyougishaNo">競技者No</param>
        /// <returns>指定種目の試技の記録情報</returns>
        public DataSet GetKonseiLjSigi_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamKyougishaNo)
        {
            // Returns one competitor's attempts in one sub of one event, found by competitor
            // number rather than by heat and lane. The competitor's lane at round number 6 leads
            // to the result and then to its attempts, in sigino order. Nulls become 0, 0.000 and
            // ''. A lane with no attempts gives one placeholder row with sigino 0, and no lane row
            // gives an empty table.
            DataSet ds = new DataSet();
            string strSQL;

            // sigi_wind is the attempt's extend1, the same source GetLJ_maga uses for that column.
            strSQL = "select "
                + "case when sigi.sigino is null "
                + "then 0 "
                + "else sigi.sigino "
                + "end as sigino, "
                + "case when sigi.kiroku is null "
                + "then 0.000 "
                + "else sigi.kiroku "
                + "end as kiroku, "
                + "case when sigi.extend1 is null "
                + "then '' "
                + "else sigi.extend1 "
                + "end as sigi_wind "
                + "from tbl_lane lane "
                + "left join tbl_result result on "
                + "lane.taikaino = result.taikaino "
                + "and lane.kyogino = result.kyogino "
                + "and lane.subno = result.subno "
                + "and lane.roundno = result.roundno "
                + "and lane.kumino = result.kumino "
                + "and lane.lane = result.lane "
                + "left join tbl_result_sigi sigi on "
                + "result.taikaino = sigi.taikaino "
                + "and result.kyogino = sigi.kyogino "
                + "and result.subno = sigi.subno "
                + "and result.roundno = sigi.roundno "
                + "and result.kumino = sigi.kumino "
                + "and result.lane = sigi.lane "
                + "where "
                + "lane.taikaino = @taikaino "
                + "and lane.kyogino = @kyogino "
                + "and lane.subno = @subno "
                + "and lane.roundno = 6 " /*6=本測*/
                + "and lane.kyogisyano = @kyogisyano "
                + "order by sigi.sigino "
           + "";
            SqlParameter[] p = new SqlParameter[4];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("kyogisyano", intParamKyougishaNo);


            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 大会開催日情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会開催日情報</returns>
        public DataSet GetKonseiDate_maga(int intParamTaikaiNo, int intParamKyougiNo)
        {
            // Returns the earliest and latest hiduke over all rounds of one event. An aggregate
            // without GROUP BY always returns exactly one row, so when the event has no rounds or
            // does not exist, kaisi and syuryo are both null rather than the table being empty.
            DataSet ds = new DataSet();
            string strSQL;

            // Rounds are joined on meet and event only, so rounds of every sub of the event take
            // part in MIN and MAX.
            strSQL = ""
                + "select "
                + "min(hiduke) as kaisi, "
                + "max(hiduke) as syuryo "
                + "from "
                + "tbl_kyogi kyogi "
                + "left join tbl_round round "
                + "on kyogi.taikaino = round.taikaino "
                + "and kyogi.kyogino = round.kyogino "
                + "where "
                + "kyogi.taikaino = @taikaino "
                + "and kyogi.kyogino = @kyogino"
                + "";
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 大会開催日情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>大会開催日情報</returns>
        public DataSet GetKonseiStarttime_maga(int intParamTaikaiNo, int intParamKyougiNo)
        {
            // Lists every round of one event with its subno, hiduke and kaisi, earliest date and
            // start first. An event with no rounds yields one row of nulls through the LEFT JOIN,
            // and an unknown event yields none.
            DataSet ds = new DataSet();
            string strSQL;

            // Rounds of all subs are mixed in a single date-and-time order. Two rounds with equal
            // hiduke and kaisi have no further sort key.
            strSQL = ""
                + "select round.subno, round.hiduke, round.kaisi from "
                + "tbl_kyogi kyogi "
                + "left join tbl_round "
                + "round on kyogi.taikaino = round.taikaino "
                + "and kyogi.kyogino = round.kyogino "
                + "where "
                + "kyogi.taikaino = @taikaino "
                + "and kyogi.kyogino = @kyogino "
                + "order by "
                + "hiduke, kaisi"
                + "";
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 競技、ラウンドを指定して表彰対象情報を取得(タイムレース競技)
        /// </summary>
        /// <param name="intParamTaikaiNo">大会No</param>
        /// <param name="intParamKyougiNo">競技No</param>
        /// <param name="intParamRoundNo">ラウンドNo</param>
        /// <returns>表彰情報</returns>
        public DataSet GetTimelaceShuukeiInf(int intParamTaikaiNo, int intParamKyougiNo, int intParamRoundNo)
        {
            // Builds one ranking across all heats of a round for an event listed in TBL_TIMERACE.
            // Each TIMERACE row names a competitor (SENSYUNO), a heat (KUMI) and a lane, and is
            // joined to the sub-0 result and lane of the requested round and to the competitor,
            // entry, event and meet tables. Column names follow GetCommonData_maga's layout, plus
            // IS_TIMERACE_TOTAL, a constant 1 on every row.
            DataSet ds = new DataSet();
            // int.MaxValue is written into the SQL text twice. The inner query turns a rank of 0
            // into 2147483647 so that rank-0 rows sort after every real rank, and the outer CASE
            // turns that value back into 0 for output. Example: ranks 3, 0 and 1 sort as 1, 3,
            // 2147483647 and are returned as 1, 3, 0.
            string strSQL;

            // B.SUBNO = 0, B.ROUNDNO = @ROUNDNO and B.SYUKKETU IN (1, 2) test the LEFT-joined
            // lane, so TIMERACE rows without a matching lane in that round are dropped. The
            // OPENFLG test keeps competitors with no entry row (null) or with OPENFLG 0 or 1.
            // Event, master, class and meet columns are reached through the entry row C, so they
            // are filled only when C exists.
            strSQL = ""
                + "SELECT       KEKKA.競技会名"
                + "     , KEKKA.競技会コード"
                + "     , KEKKA.競技会名英字     AS 'Name of Competition'"
                + "     , KEKKA.競技場"
                + "     , KEKKA.競技場コード"
                + "     , KEKKA.Venue"
                + "     , KEKKA.開催都道府県"
                + "     , KEKKA.開催年"
                + "     , KEKKA.TAIKAI_KAISI"
                + "     , KEKKA.TAIKAI_SYURYO"
                + "     , KEKKA.競技実施月日   "
                + "     , KEKKA.競技開始時間    "
                + "     , KEKKA.競技名    "
                + "     , KEKKA.Event"
                + "     , KEKKA.クラス    "
                + "     , KEKKA.KYOGI_SEIBETU    "
                + "     , KEKKA.性別    "
                + "     , KEKKA.種目    "
                + "     , KEKKA.混成種目"
                + "     , KEKKA.Discipline"
                + "     , KEKKA.選手区分"
                + "     , CASE WHEN KEKKA.順位 = " + int.MaxValue.ToString()
                + "            THEN 0"
                + "            ELSE KEKKA.順位"
                + "            END                                        AS 順位"
                + "     , KEKKA.競技者No    "
                + "     , KEKKA.選手名                                     AS '選手名／チーム名'"
                + "     , KEKKA.選抜・混成チーム    "
                + "     , KEKKA.フリガナ    "
                + "     , KEKKA.氏名アルファベット"
                + "     , KEKKA.JAAFID"
                + "     , KEKKA.団体ID"
                + "     , KEKKA.登録都道府県    "
                + "     , KEKKA.KIROKU"
                + "     , KEKKA.SYUMOKUKUBUN    "
                + "     , KEKKA.KO_SYUMOKUKUBUN"
                + "     , KEKKA.kirokukubun"
                + "     , KEKKA.KEISOKUHOUHOU"
                + "     , KEKKA.新記録"
                + "     , KEKKA.備考"
                + "     , KEKKA.国籍"
                + "     , KEKKA.TAIKAINO"
                + "     , KEKKA.KYOGINO"
                + "     , KEKKA.SUBNO"
                + "     , KEKKA.ROUNDNO"
                + "     , KEKKA.KUMINO"
                + "     , KEKKA.LANE"
                + "     , KEKKA.SYUKKETU"
                + "     , KEKKA.KUMISUU    "
                + "     , KEKKA.GATTAIFLG    "
                + "     , KEKKA.SYUBETUNO    "
                + "     , KEKKA.OPENFLG"
                + "     , 1 AS IS_TIMERACE_TOTAL "
                + " FROM ("
                + "     SELECT       "
                + "           TK.TAIKAIMEI                                     AS 競技会名       "
                + "         , TK.KYOGIKAICODE                                  AS 競技会コード       "
                + "         , TKE.TAIKAIMEI_E                                  AS '競技会名英字'       "
                + "         , TK.KYOGIJOUMEI                                   AS 競技場       "
                + "         , TK.KYOGIJOCODE                                   AS 競技場コード       "
                + "         , TKE.EXTEND7                                      AS Venue       "
                + "         , ''                                               AS 開催都道府県       "
                + "         , LEFT(TK.KAISI,4)                                 AS 開催年       "
                + "         , TK.KAISI                                         AS TAIKAI_KAISI       "
                + "         , TK.SYURYO                                        AS TAIKAI_SYURYO       "
                + "         , LEFT(RIGHT(RD.hiduke, 4), 2) "
                + "         + '/' + RIGHT(RD.hiduke, 2)  AS 競技実施月日        "
                + "         , LEFT(KM.KAISI, 2) + ':' + RIGHT(KM.KAISI, 2)     AS 競技開始時間        "
                + "         , K.KYOGIMEI                                       AS 競技名        "
                + "         , KGE.KYOGIMEI_E                                   AS Event       "
                + "         , SB.SYUBETUMEI                                    AS クラス        "
                + "         , K.SEIBETUNO                                      AS KYOGI_SEIBETU        "
                + "         , CASE WHEN D.SEIBETU = 1"
                + "             THEN '男'"
                + "             WHEN D.SEIBETU = 2"
                + "             THEN '女'"
                + "             ELSE ''"
                + "            END                                           AS 性別        "
                + "         , SM.SYUMOKUMEI                                    AS 種目        "
                + "         , SM.SYUMOKUMEI                                    AS 混成種目        "
                + "         , SME.SYUMOKUMEI_E                                 AS Discipline       "
                + "         , ''                                               AS 選手区分       "
                + "         , CASE WHEN A.JYUNI = 0"
                + "              THEN " + int.MaxValue.ToString()
                + "               ELSE A.JYUNI"
                + "               END                                         AS 順位       "
                + "         , D.KYOGISYANO                                     AS 競技者No        "
                + "         , D.KYOGISYAMEI                                    AS 選手名          "
                + "         , ''                                               AS 選抜・混成チーム        "
                + "         , D.KYOGISYAKANA                                   AS フリガナ        "
                + "         , F.KYOGISYAMEI_E                                  AS 氏名アルファベット       "
                + "         , D.RIKUREN                                        AS JAAFID       "
                + "         , E.SYOZOKUNO                                      AS 団体ID       "
                + "         , D.KOJINSYOZOKUTIMEI                              AS 登録都道府県         "
                + "         , RS.KIROKU                                        AS KIROKU       "
                + "         , SM.SYUMOKUKUBUN                                  AS SYUMOKUKUBUN        "
                + "         , SM.SYUMOKUKUBUN                                  AS KO_SYUMOKUKUBUN       "
                + "         , SM.KIROKUKUBUN                                   AS kirokukubun        "
                + "         , CASE WHEN SM.KIROKUKUBUN IN (1, 2, 5)" 
                + "                THEN RS.EXTEND2"
                + "                ELSE ''"
                + "                END                                         AS KEISOKUHOUHOU         "
                + "         , ''                                               AS 新記録        "
                + "         , RS.RCOMMENT                                      AS 備考       "
                + "         , F.COUNTRY                                        AS 国籍       "
                + "         , A.TAIKAINO                                       AS TAIKAINO       "
                + "         , A.KYOGINO                                        AS KYOGINO       "
                + "         , B.SUBNO                                          AS SUBNO       "
                + "         , B.ROUNDNO                                        AS ROUNDNO        "
                + "         , B.KUMINO                                         AS KUMINO         "
                + "         , B.LANE                                           AS LANE       "
                + "         , B.SYUKKETU                                       AS SYUKKETU         "
                + "         , RD.KUMISUU                                       AS KUMISUU        "
                + "         , K.GATTAIFLG                                      AS GATTAIFLG        "
                + "         , K.SYUBETUNO                                      AS SYUBETUNO        "
                + "         , C.OPENFLG                                        AS OPENFLG   "
                + "    FROM TBL_TIMERACE AS A    "
                + "    LEFT OUTER JOIN TBL_RESULT RS ON       "
                + "       A.TAIKAINO = RS.TAIKAINO   "
                + "   AND A.KYOGINO = RS.KYOGINO   "
                + "   AND A.KUMI = RS.KUMINO   "
                + "   AND A.LANE = RS.LANE    "
                + "   AND RS.SUBNO = 0   "
                + "   AND RS.ROUNDNO = @ROUNDNO   "
                + "   LEFT JOIN TBL_LANE AS B ON       "
                + "      A.TAIKAINO = B.TAIKAINO   "
                + "   AND A.KYOGINO = B.KYOGINO    "
                + "   AND A.SENSYUNO = B.KYOGISYANO   "
                + "   AND A.KUMI = B.KUMINO   "
                + "   AND A.LANE = B.LANE    "
                + "   LEFT JOIN TBL_KUMI AS KM ON       "
                + "      B.TAIKAINO = KM.TAIKAINO   "
                + "   AND B.KYOGINO = KM.KYOGINO    "
                + "   AND B.SUBNO = KM.SUBNO   "
                + "   AND B.ROUNDNO = KM.ROUNDNO   "
                + "   AND B.KUMINO = KM.KUMINO    "
                + "   LEFT OUTER JOIN TBL_ROUND RD ON       "
                + "      B.TAIKAINO = RD.TAIKAINO   "
                + "   AND B.KYOGINO = RD.KYOGINO   "
                + "   AND B.SUBNO = RD.SUBNO   "
                + "   AND B.ROUNDNO = RD.ROUNDNO    "
                + "   LEFT JOIN TBL_SANKAKYOGI AS C ON      "
                + "     A.TAIKAINO = C.TAIKAINO    "
                + "   AND B.KYOGINO = C.KYOGINO    "
                + "   AND A.SENSYUNO = C.KYOGISYANO   "
                + "   LEFT JOIN TBL_KYOGISYA AS D ON       "
                + "      A.TAIKAINO = D.TAIKAINO   "
                + "   AND A.SENSYUNO = D.KYOGISYANO   "
                + "   LEFT JOIN TBL_SYOZOKU AS E ON       "
                + "      A.TAIKAINO = E.TAIKAINO   "
                + "   AND D.SYOZOKUNO1 = E.SYOZOKUNO   "
                + "   LEFT OUTER JOIN TBL_KYOGISYA_EXTE F ON      "
                + "     A.TAIKAINO = F.TAIKAINO   "
                + "   AND D.KYOGISYANO = F.KYOGISYANO   "
                + "   LEFT OUTER JOIN TBL_KYOGI K ON      "
                + "     C.TAIKAINO = K.TAIKAINO   "
                + "   AND C.KYOGINO = K.KYOGINO   "
                + "   LEFT OUTER JOIN TBL_KYOGI_EXTE KGE ON      "
                + "     K.TAIKAINO = KGE.TAIKAINO   "
                + "   AND K.KYOGINO = KGE.KYOGINO   "
                + "   LEFT OUTER JOIN TBL_SYUMOKU_MASTER SM ON       "
                + "      K.SYUMOKUNO = SM.SYUMOKUNO"
                + "   LEFT OUTER JOIN TBL_SYUMOKU_MASTER_EXTE SME ON      "
                + "     K.SYUMOKUNO = SME.SYUMOKUNO "
                + "LEFT OUTER JOIN TBL_SYUBETU SB ON      "
                + "     K.SYUBETUNO = SB.SYUBETUNO   "
                + "   LEFT OUTER JOIN TBL_TAIKAI TK ON        "
                + "     K.TAIKAINO = TK.TAIKAINO   "
                + "   LEFT OUTER JOIN TBL_TAIKAI_EXTE TKE ON     "
                + "    K.TAIKAINO = TKE.TAIKAINO   "
                + "   WHERE       "
                + "     A.TAIKAINO = @TAIKAINO   "
                + "   AND A.KYOGINO = @KYOGINO   "
                + "   AND B.SUBNO = 0    "
                + "   AND B.ROUNDNO = @ROUNDNO    "
                + "   AND B.SYUKKETU IN (1, 2)   "
                + "   AND (C.OPENFLG IS NULL OR C.OPENFLG IN (0, 1))"
                + " ) KEKKA "
                + " ORDER BY "
                + "     KEKKA.SYUKKETU ASC"
                + "   , KEKKA.OPENFLG ASC"
                + "   , KEKKA.順位 ASC"
                + "   , KEKKA.KIROKU ASC"
                + "   , KEKKA.KUMINO ASC"
                + "   , KEKKA.LANE ASC "
            ;
            // Final order is SYUKKETU, then OPENFLG with nulls first, then the inner 順位, then
            // KIROKU, heat and lane. Example: two rows with SYUKKETU 1 and OPENFLG 0 and ranks 0
            // and 3 sort by 2147483647 and 3, so the rank-3 row comes first and the other is
            // printed with 0. @ROUNDNO is used twice and takes the single bound value both times.
            SqlParameter[] p = new SqlParameter[3];
            p[0] = new SqlParameter("TAIKAINO", intParamTaikaiNo);
            p[1] = new SqlParameter("KYOGINO", intParamKyougiNo);
            p[2] = new SqlParameter("ROUNDNO", intParamRoundNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 種別大会の対抗戦一覧情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intCyosetuNo">調整No</param>
        /// <returns>対抗戦一覧情報</returns>
        public DataSet GetTaikousenList_maga(int intParamTaikaiNo)
        {
            // Returns the meet's header fields once per TBL_TAIKOU row, together with taikosenno,
            // syukeimei, houhou and sentaku. A meet with no TBL_TAIKOU rows still yields one row
            // with those four columns null, and an unknown meet yields none. There is no ORDER BY.
            DataSet ds = new DataSet();
            string strSQL;

            strSQL = ""
                + "select taikai.taikaimei as 競技会名, "
                + "taikai.kyogikaicode as 競技会コード, "
                + "taikai.kyogijoumei as 競技場, "
                + "taikai.kyogijocode as 競技場コード, "
                + "left(taikai.kaisi,4) as 開催年, "
                + "taikai.kaisi as 開始日, "
                + "taikai.syuryo as 終了日, "
                + "taikou.taikosenno,"
                + "taikou.syukeimei,"
                + "taikou.houhou,"
                + "taikou.sentaku "
                + "from tbl_taikai as taikai "
                + "left join tbl_taikou as taikou "
                + "on taikou.taikaino = taikai.taikaino "
                + "where taikai.taikaino = @taikaino "
                + "";
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 種別大会の所属対抗戦結果情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>種別大会の所属対抗戦結果情報</returns>
        public DataSet GetTaikosenKekkaBySyozoku(int intParamTaikaiNo, int intParamTaikousenNo)
        {
            // Results of one team contest keyed by affiliation. Each TBL_TAIKOU_KEKKA row's
            // SYOZOKU is matched to TBL_SYOZOKU.SYOZOKUNO within the meet, and the affiliation's
            // area name is added. Rows sort by rank, then points ascending, then affiliation
            // number. A contest with no result rows returns one row with null result columns.
            DataSet ds = new DataSet();
            string strSQL;

            // A result row whose SYOZOKU matches no affiliation keeps its rank and points but has
            // null affiliation columns. A null rank sorts first.
            strSQL = ""
                + "SELECT A.TAIKOSENNO,A.HOUHOU,C.SYOZOKUNO,C.SYOZOKUMEI,D.SYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN, B.BONUS,B.SANKA "
                + "FROM TBL_TAIKOU AS A "
                + "LEFT JOIN TBL_TAIKOU_KEKKA AS B ON A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO "
                + "LEFT JOIN TBL_SYOZOKU AS C ON A.TAIKAINO = C.TAIKAINO AND B.SYOZOKU = C.SYOZOKUNO "
                + "LEFT JOIN TBL_SYOZOKUTI AS D ON C.SYOZOKUTINO = D.SYOZOKUTINO "
                + "WHERE A.TAIKAINO = @TAIKAINO "
                + "AND A.TAIKOSENNO = @TAIKOSENNO "
                + "ORDER BY B.JYUNI,B.TOKUTEN,C.SYOZOKUNO "
                ;
            
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("taikosenno", intParamTaikousenNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 種別大会の所属地対抗戦結果情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>種別大会の所属地対抗戦結果情報</returns>
        public DataSet GetTaikosenKekkaBySyozokuti(int intParamTaikaiNo, int intParamTaikousenNo)
        {
            // Same contest results, keyed by affiliation area. SYOZOKU is matched to
            // TBL_SYOZOKUTI.SYOZOKUTINO, and ties after rank and points fall back to the area's
            // PRINTNO.
            DataSet ds = new DataSet();
            string strSQL;

            // TBL_SYOZOKUTI is joined without a meet key, so the same area rows serve every meet.
            // An unmatched SYOZOKU leaves the area name and PRINTNO null.
            strSQL = ""
                + "SELECT A.TAIKOSENNO,A.HOUHOU,C.SYOZOKUTINO,C.SYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN, B.BONUS,B.SANKA,C.PRINTNO " 
                + "FROM TBL_TAIKOU AS A " 
                + "LEFT JOIN TBL_TAIKOU_KEKKA AS B ON A.TAIKAINO = B.TAIKAINO AND A.TAIKOSENNO = B.TAIKOSENNO " 
                + "LEFT JOIN TBL_SYOZOKUTI AS C ON B.SYOZOKU = C.SYOZOKUTINO " 
                + "WHERE A.TAIKAINO = @TAIKAINO "
                + "AND A.TAIKOSENNO = @TAIKOSENNO "
                + "ORDER BY B.JYUNI,B.TOKUTEN,C.PRINTNO "
                ;
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("taikosenno", intParamTaikousenNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 種別大会の所属地対抗戦において個人所属地の結果情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>種別大会の所属地対抗戦結果情報</returns>
        public DataSet GetTaikosenKekkaByKojinSyozokuti(int intParamTaikaiNo, int intParamTaikousenNo)
        {
            // Here SYOZOKU holds a name. It is matched against the distinct KOJINSYOZOKUTIMEI
            // values of the meet's competitors, and against TBL_SYOZOKUTI.SYOZOKUTIMEI for
            // PRINTNO. A name no competitor uses leaves KOJINSYOZOKUTIMEI null while the result
            // row stays.
            DataSet ds = new DataSet();
            string strSQL;

            // The GROUP BY in the derived table makes each name appear once, so that join cannot
            // repeat a result row. @TAIKAINO appears twice in the text, and both uses take the one
            // bound value.
            strSQL = ""
                + "SELECT A.TAIKOSENNO,A.HOUHOU,KOJINSYOZOKU.KOJINSYOZOKUTIMEI,B.SYUKEINO,B.JYUNI,B.TOKUTEN, B.BONUS,B.SANKA,D.PRINTNO "
                + "FROM TBL_TAIKOU AS A "
                + "LEFT JOIN TBL_TAIKOU_KEKKA AS B "
                + "ON A.TAIKAINO = B.TAIKAINO "
                + "AND A.TAIKOSENNO = B.TAIKOSENNO "
                + "LEFT JOIN "
                + "(SELECT C.KOJINSYOZOKUTIMEI FROM TBL_KYOGISYA AS C WHERE C.TAIKAINO = @TAIKAINO GROUP BY C.KOJINSYOZOKUTIMEI) AS KOJINSYOZOKU "
                + "ON B.SYOZOKU = KOJINSYOZOKU.KOJINSYOZOKUTIMEI "
                + "LEFT JOIN TBL_SYOZOKUTI AS D ON D.SYOZOKUTIMEI = B.SYOZOKU "
                + "WHERE A.TAIKAINO = @TAIKAINO "
                + "AND A.TAIKOSENNO = @TAIKOSENNO "
                + "ORDER BY B.JYUNI,B.TOKUTEN,D.PRINTNO "
                ;
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("taikosenno", intParamTaikousenNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 種別大会の男女の区別を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <param name="intKyougiNo">競技No</param>
        /// <returns>種別大会の男女の区別(判別不能の場合は0)</returns>
        public DataSet GetTaikosenKyogiSeibetu(int intParamTaikaiNo, int intParamTaikousenNo)
        {
            // Returns the seibetuno of each event registered to the contest in TBL_TAIKOU_KYOGI,
            // one row per registration and in no fixed order. The method itself does not reduce
            // the rows to a single value, and a registration whose event row is missing
            // contributes a null.
            DataSet ds = new DataSet();
            string strSQL;

            strSQL = ""
                + "select seibetuno from tbl_taikou_kyogi as taikou "
                + "left join tbl_kyogi as kyg "
                + "on kyg.taikaino = taikou.taikaino "
                + "and kyg.kyogino = taikou.kyogino "
                + "where taikou.taikaino = @taikaino "
                + "and taikou.taikosenno = @taikosenno"
                + "";
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("taikosenno", intParamTaikousenNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// ロード競技記録証用の試技情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>---</returns>
        public DataSet GetRoad_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo, int intParamLane)
        {
            // Returns the lane's attempt rows with bib and affiliation, exposing sigino as
            // kanmoncd and extend2 as jyuni. Rows are ordered by the id of the TBL_LAP row that
            // belongs to the event's SYUMOKUNO and whose lapno equals the attempt's sigino.
            DataSet ds = new DataSet();
            string strSQL;

            // The lane keys in ORDER BY are all fixed by the WHERE clause, so lap.id alone decides
            // the order. Attempts without a matching TBL_LAP row have a null id and sort first,
            // and several TBL_LAP rows with the same syumokuno and lapno would repeat the attempt.
            // A lane without attempts returns one row with null attempt columns.
            strSQL = " "
                + "SELECT       "
                + "   kyogisya.number1 + cast(kyogisya.number2 as varchar) AS ナンバー  "
                + " , syozoku.syozokuno                                    AS 団体ID"
                + " , syozoku.syozokumei                                   AS 所属"
                + " , kyogisya.gakunen                                     AS 学年"
                + " , kyogisya.seinen                                      AS seinen "
                + " , kyogisya.gappi                                       AS gappi  "
                + " , sigi.sigino                                          AS kanmoncd"
                + " , sigi.kiroku                                          AS kiroku "
                + " , sigi.extend2                                         AS jyuni  "
                + "FROM tbl_lane lane "
                + "LEFT JOIN tbl_result result on        "
                + "     lane.taikaino = result.taikaino    "
                + "and lane.kyogino = result.kyogino    "
                + "and lane.subno = result.subno    "
                + "and lane.roundno = result.roundno    "
                + "and lane.kumino = result.kumino    "
                + "and lane.lane = result.lane "
                + "LEFT JOIN tbl_round round on        "
                + "     lane.taikaino = round.taikaino    "
                + "and lane.kyogino = round.kyogino    "
                + "and lane.subno = round.subno    "
                + "and lane.roundno = round.roundno "
                + "LEFT JOIN tbl_kumi kumi on        "
                + "     lane.taikaino = kumi.taikaino    "
                + "and lane.kyogino = kumi.kyogino    "
                + "and lane.subno = kumi.subno    "
                + "and lane.roundno = kumi.roundno    "
                + "and lane.kumino = kumi.kumino "
                + "LEFT JOIN tbl_kyogisya kyogisya on    "
                + "     lane.taikaino = kyogisya.taikaino    "
                + "and lane.kyogisyano = kyogisya.kyogisyano "
                + "LEFT JOIN tbl_kyogi kyogi on      "
                + "     lane.taikaino = kyogi.taikaino    "
                + "and lane.kyogino = kyogi.kyogino "
                + "LEFT JOIN tbl_syozoku syozoku on  "
                + "     lane.taikaino = syozoku.taikaino    "
                + "and kyogisya.syozokuno1 = syozoku.syozokuno "
                + "LEFT JOIN tbl_syumoku_master syumoku_master on "
                + "     kyogi.syumokuno = syumoku_master.syumokuno "
                + "LEFT JOIN tbl_result_sigi sigi on     "
                + "     result.taikaino = sigi.taikaino    "
                + "and result.kyogino = sigi.kyogino    "
                + "and result.subno = sigi.subno    "
                + "and result.roundno = sigi.roundno    "
                + "and result.kumino = sigi.kumino    "
                + "and result.lane = sigi.lane "
                + "LEFT JOIN tbl_lap lap on "
                + "     lap.syumokuno = kyogi.syumokuno    "
                + "and lap.lapno = sigi.sigino "
                + "WHERE        "
                + "    lane.taikaino = @taikaino    "
                + "and lane.kyogino = @kyogino    "
                + "and lane.subno = @subno    "
                + "and lane.roundno = @roundno    "
                + "and lane.kumino = @kumino    "
                + "and lane.lane = @lane  "
                + "ORDER BY      "
                + "    lane.taikaino    "
                + "  , lane.kyogino    "
                + "  , lane.subno    "
                + "  , lane.roundno    "
                + "  , lane.kumino    "
                + "  , lane.lane  "
                + "  , lap.id "
                + "";
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumiNo);
            p[5] = new SqlParameter("lane", intParamLane);


            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// リレー競技記録証用の試技情報を取得
        /// </summary>
        /// <param name="intKyougikaiNo">大会No</param>
        /// <returns>---</returns>
        public DataSet GetEkiden_maga(int intParamTaikaiNo, int intParamKyougiNo, int intParamSubNo, int intParamRoundNo, int intParamKumiNo, int intParamLane)
        {
            // Returns a relay lane's legs. Each TBL_ORDER row of the lane is one runner, whose
            // competitor K and affiliation S fill the runner columns, while チーム所属 comes from the
            // lane's own competitor KT and its affiliation ST.
            DataSet ds = new DataSet();
            string strSQL;

            // Each order row pulls the two attempt rows numbered soujun*2-1 and soujun*2, so
            // soujun 1 gives sigino 1 and 2, and soujun 3 gives 5 and 6. Sorting by sigino keeps
            // each leg's two rows together in leg order. 区間名 is '第' + soujun + '区', for example
            // 第3区. A runner with no matching attempts gives one row with a null sigino, which
            // sorts first.
            strSQL = " "
                + "SELECT        "
                + " RS.SIGINO AS sigino "
                + " , ''                                          AS アルファベット "
                + " , ST.SYOZOKUMEI                               AS チーム所属 "
                + " , ''                                          AS チーム学年 "
                + " , ''                                          AS チーム生年月日 "
                + " , ''                                          AS 地区代表 "
                + " ,  '第' + CAST(O.SOUJUN AS VARCHAR) + '区'    AS 区間名 "
                + " , ''                                          AS 距離 "
                + " , K.KYOGISYANO                                AS 競技者No "
                + " , K.NUMBER1 + CAST(K.NUMBER2 AS VARCHAR)      AS ナンバー "
                + " , K.KYOGISYAMEI                               AS 選手 "
                + " , K.KYOGISYAKANA                              AS フリガナ "
                + " , CASE WHEN K.SEIBETU = 1 THEN '男子'"
                + "        When K.SEIBETU = 2 then '女子'"
                + "        ELSE ''"
                + "        END                                    AS 性別  "
                + " , S.SYOZOKUNO                                 AS 団体ID "
                + " , S.SYOZOKUMEI                                AS 所属 "
                + " , K.KOJINSYOZOKUTIMEI                         AS 個人所属地名 "
                + " , K.GAKUNEN                                   AS 学年 "
                + " , K.SEINEN                                    AS seinen "
                + " , K.GAPPI                                     AS gappi "
                + " , RS.KIROKU "
                + " , RS.EXTEND3                                  AS 区間順位 "
                + " , RS.EXTEND1                                  AS 区間備考 "
                + " , RS.EXTEND4                                  AS 通過順位 "
                + " , ''                                          AS 通過備考 "
                + " FROM TBL_LANE AS L"
                + " LEFT JOIN TBL_ORDER AS O ON       "
                + "     L.TAIKAINO = O.TAIKAINO   "
                + " AND L.KYOGINO = O.KYOGINO    "
                + " AND L.SUBNO = O.SUBNO    "
                + " AND L.ROUNDNO = O.ROUNDNO    "
                + " AND L.KUMINO = O.KUMINO    "
                + " AND L.LANE = O.LANE "
                + " LEFT JOIN TBL_KUMI AS KM ON    "
                + "     KM.TAIKAINO = L.TAIKAINO"
                + " AND KM.KYOGINO = L.KYOGINO"
                + " AND KM.SUBNO = L.SUBNO"
                + " AND KM.ROUNDNO = L.ROUNDNO"
                + " AND KM.KUMINO = L.KUMINO "
                + " LEFT JOIN TBL_KYOGISYA AS K ON "
                + "     K.TAIKAINO = O.TAIKAINO"
                + " AND K.KYOGISYANO = O.KYOGISYANO "
                + " LEFT JOIN TBL_KYOGISYA AS KT ON"
                + "     KT.TAIKAINO = L.TAIKAINO"
                + " AND KT.KYOGISYANO = L.KYOGISYANO "
                + " LEFT JOIN TBL_SANKAKYOGI AS SK ON "
                + "     SK.TAIKAINO = O.TAIKAINO"
                + " AND SK.KYOGINO = O.KYOGINO"
                + " AND SK.KYOGISYANO = O.KYOGISYANO "
                + " LEFT JOIN TBL_SANKAKYOGI AS SKT ON "
                + "     SKT.TAIKAINO = L.TAIKAINO"
                + " AND SKT.KYOGINO = L.KYOGINO"
                + " AND SKT.KYOGISYANO = L.KYOGISYANO "
                + " LEFT JOIN TBL_SYOZOKU AS S ON "
                + "     S.TAIKAINO = K.TAIKAINO "
                + " AND S.SYOZOKUNO = K.SYOZOKUNO1 "
                + " LEFT JOIN TBL_SYOZOKU AS ST ON "
                + "     ST.TAIKAINO = KT.TAIKAINO "
                + " AND ST.SYOZOKUNO = KT.SYOZOKUNO1 "
                + " LEFT JOIN TBL_SYOZOKUTI AS STI ON "
                + "     STI.SYOZOKUTINO = S.SYOZOKUTINO "
                + " LEFT JOIN TBL_SYOZOKUTI AS STIT ON "
                + "     STIT.SYOZOKUTINO = ST.SYOZOKUTINO"
                + " LEFT JOIN TBL_RESULT_SIGI AS RS ON "
                + "     RS.TAIKAINO = L.TAIKAINO"
                + " AND RS.KYOGINO = L.KYOGINO"
                + " AND RS.SUBNO = L.SUBNO"
                + " AND RS.ROUNDNO = L.ROUNDNO "
                + " AND RS.KUMINO = L.KUMINO"
                + " AND RS.LANE = L.LANE"
                + " AND RS.SIGINO IN (O.SOUJUN * 2 - 1, O.SOUJUN * 2)"
                + " WHERE        "
                + "     L.TAIKAINO = @TAIKAINO   "
                + " AND L.KYOGINO = @KYOGINO    "
                + " AND L.SUBNO = @SUBNO    "
                + " AND L.ROUNDNO = @ROUNDNO    "
                + " AND L.KUMINO = @KUMINO    "
                + " AND L.LANE = @LANE  "
                + " ORDER BY sigino"
                + "";
            // Six keys pin the query to one lane, and the rows come from that lane's order
            // entries.
            SqlParameter[] p = new SqlParameter[6];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);
            p[2] = new SqlParameter("subno", intParamSubNo);
            p[3] = new SqlParameter("roundno", intParamRoundNo);
            p[4] = new SqlParameter("kumino", intParamKumiNo);
            p[5] = new SqlParameter("lane", intParamLane);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// ラップ名をゲットせよ(LeftJoin使用)
        /// </summary>
        /// <param name="intParamTaikaiNo">大会Ｎｏ</param>
        /// <param name="intParamKyougiNo">競技Ｎｏ</param>
        /// <returns>ラップ名称</returns>
        public DataSet GetLapmei(int intParamTaikaiNo, int intParamKyougiNo)
        {
            // Returns the lap names for the event's SYUMOKUNO in TBL_LAP id order. TBL_LAP links
            // the event's master number to lap numbers, and TBL_LAP_MASTER supplies the names. An
            // event with no laps still gives one row with a null lapmei because both joins are
            // LEFT, and an unknown event gives none.
            DataSet ds = new DataSet();
            string strSQL;

            strSQL = "select lap_master.lapmei as lapmei from tbl_kyogi kyogi left join tbl_lap lap on lap.syumokuno = kyogi.syumokuno left join tbl_lap_master lap_master on lap_master.lapno = lap.lapno where kyogi.taikaino = @taikaino and kyogi.kyogino = @kyogino order by lap.id";
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("kyogino", intParamKyougiNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 種目ごとのラップ情報を取得する
        /// </summary>
        /// <param name="intParamLapFlg">ラップフラグ(前半後半）</param>
        /// <returns>ラップ情報</returns>
        public DataSet GetLapmei(int intParamLapFlg)
        {
            // Overload that does not look at events. It lists lap master rows whose kubunflg
            // equals the argument, in printno order, with lapno beside lapmei.
            DataSet ds = new DataSet();
            string strSQL;

            strSQL = "select lm.lapno, lm.lapmei as lapmei from tbl_lap_master lm where lm.kubunflg = @kubunflg order by lm.printno";
            SqlParameter[] p = new SqlParameter[1];
            p[0] = new SqlParameter("kubunflg", intParamLapFlg);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

        /// <summary>
        /// 該当する種目区分の競技数を返す
        /// </summary>
        /// <param name="intParamTaikaiNo">大会Ｎｏ</param>
        /// <param name="intParamShumokuKB">種目区分</param>
        /// <returns>競技数</returns>
        public int GetKanmonsu(int intParamTaikaiNo, int intParamShumokuKB)
        {
            // Counts the meet's events whose master class equals intParamShumokuKB. The WHERE test
            // on sm.syumokukubun drops events without a master row.
            DataSet ds = new DataSet();
            DataRow dr;
            string strSQL;

            // COUNT(ky.syumokuno) skips events whose syumokuno is null. Grouping on the two fixed
            // keys yields at most one row.
            strSQL = "select count(ky.syumokuno) as kanmonsu from tbl_kyogi as ky left join tbl_syumoku_master as sm on ky.syumokuno = sm.syumokuno where ky.taikaino = @taikaino and sm.syumokukubun = @syumokukubun group by ky.taikaino, sm.syumokukubun";
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            p[1] = new SqlParameter("syumokukubun", intParamShumokuKB);

            ds = SelectRows(this.ConnectionString, strSQL, p);

            // If no event of that class exists, the GROUP BY returns no row and 0 is returned.
            // The cast to int relies on COUNT returning int.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            dr = ds.Tables[0].Rows[0];
            return (int)dr["kanmonsu"];
        }

        /// <summary>
        /// リレーチームのメンバー情報を取得する
        /// </summary>
        /// <param name="intParamTaikaiNo">大会Ｎｏ</param>
        /// <param name="intParamKyougishaNo">競技者Ｎｏ</param>
        /// <returns>メンバー情報</returns>
        public DataSet GetTeamMember_maga(int intParamTaikaiNo, int intParamKyougishaNo)
        {
            // Lists a relay team's members: the TBL_TEAM rows whose teamno equals the value passed
            // as intParamKyougishaNo, each joined to the member's competitor and affiliation rows.
            // tm.id is returned, but there is no ORDER BY, so rows may arrive in any order. 生年 and
            // 月日 are the raw seinen and gappi columns.
            DataSet ds = new DataSet();
            string strSQL;

            strSQL = "select tm.id, tm.kyogisyano as 競技者No, ks.number1 + CAST(ks.number2 AS VARCHAR) AS ナンバー, ks.kyogisyamei as 競技者名, ks.kyogisyakana as フリガナ, case when ks.seibetu = 1 then '男子' when ks.seibetu = 2 then '女子' else '' end as 性別, sz.syozokumei as 所属, ks.kojinsyozokutimei as 個人所属地名, ks.gakunen as 学年, ks.seinen as 生年, ks.gappi as 月日 from tbl_team as tm left join tbl_kyogisya as ks on ks.taikaino = tm.taikaino and ks.kyogisyano = tm.kyogisyano left join tbl_syozoku as sz on sz.taikaino = ks.taikaino and sz.syozokuno = ks.syozokuno1 where tm.taikaino = @taikaino and tm.teamno = @kyogisyano";
            SqlParameter[] p = new SqlParameter[2];
            p[0] = new SqlParameter("taikaino", intParamTaikaiNo);
            // The parameter named kyogisyano is compared with tm.teamno, so the value passed is a
            // team number, not a member's competitor number.
            p[1] = new SqlParameter("kyogisyano", intParamKyougishaNo);

            ds = SelectRows(this.ConnectionString, strSQL, p);
            return ds;
        }

    }
}
