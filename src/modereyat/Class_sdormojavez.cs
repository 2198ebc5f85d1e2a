/*
 * Reads and writes the T_saderkonandeh_mojavez table. Each method creates its own DBHandler,
 * builds SQL with string.Format and runs it. Names pass through MySqlHelper.EscapeString before
 * being embedded.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;

namespace teltazo.modereyat
{
    class Class_sdormojavez
    {
        public DataSet Get_T_saderkonandeh_mojavez()
        {

            DataSet ds;
            ds = new DataSet();
            DBHandler db = new DBHandler();



            // Only rows whose id_saderkonandeh_mojavez is above 1 are returned; the DataSet table
            // is named T_saderkonandeh_mojavez.
            string query = String.Format(@"SELECT * FROM T_saderkonandeh_mojavez WHERE (id_saderkonandeh_mojavez > '1')");


            ds = db.GetData(query, "T_saderkonandeh_mojavez");



            return ds;
        }

        public int Insert_T_saderkonandeh_mojavez(string name_saderkonandeh_mojavez   ,int active)
        {
            DBHandler db = new DBHandler();


            int id_saderkonandeh_mojavez = 0;

            string query;

            query = string.Format(@"INSERT T_saderkonandeh_mojavez (name_saderkonandeh_mojavez,active) VALUES ('{0}','{1}')", name_saderkonandeh_mojavez == null ? null : MySqlHelper.EscapeString(name_saderkonandeh_mojavez), active);



            // The value from SetData_ReturnId is returned as this method's result.
            id_saderkonandeh_mojavez = db.SetData_ReturnId(query);

            return id_saderkonandeh_mojavez;
        }

        public int aup_T_saderkonandeh_mojavez(int id_saderkonandeh_mojavez, string name_saderkonandeh_mojavez, int active)
        {
            DBHandler db = new DBHandler();




            string query;

            // {0} is the id in the WHERE clause, while {1} and {2} are the new name and active
            // values. The method returns 0 whatever the update affects.
            query = string.Format(@"update T_saderkonandeh_mojavez  set name_saderkonandeh_mojavez='{1}',active='{2}' where (id_saderkonandeh_mojavez='{0}')", id_saderkonandeh_mojavez, name_saderkonandeh_mojavez == null ? null : MySqlHelper.EscapeString(name_saderkonandeh_mojavez), active);

            db.SetData(query);

            return 0;
        }
    }
}
