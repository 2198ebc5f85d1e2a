/*
 * Reads and writes apartment-unit rows: lookups return DataSets from the V_list_blok view, the
 * T_vahed table, and the V_malek and V_saken views, while inserts and updates change T_vahed. Each
 * method builds its SQL text with String.Format, creates a new DBHandler and hands the text to it,
 * so no connection or state is kept between calls. Text values go through Escape before they are
 * put into the SQL; integer values are written as quoted literals. The two chek_ methods look for
 * existing rows with the same block, floor and unit number before an insert or an edit.
 */
using System;
using System.Windows.Forms;
using System.Data;
namespace teltazo.folder_vahed
{
    class DB_lines_vahed
    {
        /// <summary>
        /// Doubles each single quote so that a value fits inside a '...' SQL literal; for example
        /// O'Neil becomes O''Neil. A null stays null, and String.Format then writes it as an empty
        /// string, so the column gets ''.
        /// </summary>
        private static String Escape(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public DataSet Get_All_vahed()
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            // The second argument to GetData is a name for the result; most lookups here pass
            // "T_vahed" even though they select from V_list_blok.
            ds = db.GetData(String.Format("SELECT * FROM V_list_blok  ")
                , "T_vahed");



            return ds;
        }
        public DataSet Get_id_blok_vahed(int id_blok)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            ds = db.GetData(String.Format("SELECT * FROM V_list_blok  WHERE (id_blok = '{0}')", id_blok)
                , "T_vahed");



            return ds;
        }
        public DataSet Get_V_list_blok_id_vahed_vahed(int id_vahed)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            // Unlike the other V_list_blok lookups, this one passes "V_list_blok" as the result
            // name.
            ds = db.GetData(String.Format("SELECT * FROM V_list_blok  WHERE (id_vahed = '{0}')", id_vahed)
                , "V_list_blok");



