/*
 * Holds one tournament's number, name and period, read from the database, plus several hashtables
 * that other code sets and reads. GetTaikai runs the TaikaiList stored procedure and fills the
 * three text fields from the first row whose TAIKAIFLG is 1. The text fields stay empty until such
 * a row is found. Each hashtable setter replaces the stored reference, and each getter returns
 * that same object.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Runtime.InteropServices.ComTypes;

using System.Collections;


using DRANERIO.DRANERIO.Module;

namespace DRANERIO.DRANERIO.Module
{
    public class TaikaiInfo
    {
        /// <summary>
        /// Holds the TAIKAINO integer converted to decimal text.
        /// </summary>
        private String PTaikaino = "";
        public String GetPTaikaino()
        {
            return PTaikaino;
        }

        private String PTaikaimei = "";
        public String GetPTaikaimei()
        {
            return PTaikaimei;
        }

        private String PKikan = "";
        public String GetPKikan()
        {
            return PKikan;
        }

        private System.Collections.Hashtable PHtbTimeTable = new System.Collections.Hashtable();
        /// <summary>
        /// Returns the stored table itself, so entries a caller adds change this object's state.
        /// </summary>
        public Hashtable GetHtbTimeTable()
        {
            return PHtbTimeTable;
        }

        public void SetHtbTimeTable(System.Collections.Hashtable p_PHtbTimeTable)
        {
            // After this call the passed table is shared with the caller, and a null argument is
            // stored as is.
            PHtbTimeTable = p_PHtbTimeTable;
        }

        private System.Collections.Hashtable PHtbTimerace = new System.Collections.Hashtable();
        public Hashtable GetHtbTimerace()
        {
            return PHtbTimerace;
        }

        public void SetHtbTimerace(System.Collections.Hashtable p_PHtbTimerace)
        {
            PHtbTimerace = p_PHtbTimerace;
        }

        private System.Collections.Hashtable PHtbKonsei = new System.Collections.Hashtable();
        public Hashtable GetHtbKonsei()
        {
            return PHtbKonsei;
        }

        public void SetHtbKonsei(System.Collections.Hashtable p_PHtbKonsei)
        {
            PHtbKonsei = p_PHtbKonsei;
        }

        private System.Collections.Hashtable PHtbTaikou = new System.Collections.Hashtable();
        public Hashtable GetHtbTaikou()
        {
            return PHtbTaikou;
        }

        public void SetHtbTaikou(System.Collections.Hashtable p_PHtbTaikou)
        {
            PHtbTaikou = p_PHtbTaikou;
        }

        private System.Collections.Hashtable PHtbRoundKumiwake = new System.Collections.Hashtable();
        public Hashtable GetHtbRoundKumiwake()
        {
            return PHtbRoundKumiwake;
        }

        public void SetHtbRoundKumiwake(System.Collections.Hashtable p_PHtbRoundKumiwake)
        {
            PHtbRoundKumiwake = p_PHtbRoundKumiwake;
        }

        //所属HashTable
        private System.Collections.Hashtable PHtbSyozoku = new System.Collections.Hashtable();

        /// <summary>
        /// Returns true only when a row with TAIKAIFLG equal to 1 was read. When it returns false,
        /// the text fields keep their previous values.
        /// </summary>
        public bool GetTaikai()
        {
            bool ret;
            try
            {
                ret = false;
                // The using block closes the connection whether the method returns or throws.
                using (var conn = new SqlConnection(ComFunc.GetConnectionString()))
                {
                    conn.Open();

                    //リスト取得
                    SqlCommand cmd5 = conn.CreateCommand();
                    cmd5.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd5.CommandText = "TaikaiList";

                    using (SqlDataReader reader = cmd5.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // The as cast gives null for DBNull or any value not boxed as an
                                // int, so such rows are skipped instead of throwing.
                                int? taikaiflg = reader["TAIKAIFLG"] as int?;
                                if (taikaiflg != null)
                                {
                                    int val = (int)taikaiflg;
                                    if (val == 1)
                                    {
                                        // These columns are cast directly, so a DBNull or a value
                                        // of another type throws here.
                                        PTaikaino = ((int)reader["TAIKAINO"]).ToString();
                                        PTaikaimei = (string)reader["TAIKAIMEI"];
                                        PKikan = (string)reader["KIKAN"];
                                        ret = true;
                                        // If several rows carry flag 1, the first one the
                                        // procedure returns is used.
                                        break;
                                    }
                                }
                            }
                        }
                    }

                }
                return ret;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
