/*
 * Reads and writes lists in T_list_khadamat and their child rows in T_khadamat_list_child, which
 * link to a list through id_list_khadamat. Each method builds one SQL string with string.Format,
 * creates its own DBHandler, and calls GetData for reads or SetData / SetData_ReturnId for writes.
 * No state is kept between calls. String arguments pass through Escape before they are placed
 * inside quoted literals. Integer arguments are formatted directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
namespace teltazo.masjed.list_khadamat
{
    class DB_list_khadamat
    {
        /// <summary>
        /// A null input returns null, and string.Format turns that into empty text, so the column
        /// gets '' rather than NULL. Other values go through MySqlHelper.EscapeString so their
        /// quote characters stay inside the surrounding single-quoted literal.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public DataSet Get_list_khadamat_id(int id)
        {
            DataSet dsShow = new DataSet();
            DBHandler db = new DBHandler();
            // The empty DataSet created above is replaced by whatever GetData returns.
            dsShow = db.GetData
               (string.Format("SELECT * FROM T_list_khadamat WHERE (id_list_khadamat='{0}')", id), "T_list_khadamat");
            return dsShow;
        }

        public DataSet Get_list_khadamat()
        {
            DataSet dsShow = new DataSet();
            DBHandler db = new DBHandler();
            dsShow = db.GetData
               (string.Format("SELECT * FROM T_list_khadamat "), "T_list_khadamat");
            return dsShow;
        }



        public int Insert_list_khadamat(string name_list_khadamat)
        {
            DBHandler db = new DBHandler();
            int id = 0;
            string Query = string.Format("INSERT T_list_khadamat (name_list_khadamat) VALUES ('{0}')",
                Escape(name_list_khadamat));
            // The value from SetData_ReturnId is returned unchanged. Callers can pass it as
            // id_list_khadamat to the child-row methods.
            id = db.SetData_ReturnId(Query);
            return id;
        }


        /// <summary>
        /// Returns 0 whether or not any row matched the id.
        /// </summary>
        public int aup_list_khadamat(int id_list_khadamat, string name_list_khadamat)
        {
            DBHandler db = new DBHandler();


            String Query;
            Query = String.Format("update T_list_khadamat  set name_list_khadamat='{1}' where (id_list_khadamat='{0}')",
            id_list_khadamat, Escape(name_list_khadamat));
            db.SetData(Query);
            return 0;
        }


        public  DataSet Get_khadamat_masjed( int id_list_khadamat)
        {
            DataSet dsShow = new DataSet();
            DBHandler db = new DBHandler();
            // Reads child rows through the view rather than the base table, filtered to one list.
            dsShow = db.GetData
               (string.Format("SELECT * FROM V_khadamat_list_child WHERE (id_list_khadamat = '{0}') ", id_list_khadamat), "V_khadamat_list_child");
            return dsShow;
        }


        public DataSet sum_mab_khedmat_masjed(int id_list_khadamat)
        {
            DataSet dsShow = new DataSet();
            DBHandler db = new DBHandler();
            // Reads the totals view for one list instead of summing rows in code.
            dsShow = db.GetData
               (string.Format("SELECT * FROM V_sum_mab_khadamat_list_child WHERE (id_list_khadamat = '{0}') ", id_list_khadamat), "V_sum_mab_khadamat_list_child");
            return dsShow;
        }

        
        public int Insert_T_khedmat_masjed(int id_list_khadamat , int id_khedmat , int tedad , int mab, string vahed, int id_vazeyat_darkast , string name_khadamat , int sal, int id_markz_hazeneh ,  string tarekh_eray_khedmat   )
        {

            // Both factors are widened to Int64 before multiplying so the product cannot overflow
            // int. For example, mab 3,000,000 times tedad 1,000 gives 3,000,000,000, which is
            // above int.MaxValue (2,147,483,647) but fits in a long.
            Int64 mab64 = Convert.ToInt64(mab);
            Int64 tedad64 = Convert.ToInt64(tedad);
            Int64 mab_kol = mab64 * tedad64;

            DBHandler db = new DBHandler();
            int id = 0;
            // The argument order must match the column list. The computed mab_kol sits at {7},
            // between name_khadamat and sal. tarekh_eray_khedmat is stored as whatever text the
            // caller supplies.
            string Query = string.Format("INSERT T_khadamat_list_child (id_list_khadamat,id_khedmat,tedad,mab,vahed,id_vazeyat_darkast,name_khadamat,mab_kol,sal,id_markz_hazeneh,tarekh_eray_khedmat) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')",
            id_list_khadamat , id_khedmat , tedad , mab, Escape(vahed), id_vazeyat_darkast , Escape(name_khadamat) ,mab_kol ,  sal, id_markz_hazeneh ,  Escape(tarekh_eray_khedmat));
            id = db.SetData_ReturnId(Query);
            return id;
        }



        public int aup_T_khedmat_masjed( int id_khadamat_list_child, int id_khedmat, int tedad, int mab, string vahed, int id_vazeyat_darkast, string name_khadamat, int sal, int id_markz_hazeneh, string tarekh_eray_khedmat)
        {

            // mab_kol is recomputed on every update, so it stays equal to tedad × mab for the new
            // values.
            Int64 mab64 = Convert.ToInt64(mab);
            Int64 tedad64 = Convert.ToInt64(tedad);
            Int64 mab_kol = mab64 * tedad64;

            DBHandler db = new DBHandler();
            // {0} is used only in the WHERE clause. id_list_khadamat is not in the SET list, so an
            // updated row stays in its original list.
            string Query = string.Format("update T_khadamat_list_child  set id_khedmat='{1}',tedad='{2}' ,mab='{3}',vahed='{4}',id_vazeyat_darkast='{5}',name_khadamat='{6}',mab_kol='{7}',sal='{8}',id_markz_hazeneh='{9}',tarekh_eray_khedmat='{10}' where (id_khadamat_list_child='{0}')",
            id_khadamat_list_child, id_khedmat, tedad, mab, Escape(vahed), id_vazeyat_darkast, Escape(name_khadamat), mab_kol, sal, id_markz_hazeneh, Escape(tarekh_eray_khedmat));
            db.SetData(Query);
            return 0;
        }



        public DataSet Get_T_khedmat_masjed_id_khedmat_masjed(int id_khadamat_list_child)

        {
            DataSet dsShow = new DataSet();
            DBHandler db = new DBHandler();
            dsShow = db.GetData
               (string.Format("SELECT * FROM T_khadamat_list_child WHERE (id_khadamat_list_child = '{0}') ", id_khadamat_list_child), "T_khadamat_list_child");
            return dsShow;

        }


        public  int delete_khedmat_masjed( int  id_khadamat_list_child)
        {
            DBHandler db = new DBHandler();

             String Query;
             // Removes one child row by its key and, like the update methods, returns 0 regardless
             // of the outcome.
             Query = String.Format("delete T_khadamat_list_child WHERE (id_khadamat_list_child='{0}')",
             id_khadamat_list_child);
            db.SetData(Query);
            return 0;
        }
        
    }
}
