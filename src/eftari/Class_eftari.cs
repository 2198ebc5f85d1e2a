/*
 * Reads and writes records for groups (T_grop_eftari) and for distribution entries
 * (T_toze_eftari), and reads several summary views by date key or group id. Every method builds
 * one SQL statement with string.Format, creates its own DBHandler and runs the statement once, so
 * calls share no state and can come in any order. Writes go through SetData or SetData_ReturnId,
 * and reads go through GetData, which is given the name for the result table. Text values pass
 * through EscapeSql before formatting, while integer values are formatted directly.
 */
using System;
using System.Data;

namespace teltazo.eftari
{
    class Class_eftari
    {
        /// <summary>
        /// Adds a group row and returns the id that SetData_ReturnId gives back for the insert.
        /// </summary>
        public int Insert_T_grop_eftari(string name_grop_eftari, int type_of)
        {
            DBHandler db = new DBHandler();
            int id = 0;


            string sql = string.Format("INSERT T_grop_eftari ( name_grop_eftari, type_of) VALUES ('{0}','{1}')", EscapeSql(name_grop_eftari), type_of);
            id = db.SetData_ReturnId(sql);
            return id;
        }
        /// <summary>
        /// Overwrites the name and type of the group matched by id_grop_eftari. It returns 0
        /// whether or not any row matched.
        /// </summary>
        public int aup_T_grop_eftari(int id_grop_eftari, string name_grop_eftari, int type_of)
        {
            DBHandler db = new DBHandler();


            // Placeholder {0} is the key in the WHERE clause, and {1} and {2} are the new values,
            // so the argument order differs from the SET order.
            string sql = string.Format("update T_grop_eftari  set name_grop_eftari='{1}',type_of='{2}' where (id_grop_eftari='{0}')", id_grop_eftari, EscapeSql(name_grop_eftari), type_of);
           db.SetData( sql);
            return 0;
        }
        public DataSet Get_T_grop_eftari()
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            // Leaves out only the group whose id is 1. Get_T_grop_eftari_all returns every group,
            // including that one.
            myDataSet = db.GetData(string.Format("SELECT * FROM T_grop_eftari WHERE (id_grop_eftari !=  '{0}')", 1), "T_grop_eftari");
            return myDataSet;
        }
        public DataSet Get_T_grop_eftari_all()
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            myDataSet = db.GetData(string.Format("SELECT * FROM T_grop_eftari "), "T_grop_eftari");
            return myDataSet;
        }
        /// <summary>
        /// Adds one distribution entry with all twelve columns and returns the new id from
        /// SetData_ReturnId. The caller passes both tarekh (text) and tarekh_n (integer), and the
        /// date queries below filter on tarekh_n.
        /// </summary>
        public int Insert_T_toze_eftari(int no_darkhast, string shomareh_nameh, string trarekh_nameh, int taeydkonandeh, string mahal_tozeh, string rabet_tozeh, string tel_rabet_tozeh, int tedad_eftari, 
            int id_grop_eftari, string tozehat, string tarekh, int tarekh_n)

        {
            DBHandler db = new DBHandler();
            int id = 0;


            string sql = string.Format("INSERT T_toze_eftari(no_darkhast, shomareh_nameh,trarekh_nameh,taeydkonandeh,mahal_tozeh,rabet_tozeh,tel_rabet_tozeh,tedad_eftari,id_grop_eftari,tozehat,tarekh,tarekh_n) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')", 
                  no_darkhast, EscapeSql(shomareh_nameh), EscapeSql(trarekh_nameh), taeydkonandeh, EscapeSql(mahal_tozeh), EscapeSql(rabet_tozeh), EscapeSql(tel_rabet_tozeh), tedad_eftari,
            id_grop_eftari, EscapeSql(tozehat), EscapeSql(tarekh), tarekh_n);
            id = db.SetData_ReturnId(sql);
            return id;
        }
        public int aup_T_toze_eftari(int eftari_id, int no_darkhast, string shomareh_nameh, string trarekh_nameh, int taeydkonandeh, string mahal_tozeh, string rabet_tozeh, string tel_rabet_tozeh, int tedad_eftari,
            int id_grop_eftari, string tozehat, string tarekh, int tarekh_n)

        {
            DBHandler db = new DBHandler();


            // {0} is eftari_id in the WHERE clause, and {1} to {12} fill the twelve columns in the
            // same order as the insert.
            string sql = string.Format("update T_toze_eftari  set no_darkhast='{1}',shomareh_nameh='{2}',trarekh_nameh='{3}',taeydkonandeh='{4}',mahal_tozeh='{5}',rabet_tozeh='{6}',tel_rabet_tozeh='{7}',tedad_eftari='{8}',id_grop_eftari='{9}',tozehat='{10}',tarekh='{11}',tarekh_n='{12}' where (eftari_id='{0}')",
                  eftari_id, no_darkhast, EscapeSql(shomareh_nameh), EscapeSql(trarekh_nameh), taeydkonandeh, EscapeSql(mahal_tozeh), EscapeSql(rabet_tozeh), EscapeSql(tel_rabet_tozeh), tedad_eftari,
            id_grop_eftari, EscapeSql(tozehat), EscapeSql(tarekh), tarekh_n);
            db.SetData(sql);
            return 0;
        }
        public DataSet Get_T_toze_eftari(int tarekh_n)
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            // Reads the V_tozeh_eftari view rather than the base table, so its columns may differ
            // from those returned by Get_T_toze_eftari_id.
            myDataSet = db.GetData(string.Format("SELECT * FROM V_tozeh_eftari where (tarekh_n='{0}')", tarekh_n), "V_tozeh_eftari");
            return myDataSet;
        }
        public DataSet Get_T_toze_eftari_id(int eftari_id)
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            // Returns the base-table row for editing, which holds at most one row when eftari_id
            // is the key.
            myDataSet = db.GetData(string.Format("SELECT * FROM T_toze_eftari where (eftari_id='{0}')", eftari_id), "T_toze_eftari");
            return myDataSet;
        }

        public int delete_T_toze_eftari(int eftari_id)
        {
            DBHandler db = new DBHandler();


            // Removes the entry by id and returns 0 even if no row was deleted.
            string sql = string.Format("delete T_toze_eftari WHERE (eftari_id='{0}')", eftari_id);
            db.SetData(sql);
            return 0;
        }
        public DataSet sum_eftary_rozaneh(int tarekh_n)
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            myDataSet = db.GetData(string.Format("SELECT * FROM V_sum_eftari_rozaneh where (tarekh_n='{0}')", tarekh_n), "V_sum_eftari_rozaneh");
            return myDataSet;
        }
        public DataSet V_amar_etekaf()
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            myDataSet = db.GetData(string.Format("SELECT * FROM V_amar_etekaf "), "V_amar_etekaf");
            return myDataSet;
        }
        public DataSet V_sum_kol_eftari()
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            myDataSet = db.GetData(string.Format("SELECT * FROM V_sum_kol_eftari "), "V_sum_kol_eftari");
            return myDataSet;
        }

        public DataSet grup_amar(int id_grop_eftari)
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            // Sorts by tarekh_n in ascending order, oldest key first.
            myDataSet = db.GetData(string.Format("SELECT * FROM V_amar_grup_etekaf where (id_grop_eftari='{0}') ORDER BY tarekh_n", id_grop_eftari), "V_amar_grup_etekaf");
            return myDataSet;
        }
      public DataSet V_sum_etekaf_group(int id_grop_eftari)
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            myDataSet = db.GetData(string.Format("SELECT * FROM V_sum_etekaf_group where (id_grop_eftari='{0}') ", id_grop_eftari), "V_sum_etekaf_group");
            return myDataSet;
        }


       public DataSet V_amar_eftari_kol_rozaneh()
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            myDataSet = db.GetData(string.Format("SELECT * FROM V_amar_eftari_kol_rozaneh  "), "V_amar_eftari_kol_rozaneh");
            return myDataSet;
        }
         public DataSet V_amar_eftari_kol_rozaneh_bazeh(int tarekh_s,int tarekh_n)
        {

            DataSet myDataSet = new DataSet();

            DBHandler db = new DBHandler();

            // Both bounds are inclusive and the rows come newest first. For example, tarekh_s=5
            // and tarekh_n=9 returns rows keyed 9, 8, 7, 6, 5. If tarekh_s is greater than
            // tarekh_n, the result is empty.
            myDataSet = db.GetData(string.Format("SELECT * FROM V_amar_eftari_kol_rozaneh WHERE (tarekh_n >= '{0}') and  (tarekh_n <= '{1}') ORDER BY tarekh_n DESC ", tarekh_s, tarekh_n), "V_amar_eftari_kol_rozaneh");
            return myDataSet;
        }
         public DataSet Get_T_toze_eftari_date_to_date(int tarekh_n, int tarekh_nn)
         {

             DataSet myDataSet = new DataSet();

             DBHandler db = new DBHandler();

             // Gives one row with one column, sum_tedad_eftari, over the inclusive range. When no
             // entry falls in the range, SQL SUM yields NULL, so callers get DBNull rather than 0.
             myDataSet = db.GetData(string.Format("SELECT     SUM(tedad_eftari) AS sum_tedad_eftari  FROM         dbo.T_toze_eftari  WHERE     (tarekh_n >= '{0}') AND (tarekh_n <= '{1}') ", tarekh_n, tarekh_nn), "T_toze_eftari");
             return myDataSet;
         }

        /// <summary>
        /// Doubles every single quote so that a value stays inside its quoted literal, for example
        /// O'Neil becomes O''Neil. A null input stays null, and string.Format writes it as empty
        /// text, so the column receives ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
