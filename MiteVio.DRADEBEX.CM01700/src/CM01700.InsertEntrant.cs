/*
 * Registers one new competitor for the current event from the input dialog "CM01300" and returns
 * whether it was saved. It seeds the dialog's shared data, shows the dialog modally and, on OK,
 * reads the entered values back from the same shared data. Inside one transaction scope it inserts
 * the affiliation rows, the competitor, the event entries and, when PB/SB is in use, the best
 * records. It then copies the new competitor's details into the caller's ref parameter. Other
 * dialog results leave the database untouched and return false.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

using MiteVio.DRADEBEX.ClientUtilities;
using MiteVio.DRADEBEX.ClientUtilities.SharedDataSchema;
using MiteVio.DRADEBEX.CoreGadgets;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess;
using MiteVio.DRADEBEX.CoreGadgets.DataAccess.QueryEvaluators;
using MiteVio.DRADEBEX.CoreGadgets.PageBuilder;
using MiteVio.DRADEBEX.CoreGadgets.Utilities;


namespace MiteVio.DRADEBEX.CM01700
{
    /// <summary>参加状況入力（競技者毎）画面</summary>
    public partial class CM01700 : UserControl, IPage, IHostFunctionClient
    {
        #region その他変数、定数定義
        
        /// <summary>
        /// 競技者情報入力ダイアログを表示し、入力された競技者を登録する
        /// CM01700AndCM05000Dataを入力済み項目のリストとして使用できる。
        /// </summary>
        private bool InsertKyougishaInf(ref CM01700AndCM05000Data CM01700AndCM05000ParamKyougishaSelectInf)
        {
            // The method's result: it becomes true only after the OK path has committed, so a
            // cancel, a duplicate stop or an exception all return false.
            bool bDensumaiFlg = false;  //データを背番がセットるかのフラグ
            // Mode 3 is the default, sent when the caller passes null; mode 4 replaces it when the
            // caller supplies existing selection data.
            int tourokuMode = 3; //インサート処理のみを行う

            // The current cursor is saved here so the finally block can restore it whether the
            // method returns normally or throws.
            Cursor oldCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                // The dialog's shared data is the only channel to it: values are set here before
                // ShowDialog and read back from the same key after it closes.
                SharedData OpenSharedData = PrimaryGears.GetSharedData("CM01300");

                // Because the parameter is passed by ref, the new object created in the null
                // branch also replaces the caller's variable, which receives the saved
                // competitor's details at the end.
                if (CM01700AndCM05000ParamKyougishaSelectInf != null)
                {
                    tourokuMode = 4;     //競技者情報＋所属情報
                }
                else
                {
                    CM01700AndCM05000ParamKyougishaSelectInf = new CM01700AndCM05000Data();
                    // A new selection starts with KUMI and LANE at 0; only the fields set after
                    // the commit are filled in later.
                    CM01700AndCM05000ParamKyougishaSelectInf.KUMI = 0;
                    CM01700AndCM05000ParamKyougishaSelectInf.LANE = 0;
                }

                //必要な項目をセットします
                OpenSharedData.Volatilly.SetValue("MODE", tourokuMode);
                // The dialog starts with no affiliation (-1), an empty English affiliation name,
                // the event from m_Data and m_SeibetsuNo_DefMen as the sex.
                OpenSharedData.Volatilly.SetValue("SYOZOKUNO", -1);
                OpenSharedData.Volatilly.SetValue("SYOZOKUENG", string.Empty);
                OpenSharedData.Volatilly.SetValue("KYOGINO", m_Data.KYOGINO);
                OpenSharedData.Volatilly.SetValue("SEIBETUNO", m_SeibetsuNo_DefMen);

                List<object[]> lstEntryKyogi = new List<object[]>();
                // Both branches seed exactly one entry row for the current event; the PB/SB branch
                // uses the 18-column layout that the PB/SB update below indexes up to [17], the
                // other branch the 5-column layout.
                if (m_IsUsePBSB == true)
                {
                    //----------個人ベスト・シーズンベスト情報------------
                    int kirokuFlg = 0;
                    // The record flag is 2 for a track event and 0 otherwise; in the PB/SB row it
                    // is used for the application, PB and SB flags alike.
                    if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                    {
                        // トラック
                        kirokuFlg = 2;
                    }

                    // Every value is zero or empty except the event number, the flags and the OPEN
                    // flag, which is true in this layout and false in the 5-column one.
                    object[] kyogiData = new object[18]{// 競技者番号, 申込記録, エントリー記録, 申込記録フラグ, OPENフラグ, PB記録, PB記録フラグ, SB記録, SB記録フラグ,
                        // 拡張項目1(PB), 拡張項目2(PB), 拡張項目3(PB), 拡張項目4(PB), 拡張項目5(PB), 拡張項目6(PB), 拡張項目7(PB), 拡張項目8(PB), 拡張項目9(PB)
                        m_Data.KYOGINO, (decimal)0, (int)0, kirokuFlg, true, (decimal)0, kirokuFlg, (decimal)0, kirokuFlg, 
                        0, 0, 0, (decimal)0, (decimal)0, (decimal)0, string.Empty, string.Empty, string.Empty};
                    lstEntryKyogi.Add(kyogiData);
                }
                else
                {
                    int kirokuFlg = 0;
                    if (IsShhumokuKB_Track(m_Data.SYUMOKUKUBUN))
                    {
                        // トラック
                        kirokuFlg = 2;
                    }

                    object[] kyogiData = new object[5]{// 競技者番号, 申込記録, エントリー記録, 申込記録フラグ, OPENフラグ
                        m_Data.KYOGINO, (decimal)0, (int)0, kirokuFlg, false};
                    lstEntryKyogi.Add(kyogiData);
                }
                // The seeded list is stored under ENTRY_KYOGI, the same key that is read back
                // after OK to create the event entries.
                OpenSharedData.Volatilly.SetValue("ENTRY_KYOGI", lstEntryKyogi);

                // The dialog is shown modally, so the code below runs only after it closes.
                DialogResult DlgRes = PrimaryGears.ShowDialog("CM01300");

                switch (DlgRes)
                {
                    case DialogResult.OK:
                        {
                            int syozokuNo_Free = -1;    // フリー登録の所属番号
                            int syozokuNo_Row = -1;     // 行事者の所属番号

                            // Shared data is fetched again after the dialog closes, and all later
                            // reads come from this fresh instance.
                            OpenSharedData = PrimaryGears.GetSharedData("CM01300");

                            // Convert turns a missing (null) value into an empty string or 0, so
                            // absent keys do not throw here.
                            string number1 = Convert.ToString(OpenSharedData.Volatilly["NUMBER1"]);
                            int number2 = Convert.ToInt32(OpenSharedData.Volatilly["NUMBER2"]);
                            int syozokuNo_1 = Convert.ToInt32(OpenSharedData.Volatilly["SYOZOKUNO_1"]);
                            string kyougishaMei = Convert.ToString(OpenSharedData.Volatilly["KYOGISYAMEI"]);
                            //記録部門×競技者番号重複時はここで終了
                            if (!IsExecuteByDoubleKyougishaInfForInsert(number1, number2, kyougishaMei, syozokuNo_1, 0, -1))
                            {
                                // The dialog's shared values are cleared before the switch is
                                // left, and the method then returns false without any database
                                // writes.
                                OpenSharedData.Volatilly.Clear();
                                break;
                            }

                            // All inserts below belong to this scope. Commit is reached only after
                            // every step succeeds; an exception skips it and leaves through the
                            // using block and the finally.
                            using (TransactionScopeHolder scope = TransactionHelper.Scope)
                            {
                                //--------------- 所属登録処理 ---------------
                                List<object[]> syozokuInf = OpenSharedData.Volatilly["SHOZOKUINF"] as List<object[]>;
                                // Each SHOZOKUINF row adds one new affiliation. Its columns are
                                // [1] for SYOZOKUTINO, [2] to [5] for the names, [6] for the
                                // English name and [7] for the new-registration flag.
                                for (int kaisu = 0; kaisu < syozokuInf.Count; kaisu++)
                                {
                                    SQL_SEL0220Parameters SQL_SEL0220_Param = new SQL_SEL0220Parameters();
                                    SQL_SEL0220_Param.TAIKAINO = m_TaikaiNo;
                                    // The maximum is queried again on every pass rather than kept
                                    // in a local counter.
                                    SQL_SEL0220 SQL_SEL0220_Data = CompetitionManagement.ExecuteSQL_SEL0220(SQL_SEL0220_Param);

                                    // The new affiliation number is the returned MAX plus one; for
                                    // example, a MAX of 10 gives 11.
                                    int syozokuNo_New = SQL_SEL0220_Data[0].MAX + 1;

                                    // 新規登録フラグがOnの場合、所属Noを退避
                                    if (Convert.ToBoolean(syozokuInf[kaisu][7]))
                                    {
                                        // If several rows carry the flag, the number from the last
                                        // such row is kept.
                                        syozokuNo_Free = syozokuNo_New;
                                    }

                                    SQL_INS0202Parameters SQL_INS0202_Param = new SQL_INS0202Parameters();
                                    SQL_INS0202_Param.TAIKAINO = m_TaikaiNo;
                                    SQL_INS0202_Param.SYOZOKUNO = syozokuNo_New;
                                    syozokuNo_Row = Convert.ToInt32(syozokuInf[kaisu][1]);
                                    SQL_INS0202_Param.SYOZOKUTINO = syozokuNo_Row;
                                    SQL_INS0202_Param.SYOZOKUMEI = Convert.ToString(syozokuInf[kaisu][2]);
                                    SQL_INS0202_Param.SYOZOKUKANA = Convert.ToString(syozokuInf[kaisu][3]);
                                    SQL_INS0202_Param.SYOZOKURYAKU = Convert.ToString(syozokuInf[kaisu][4]);
                                    SQL_INS0202_Param.SYOZOKUSEISIKI = Convert.ToString(syozokuInf[kaisu][5]);
                                    CompetitionManagement.ExecuteSQL_INS0202(SQL_INS0202_Param);

                                    // A second row is inserted under the same affiliation number
                                    // to hold the English name, with every extension field set to
                                    // 0 or empty.
                                    SQL_INS020eParameters SQL_INS020e_Param = new SQL_INS020eParameters();
                                    SQL_INS020e_Param.TAIKAINO = m_TaikaiNo;
                                    SQL_INS020e_Param.SYOZOKUNO = syozokuNo_New;
                                    SQL_INS020e_Param.SYOZOKUMEI_E = Convert.ToString(syozokuInf[kaisu][6]);
                                    SQL_INS020e_Param.EXTEND1 = 0;
                                    SQL_INS020e_Param.EXTEND2 = 0;
                                    SQL_INS020e_Param.EXTEND3 = 0;
                                    SQL_INS020e_Param.EXTEND4 = 0;
                                    SQL_INS020e_Param.EXTEND5 = 0;
                                    SQL_INS020e_Param.EXTEND6 = 0;
                                    SQL_INS020e_Param.EXTEND7 = string.Empty;
                                    SQL_INS020e_Param.EXTEND8 = string.Empty;
                                    SQL_INS020e_Param.EXTEND9 = string.Empty;
                                    CompetitionManagement.ExecuteSQL_INS020e(SQL_INS020e_Param);
                                }

                                //---------------競技者登録処理---------------

                                //競技者番号の採番
                                SQL_SEL0213Parameters SQL_SEL0213_Param = new SQL_SEL0213Parameters();
                                SQL_SEL0213_Param.TAIKAINO = m_TaikaiNo;
                                // The competitor number comes from the same MAX-plus-one rule: a
                                // MAX of 205 makes the new competitor 206. That number is reused
                                // by every later insert, update and by the returned data.
                                SQL_SEL0213 SQL_SEL0213_Data = CompetitionManagement.ExecuteSQL_SEL0213(SQL_SEL0213_Param);

                                SQL_INS0203Parameters SQL_INS0203_Param = new SQL_INS0203Parameters();
                                SQL_INS0203_Param.TAIKAINO = m_TaikaiNo;
                                SQL_INS0203_Param.KYOGISYANO = SQL_SEL0213_Data[0].MAX + 1;
                                SQL_INS0203_Param.NUMBER1 = number1;
                                SQL_INS0203_Param.NUMBER2 = number2;
                                // A flagged new affiliation overrides the one chosen in the
                                // dialog, so the overridden value goes into SYOZOKUNO1, the
                                // returned SYOZOKUNO and the affiliation lookup below.
                                if (syozokuNo_Free >= 0)
                                {
                                    syozokuNo_1 = syozokuNo_Free;
                                }
                                SQL_INS0203_Param.SYOZOKUNO1 = syozokuNo_1;
                                int syozokuNo_2 = Convert.ToInt32(OpenSharedData.Volatilly["SYOZOKUNO_2"]);
                                // Only a positive second affiliation is stored; 0, a negative
                                // value or a missing value (converted to 0) becomes null.
                                if (syozokuNo_2 > 0)
                                {
                                    SQL_INS0203_Param.SYOZOKUNO2 = syozokuNo_2;
                                }
                                else
                                {
                                    SQL_INS0203_Param.SYOZOKUNO2 = null;
                                }
                                SQL_INS0203_Param.KYOGISYAMEI = kyougishaMei;
                                SQL_INS0203_Param.KYOGISYAKANA = Convert.ToString(OpenSharedData.Volatilly["KYOGISYAKANA"]);
                                SQL_INS0203_Param.KYOGISYARYAKU = Convert.ToString(OpenSharedData.Volatilly["KYOGISYARYAKU"]);
                                SQL_INS0203_Param.RIKUREN = Convert.ToString(OpenSharedData.Volatilly["RIKUREN"]);
                                SQL_INS0203_Param.KOJINSYOZOKUTIMEI = Convert.ToString(OpenSharedData.Volatilly["KOJINSYOZOKUTIMEI"]);
                                SQL_INS0203_Param.GAKUNEN = Convert.ToString(OpenSharedData.Volatilly["GAKUNEN"]);
                                SQL_INS0203_Param.SEINEN = Convert.ToString(OpenSharedData.Volatilly["SEINEN"]);
                                SQL_INS0203_Param.GAPPI = Convert.ToString(OpenSharedData.Volatilly["GAPPI"]);
                                SQL_INS0203_Param.SEIBETU = Convert.ToInt32(OpenSharedData.Volatilly["SEIBETUNO"]);
                                SQL_INS0203_Param.KYOGISYAFLG = 0;
                                // The affiliation name is read now and only used later, as the
                                // SYOZOKUMEI returned to the caller.
                                string syuzokuName = Convert.ToString(OpenSharedData.Volatilly["SYOZOKUMEI"]);
                                CompetitionManagement.ExecuteSQL_INS0203(SQL_INS0203_Param);

                                // The companion row uses the same competitor number and holds the
                                // English name and country; the individual affiliation's English
                                // name and every extension field are left empty or 0.
                                SQL_INS020dParameters SQL_INS020d_Param = new SQL_INS020dParameters();
                                SQL_INS020d_Param.TAIKAINO = m_TaikaiNo;
                                SQL_INS020d_Param.KYOGISYANO = SQL_INS0203_Param.KYOGISYANO;
                                SQL_INS020d_Param.KYOGISYAMEI_E = Convert.ToString(OpenSharedData.Volatilly["KYOGISYAENG"]);
                                SQL_INS020d_Param.COUNTRY = Convert.ToString(OpenSharedData.Volatilly["COUNTRY"]);
                                SQL_INS020d_Param.KOJINSYOZOKUTIMEI_E = string.Empty;
                                SQL_INS020d_Param.EXTEND1 = 0;
                                SQL_INS020d_Param.EXTEND2 = 0;
                                SQL_INS020d_Param.EXTEND3 = 0;
                                SQL_INS020d_Param.EXTEND4 = 0;
                                SQL_INS020d_Param.EXTEND5 = 0;
                                SQL_INS020d_Param.EXTEND6 = 0;
                                SQL_INS020d_Param.EXTEND7 = string.Empty;
                                SQL_INS020d_Param.EXTEND8 = string.Empty;
                                SQL_INS020d_Param.EXTEND9 = string.Empty;
                                CompetitionManagement.ExecuteSQL_INS020d(SQL_INS020d_Param);

                                //---------------参加競技者登録処理---------------
                                List<object[]> lstKiroku = OpenSharedData.Volatilly["ENTRY_KYOGI"] as List<object[]>;
                                if (lstKiroku != null && lstKiroku.Count > 0)
                                {
                                    // One parameter object is reused for all rows; its event,
                                    // record, OPEN flag and record flag fields are set again on
                                    // each pass, so no row keeps values from the previous one.
                                    SQL_INS0205Parameters SQL_INS0205_Param = new SQL_INS0205Parameters();
                                    SQL_INS0205_Param.TAIKAINO = m_TaikaiNo;
                                    SQL_INS0205_Param.KYOGISYANO = SQL_INS0203_Param.KYOGISYANO;
                                    foreach (object[] lineData in lstKiroku)
                                    {
                                        SQL_INS0205_Param.KYOGINO = Convert.ToInt32(lineData[0]);
                                        SQL_INS0205_Param.KIROKU = Convert.ToDecimal(lineData[1]);
                                        SQL_INS0205_Param.OPENFLG = Convert.ToInt32(lineData[2]);
                                        // A null record flag is stored as 0.
                                        if (lineData[3] != null)
                                        {
                                            SQL_INS0205_Param.KIROKUFLG = Convert.ToInt32(lineData[3]);
                                        }
                                        else
                                        {
                                            SQL_INS0205_Param.KIROKUFLG = 0;
                                        }

                                        CompetitionManagement.ExecuteSQL_INS0205(SQL_INS0205_Param);
                                    }

                                    // 個人ベスト・シーズンベストを使用する場合、PBSB記録を更新する
                                    if (m_IsUsePBSB == true)
                                    {
                                        // For each entry row, the PB/SB values are written through
                                        // an update and, when needed, an insert.
                                        SQL_UPD0647Parameters SQL_UPD0647_Param = new SQL_UPD0647Parameters();
                                        SQL_UPD0647_Param.TAIKAINO = m_TaikaiNo;
                                        SQL_UPD0647_Param.KYOGISYANO = SQL_INS0203_Param.KYOGISYANO;
                                        foreach (object[] lineData in lstKiroku)
                                        {
                                            SQL_UPD0647_Param.KYOGINO = Convert.ToInt32(lineData[0]);

                                            // Each numeric PB/SB and extension field is first
                                            // reset to 0 and overwritten only when its column is
                                            // not null, so values from the previous row cannot
                                            // leak into this one.
                                            SQL_UPD0647_Param.PERSONALBESTKIROKU = 0;
                                            if (lineData[5] != null)
                                            {
                                                // nullでなければ、記録値を格納する
                                                SQL_UPD0647_Param.PERSONALBESTKIROKU = Convert.ToDecimal(lineData[5]);
                                            }

                                            SQL_UPD0647_Param.KIROKUFLG_PB = 0;
                                            if (lineData[6] != null)
                                            {
                                                // nullでなければ、記録フラグを格納する
                                                SQL_UPD0647_Param.KIROKUFLG_PB = Convert.ToInt32(lineData[6]);
                                            }

                                            SQL_UPD0647_Param.SEASONBESTKIROKU = 0;
                                            if (lineData[7] != null)
                                            {
                                                // nullでなければ、記録値を格納する
                                                SQL_UPD0647_Param.SEASONBESTKIROKU = Convert.ToDecimal(lineData[7]);
                                            }

                                            SQL_UPD0647_Param.KIROKUFLG_SB = 0;
                                            if (lineData[8] != null)
                                            {
                                                // nullでなければ、記録フラグを格納する
                                                SQL_UPD0647_Param.KIROKUFLG_SB = Convert.ToInt32(lineData[8]);
                                            }
                                            
                                            SQL_UPD0647_Param.EXTEND1 = 0;
                                            if (lineData[9] != null)
                                            { 
                                                // nullでなければ、拡張項目[1]を格納する
                                                SQL_UPD0647_Param.EXTEND1 = Convert.ToInt32(lineData[9]);
                                            }

                                            SQL_UPD0647_Param.EXTEND2 = 0;
                                            if (lineData[10] != null)
                                            { 
                                                // nullでなければ、拡張項目[2]を格納する
                                                SQL_UPD0647_Param.EXTEND2 = Convert.ToInt32(lineData[10]);
                                            }

                                            SQL_UPD0647_Param.EXTEND3 = 0;
                                            if (lineData[11] != null)
                                            { 
                                                // nullでなければ、拡張項目[3]を格納する
                                                SQL_UPD0647_Param.EXTEND3 = Convert.ToInt32(lineData[11]);
                                            }

                                            SQL_UPD0647_Param.EXTEND4 = 0;
                                            if (lineData[12] != null)
                                            { 
                                                // nullでなければ、拡張項目[4]を格納する
                                                SQL_UPD0647_Param.EXTEND4 = Convert.ToDecimal(lineData[12]);
                                            }

                                            SQL_UPD0647_Param.EXTEND5 = 0;
                                            if (lineData[13] != null)
                                            { 
                                                // nullでなければ、拡張項目[5]を格納する
                                                SQL_UPD0647_Param.EXTEND5 = Convert.ToDecimal(lineData[13]);
                                            }

                                            SQL_UPD0647_Param.EXTEND6 = 0;
                                            if (lineData[14] != null)
                                            { 
                                                // nullでなければ、拡張項目[6]を格納する
                                                SQL_UPD0647_Param.EXTEND6 = Convert.ToDecimal(lineData[14]);
                                            }
                                            
                                            // Unlike the columns above, the three text extensions
                                            // are converted with ToString directly, with no null
                                            // check.
                                            SQL_UPD0647_Param.EXTEND7 = lineData[15].ToString();
                                            SQL_UPD0647_Param.EXTEND8 = lineData[16].ToString();
                                            SQL_UPD0647_Param.EXTEND9 = lineData[17].ToString();
                                            
                                            // The update's return value is compared with 0: when
                                            // it is 0 the same values are inserted below, so each
                                            // event ends up with one PB/SB row whether or not one
                                            // existed before.
                                            int ret = CompetitionManagement.ExecuteSQL_UPD0647(SQL_UPD0647_Param);
                                            // 更新対象が存在しなかった場合、登録を行う
                                            if (ret.Equals(0))
                                            {
                                                SQL_INS030fParameters SQL_INS030f_Param = new SQL_INS030fParameters();
                                                SQL_INS030f_Param.TAIKAINO = m_TaikaiNo;
                                                SQL_INS030f_Param.KYOGINO = SQL_UPD0647_Param.KYOGINO;
                                                SQL_INS030f_Param.KYOGISYANO = SQL_UPD0647_Param.KYOGISYANO;
                                                SQL_INS030f_Param.PERSONALBESTKIROKU = SQL_UPD0647_Param.PERSONALBESTKIROKU;
                                                SQL_INS030f_Param.KIROKUFLG_PB = SQL_UPD0647_Param.KIROKUFLG_PB;
                                                SQL_INS030f_Param.SEASONBESTKIROKU = SQL_UPD0647_Param.SEASONBESTKIROKU;
                                                SQL_INS030f_Param.KIROKUFLG_SB = SQL_UPD0647_Param.KIROKUFLG_SB;
                                                SQL_INS030f_Param.EXTEND1 = SQL_UPD0647_Param.EXTEND1;
                                                SQL_INS030f_Param.EXTEND2 = SQL_UPD0647_Param.EXTEND2;
                                                SQL_INS030f_Param.EXTEND3 = SQL_UPD0647_Param.EXTEND3;
                                                SQL_INS030f_Param.EXTEND4 = SQL_UPD0647_Param.EXTEND4;
                                                SQL_INS030f_Param.EXTEND5 = SQL_UPD0647_Param.EXTEND5;
                                                SQL_INS030f_Param.EXTEND6 = SQL_UPD0647_Param.EXTEND6;
                                                SQL_INS030f_Param.EXTEND7 = SQL_UPD0647_Param.EXTEND7;
                                                SQL_INS030f_Param.EXTEND8 = SQL_UPD0647_Param.EXTEND8;
                                                SQL_INS030f_Param.EXTEND9 = SQL_UPD0647_Param.EXTEND9;
                                                CompetitionManagement.ExecuteSQL_INS030f(SQL_INS030f_Param);
                                            }
                                        }
                                    }
                                }
                                
                                // 競技者情報入力（CM01300）画面で入力した内容を返却用パラメータに退避
                                CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYANO = SQL_INS0203_Param.KYOGISYANO;
                                CM01700AndCM05000ParamKyougishaSelectInf.NUMBER1 = number1;
                                CM01700AndCM05000ParamKyougishaSelectInf.NUMBER2 = number2;
                                CM01700AndCM05000ParamKyougishaSelectInf.KYOGISYAMEI = kyougishaMei;
                                CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUNO = syozokuNo_1;
                                CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUMEI = syuzokuName;

                                // The affiliation actually stored as SYOZOKUNO1 is looked up to
                                // fill SYOZOKUTINO and SYOZOKUTIMEI from the first row of the
                                // result.
                                SQL_SELb748Parameters SQL_SELb748_Param = new SQL_SELb748Parameters();
                                SQL_SELb748_Param.TAIKAINO = m_TaikaiNo;
                                SQL_SELb748_Param.SYOZOKUNO = syozokuNo_1;
                                SQL_SELb748 SQL_SELb748_Data = CompetitionManagement.ExecuteSQL_SELb748(SQL_SELb748_Param);
                                CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTINO = Convert.ToInt32(SQL_SELb748_Data.ResultSet.Tables[0].Rows[0]["SYOZOKUTINO"]);
                                CM01700AndCM05000ParamKyougishaSelectInf.SYOZOKUTIMEI = SQL_SELb748_Data.ResultSet.Tables[0].Rows[0]["SYOZOKUTIMEI"].ToString();

                                // 参加競技者エントリー一覧に設定したエントリー記録を返却用パラメータに格納する
                                foreach (object[] lineData in lstKiroku)
                                {
                                    // Only rows for the current event count; if several match, the
                                    // last one wins, and a null record returns 0.
                                    if (Convert.ToInt32(lineData[0]).Equals(m_Data.KYOGINO))
                                    {
                                        object dummyKiroku = lineData[1];
                                        CM01700AndCM05000ParamKyougishaSelectInf.KIROKU_SANKAKYOGI = ((dummyKiroku != null) ? Convert.ToDecimal(dummyKiroku) : 0);
                                    }
                                }

                                // The commit comes after the lookups as well as the inserts, so a
                                // failure while building the returned data also leaves the changes
                                // uncommitted.
                                DataAccessClient.Commit();
                            }
                            // This line is reached only after the scope has ended following the
                            // commit.
                            bDensumaiFlg = true;
                        }
                        break;
                    // Cancel, like every result other than OK, returns false without changing the
                    // database or clearing shared data.
                    case DialogResult.Cancel:
                        break;
                    default:
                        //キャンセルと同じ動作とします。
                        break;
                }

            }
            finally
            {

                // The saved cursor is restored even when a database call or conversion throws.
                Cursor.Current = oldCursor;
            }

            return bDensumaiFlg;
        }

        #endregion
    }
}
