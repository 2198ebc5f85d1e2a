/*
 * Builds SQL text for the T_malek table by formatting values into fixed statements and passing it
 * to DBHandler. One method inserts a row and returns its id, one updates a row chosen by id_malek,
 * and three read rows into a DataSet whose table is named T_malek. The two check queries find rows
 * of one id_vahed whose vazeyat is 1, and the edit check leaves out the row being edited. String
 * arguments go through Quote first, while integers are written in as they are.
 */
using System;

namespace teltazo.folder_vahed
{
    class DB_lines_malek
    {
        public int Insert_malek(int id_vahed, string name_malel, string family_malek, string kod_meli, string tarekh_start, string tarekh_end, int vazeyat, string tel_malek, string tel_zarori)
        {
            DBHandler dBHandler = new DBHandler();
            int id = 0;

            string sql_insert = @"INSERT T_malek (id_vahed,name_malel,family_malek,kod_meli,tarekh_start,tarekh_end,vazeyat,tel_malek,tel_zarori) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}')";
            // The placeholder order follows the column list. id_vahed and vazeyat are ints, so
            // they skip Quote. Each string has every ' doubled so that it stays inside its '...'
            // literal.
            sql_insert = string.Format(sql_insert, id_vahed, Quote(name_malel), Quote(family_malek), Quote(kod_meli), Quote(tarekh_start), Quote(tarekh_end), vazeyat, Quote(tel_malek), Quote(tel_zarori));
            id = dBHandler.SetData_ReturnId(sql_insert);
            return id;
        }
        public int aup_malek(int id_malek, string name_malel, string family_malek, string kod_meli, string tarekh_start, string tarekh_end, int vazeyat, string tel_malek, string tel_zarori)
        {
            DBHandler dBHandler = new DBHandler();
            string sql_update = @"update T_malek  set name_malel='{1}',family_malek='{2}',kod_meli='{3}',tarekh_start='{4}',tarekh_end='{5}',vazeyat='{6}',tel_malek='{7}',tel_zarori='{8}' where (id_malek='{0}')";


            // {0} is id_malek and is used only in the WHERE clause, so this statement never
            // changes id_vahed.
            sql_update = string.Format(sql_update, id_malek, Quote(name_malel), Quote(family_malek), Quote(kod_meli), Quote(tarekh_start), Quote(tarekh_end), vazeyat, Quote(tel_malek), Quote(tel_zarori));
             dBHandler.SetData(sql_update);
           
            // The result is a constant 0 whatever the update affected.
            return 0;
        }
        public System.Data.DataSet chek_malek_insert(int id_vahed)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            DBHandler dB = new DBHandler();
            ds = dB.GetData(String.Format("SELECT * FROM T_malek  WHERE (id_vahed = '{0}')and(vazeyat= '1')", id_vahed), "T_malek");
            return ds;
        }
        public System.Data.DataSet chek_malek_edit(int id_vahed, int id_malek)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            DBHandler dB = new DBHandler();
            // For example, id_vahed 5 and id_malek 9 return the rows of unit 5 with vazeyat 1
            // other than row 9, so row 9 is never part of the result.
            ds = dB.GetData(String.Format("SELECT * FROM T_malek  WHERE (id_vahed = '{0}')and(id_malek != '{1}')and(vazeyat= '1')", id_vahed, id_malek), "T_malek");
            return ds;
        }
        public System.Data.DataSet chek_malek(int id_malek)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            DBHandler dB = new DBHandler();
            ds = dB.GetData(String.Format("SELECT * FROM T_malek  WHERE (id_malek = '{0}')", id_malek), "T_malek");
            return ds;
        }
        private static string Quote(string value)
        {
            // A null value stays null; otherwise each ' becomes '', so O'Neil gives O''Neil.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
