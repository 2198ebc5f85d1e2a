/*
 * Wraps MySQL reads and writes for the T_karbar user table and a few lookup tables. Each method
 * builds a SQL string with string.Format and hands it to a new DBHandler, which either returns a
 * DataSet holding the named table or runs the write. String arguments pass through Escape before
 * going inside quotes, while integers are formatted directly. Users are never removed:
 * del_T_karbar sets condition_karbar to 0, the login and list queries match only rows where it is
 * 1, and the by-id lookups match any row.
 */
using System.Data;
using System.Windows.Forms;

using MySql.Data.MySqlClient;


namespace teltazo
{
    class DB_karbar
    {

        /// <summary>
        /// A null input stays null, and string.Format renders a null argument as an empty string,
        /// so a null field is written as ''.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

        public DataSet Get_fal(int id)
        { DataSet ds = new DataSet();
        DBHandler DB = new DBHandler();

        ds = DB.GetData(string.Format("SELECT * FROM fal WHERE (id = '{0}') ", id), "fal");
        return ds;
        }


        /// <summary>
        /// Unlike the DB_lines_tanzemat method of the same name, this query has no condition
        /// filter, so inactive T_public rows are returned too.
        /// </summary>
        public DataSet Get_All_grupe_public(int id_gruop_public)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            ds = DB.GetData(string.Format("SELECT * FROM T_public WHERE (id_gruop_public = '{0}') ", id_gruop_public), "T_public");
            return ds;
        }