            return ds;
        }
        public DataSet Get_id_tabagheh_vahed(int id_tabegheh)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            ds = db.GetData(String.Format("SELECT * FROM V_list_blok  WHERE (id_tabegheh = '{0}')", id_tabegheh)
                , "T_vahed");

            

            return ds;
        }
        public DataSet Get_id_tabagheh_and_blok_vahed(int id_blok, int id_tabegheh)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            // Both conditions must match, so the result holds only the units on that floor of that
            // block.
            ds = db.GetData(String.Format("SELECT * FROM V_list_blok  WHERE (id_blok = '{0}')and (id_tabegheh = '{1}')", id_blok, id_tabegheh)
                , "T_vahed");

            

            return ds;
        }
        /// <summary>
        /// Returns whatever SetData_ReturnId gives back for the new row; the integer parameters are
        /// formatted directly and only the string parameters are escaped.
        /// </summary>
        public int Insert_vahed(int id_blok, int id_tabegheh, int id_shomareh_vahed, String kod_posti, String shenaseh_bargh, String shenaseh_ab, String shenaseh_gaz, String shomareh_anbari, String shomareh_parkeng, String tel_zarori, String masahat_vahed, String kod_tekta_vahed)
        {
            DBHandler db = new DBHandler();
            int id = 0;
            // The tel_zarori parameter is stored in the tel_vahed column.
            String query = string.Format("INSERT T_vahed (id_blok,id_tabegheh,id_shomareh_vahed,kod_posti,shenaseh_bargh,shenaseh_ab,shenaseh_gaz,shomareh_anbari,shomareh_parkeng,tel_vahed,masahat_vahed,kod_tekta_vahed) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')"
                , id_blok, id_tabegheh, id_shomareh_vahed, Escape(kod_posti), Escape(shenaseh_bargh), Escape(shenaseh_ab), Escape(shenaseh_gaz), Escape(shomareh_anbari), Escape(shomareh_parkeng), Escape(tel_zarori), Escape(masahat_vahed), Escape(kod_tekta_vahed));
            id = db.SetData_ReturnId(query);
            return id;


        }
        /// <summary>
        /// Changes only kod_tekta_vahed; aup_vahed leaves that column as it is, so the two updates
        /// are separate calls. Always returns 0.
        /// </summary>
        public int aup_vahed_kod( int id_vahed, String kod_tekta_vahed)
        {
            DBHandler db = new DBHandler();
            String query = String.Format("update T_vahed  set kod_tekta_vahed='{1}' where (id_vahed='{0}')"
               , id_vahed, Escape(kod_tekta_vahed));
            db.SetData(query);

            return 0;
        }
        /// <summary>
        /// Rewrites every listed column of the row with the matching id_vahed, except
        /// kod_tekta_vahed. The return value is always 0 and says nothing about how many rows
        /// changed.
        /// </summary>
        public int aup_vahed(int id_vahed, int id_blok, int id_tabegheh, int id_shomareh_vahed, String kod_posti, String shenaseh_bargh, String shenaseh_ab, String shenaseh_gaz, String shomareh_anbari, String shomareh_parkeng, String tel_zarori, String masahat_vahed)
        {
            DBHandler db = new DBHandler();
            String query = String.Format("update T_vahed  set id_blok='{1}',id_tabegheh='{2}',id_shomareh_vahed='{3}',kod_posti='{4}',shenaseh_bargh='{5}',shenaseh_ab='{6}',shenaseh_gaz='{7}',shomareh_anbari='{8}',shomareh_parkeng='{9}',tel_vahed='{10}',masahat_vahed='{11}' where (id_vahed='{0}')"
                , id_vahed, id_blok, id_tabegheh, id_shomareh_vahed, Escape(kod_posti), Escape(shenaseh_bargh), Escape(shenaseh_ab), Escape(shenaseh_gaz), Escape(shomareh_anbari), Escape(shomareh_parkeng), Escape(tel_zarori), Escape(masahat_vahed));
            db.SetData(query);

            return 0;


        }
        /// <summary>
        /// A non-empty result means a unit with this block, floor and unit number already exists.
        /// </summary>
        public DataSet chek_vahed_insert(int id_blok, int id_tabegheh, int id_shomareh_vahed)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            ds = db.GetData(String.Format("SELECT * FROM V_list_blok  WHERE (id_blok = '{0}')and (id_tabegheh = '{1}')and (id_shomareh_vahed = '{2}')", id_blok, id_tabegheh, id_shomareh_vahed)
                , "T_vahed");

            

            return ds;
        }
        public DataSet chek_vahed_edit(int id_vahed, int id_blok, int id_tabegheh, int id_shomareh_vahed)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            // The id_vahed != condition leaves out the unit being edited, so keeping its own
            // numbers does not count as a clash.
            ds = db.GetData(String.Format("SELECT * FROM V_list_blok  WHERE (id_blok = '{0}')and (id_tabegheh = '{1}')and (id_shomareh_vahed = '{2}')and (id_vahed != '{3}')", id_blok, id_tabegheh, id_shomareh_vahed,id_vahed)
                , "T_vahed");

            

            return ds;
        }
        public DataSet Get_id_vahed_vahed(int id_vahed)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            // Reads the base table T_vahed instead of the V_list_blok view.
            ds = db.GetData(String.Format("SELECT * FROM T_vahed  WHERE(id_vahed='{0}')", id_vahed)
                , "T_vahed");

            

            return ds;
        }
        public DataSet Get_malek(int id_vahed)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            // Rows are sorted by vazeyat; Get_saken applies the same order to V_saken.
            ds = db.GetData(String.Format("SELECT * FROM V_malek  WHERE(id_vahed='{0}') ORDER BY vazeyat", id_vahed)
                , "V_malek");



            return ds;
        }
        public DataSet Get_saken(int id_vahed)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();

            ds = db.GetData(String.Format("SELECT * FROM V_saken  WHERE(id_vahed='{0}') ORDER BY vazeyat", id_vahed)
                , "V_saken");



            return ds;
        }
    }
}