        public DataSet Get_All_karbar()
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            // Reads the V_karbar view, not T_karbar, and lists only active users (condition_karbar
            // = 1).
            ds = DB.GetData(string.Format("SELECT * FROM V_karbar WHERE (condition_karbar = '1')"), "V_karbar");
            return ds;
        }


        public DataSet Get_nazer()
        {

            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            ds = DB.GetData(string.Format("SELECT * FROM T_nazer "), "T_nazer");
            return ds;
        }

        public DataSet Get_markaz_hazeneh()
        {

            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            ds = DB.GetData(string.Format("SELECT * FROM T_markaz_hazeneh WHERE (condition = '1')"), "T_markaz_hazeneh");
            return ds;
        }



        public DataSet Get_nazer_karbar()
        {

            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            // The id comes from the static pablic_moteghayer.id_grup_nazer, not from a parameter,
            // so that field must be set before this is called.
            ds = DB.GetData(string.Format("SELECT * FROM T_nazer WHERE (id_nazer = '{0}')", pablic_moteghayer.id_grup_nazer), "T_nazer");
            return ds;
        }



        public DataSet Get_id_karbar_karbar(int id_karbar)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            ds = DB.GetData(string.Format("SELECT * FROM T_karbar WHERE (id_karbar = '{0}') ", id_karbar), "T_karbar");
            return ds;
        }

        /// <summary>
        /// Finds an active user by username alone; a non-empty table means the name is taken by an
        /// active account.
        /// </summary>
        public DataSet Get_kod_vorod_karbar(string username_karbar)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            ds = DB.GetData(string.Format("SELECT * FROM T_karbar WHERE (username_karbar = '{0}')and(condition_karbar='1') ", Escape(username_karbar)), "T_karbar");

            return ds;
        }




        public int Insert_karbar(string name_karbar, string semat_karbar, string username_karbar, string pass_karbar, int condition_karbar, int id_grup_nazer, int type_of_sapt_t, int id_markaz_hazeneh, int v_masjedmehvari, int v_tarh  , int  v_eftari)
        {


            DBHandler DB = new DBHandler();
            int id = 0;
            string query;
            // t_report is not a parameter and is always written as 2. Placeholder {9} holds that
            // constant, so v_tarh and v_eftari shift to {10} and {11}.
            query = string.Format("INSERT T_karbar (name_karbar,semat_karbar,username_karbar,pass_karbar,condition_karbar,id_grup_nazer,type_of_sapt_t,id_markaz_hazeneh,v_masjedmehvari,t_report,v_tarh,v_eftari) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')"
           , Escape(name_karbar), Escape(semat_karbar), Escape(username_karbar), Escape(pass_karbar), condition_karbar, id_grup_nazer
              , type_of_sapt_t, id_markaz_hazeneh, v_masjedmehvari, 2, v_tarh,  v_eftari);


            // The method returns whatever DB.SetData_ReturnId returns for the insert; nothing here
            // checks it.
            id = DB.SetData_ReturnId(query);
            return id;
        }

        /// <summary>
        /// Matches active users with this username other than id_karbar itself, so an existing user
        /// can keep their own name when the record is saved.
        /// </summary>
        public DataSet Get_kod_vorod_id_karbar(string username_karbar, int id_karbar)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            ds = DB.GetData(string.Format("SELECT * FROM T_karbar WHERE (username_karbar = '{0}')and(condition_karbar='1') and (id_karbar <> '{1}')", Escape(username_karbar), id_karbar), "T_karbar");

            return ds;
        }


        public int aup_T_karbar(int id_karbar,  string name_karbar, string semat_karbar, string username_karbar, string pass_karbar, int condition_karbar, int id_grup_nazer, int type_of_sapt_t, int id_markaz_hazeneh, int v_masjedmehvari, int v_tarh  , int v_eftari)
        {


            DBHandler DB = new DBHandler();

            string query;
            // id_karbar fills placeholder {0} in the WHERE clause, so the SET values start at {1}.
            // t_report is left unchanged here.
            query = string.Format("update T_karbar  set name_karbar='{1}',semat_karbar='{2}' ,username_karbar='{3}',pass_karbar='{4}',condition_karbar='{5}',id_grup_nazer='{6}',type_of_sapt_t='{7}',id_markaz_hazeneh='{8}',v_masjedmehvari='{9}',v_tarh='{10}',v_eftari='{11}' where (id_karbar='{0}')",

             id_karbar, Escape(name_karbar), Escape(semat_karbar), Escape(username_karbar), Escape(pass_karbar), condition_karbar, id_grup_nazer
              , type_of_sapt_t, id_markaz_hazeneh, v_masjedmehvari   , v_tarh  , v_eftari);

            DB.SetData(query);
            // Always returns 0, whether or not a row matched the id.
            return 0;
        }

        public int del_T_karbar(int id_karbar)
        {
            DBHandler DB = new DBHandler();

            string query;
            // This is a soft delete. The row stays in the table but drops out of every query that
            // filters on condition_karbar = '1'.
            query = string.Format( "update T_karbar  set condition_karbar='0' where (id_karbar='{0}')", id_karbar);

            DB.SetData(query);
            return 0;
        }

        /// <summary>
        /// Matches username, password and active state together; an empty table means the login is
        /// rejected.
        /// </summary>
        public DataSet Get_kod_vorod_T_karbar(string username_karbar, string pass_karbar)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            ds = DB.GetData(string.Format("SELECT * FROM T_karbar WHERE (username_karbar = '{0}')and(condition_karbar='1')and(pass_karbar='{1}') ", Escape(username_karbar), Escape(pass_karbar)), "T_karbar");

            return ds;
        }


        public DataSet Get_karbar_id(int id_karbar)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            // Has no condition filter, so a user disabled by del_T_karbar is still found by id.
            ds = DB.GetData(string.Format("SELECT * FROM T_karbar WHERE (id_karbar = '{0}') ", id_karbar), "T_karbar");
            return ds;
        }

        public int up_T_karbar_pass(int id_karbar, string pass)
        {
            DBHandler DB = new DBHandler();

            string query;
            query = string.Format("update T_karbar  set pass_karbar='{1}' where (id_karbar='{0}')", id_karbar, Escape(pass));

            DB.SetData(query);
            return 0;
        }




        public DataSet Get_tanzemat(int id_tanzemat)
        {

            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            ds = DB.GetData(string.Format("SELECT * FROM T_tanzemat WHERE (id_tanzemat = '{0}') ", id_tanzemat), "T_tanzemat");
            return ds;
        }

    }

   

}
