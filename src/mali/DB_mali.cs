/*
 * Builds SQL text for T_mali and a few views, and each method hands it to a new DBHandler: inserts
 * go to SetData_ReturnId, updates to SetData, and reads to GetData, which returns a DataSet.
 * T_mali holds two kinds of row, told apart by type_of_sanad: the bedehkar insert writes 1 and the
 * bestankar insert writes 2, and Get_sanade_mali filters on that value. Text arguments pass
 * through Quote before being placed between single quotes. tag_sandogh can be set on one row by
 * id_sanad and then used to update every row that shares it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace teltazo.mali
{
    class DB_mali
    {
        /// <summary>
        /// Doubling each single quote keeps the text inside its '...' literal, so O'Neil becomes
        /// O''Neil. A null stays null, which string.Format writes as an empty string, so the column
        /// receives ''.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public int Insert_sanad_bedehkar(int id_vahed, int id_hesabdari, int mab_bedehkar,  string sharh_sanad,string tarekh, string sharh_sanad_kholaseh,int id_grup_mali)
        {
            DBHandler Db = new DBHandler();
            int id = 0;
            // mab_bestankar and tag_sandogh are fixed at 0 and type_of_sanad at 1, so only the
            // bedehkar amount is stored on this row.
            string query = string.Format("INSERT T_mali (id_vahed,id_hesabdari,mab_bedehkar,mab_bestankar,sharh_sanad,tarekh,type_of_sanad,sharh_sanad_kholaseh,tag_sandogh,id_grup_mali) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}')",
            id_vahed, id_hesabdari, mab_bedehkar, 0, Quote(sharh_sanad), Quote(tarekh), 1,Quote(sharh_sanad_kholaseh),0,id_grup_mali);
            // The id from SetData_ReturnId is passed straight back to the caller.
            id = Db.SetData_ReturnId(query);
            return id;
        }
        public int Insert_sanad_bestankar(int id_vahed, int id_hesabdari,int mab_bestankar,string sharh_sanad,string tarekh,int no_varez,string resed,string pardakhkonandeh,int tag_sandogh,string sharh_sanad_kholaseh, int id_grup_mali)
        {
            DBHandler Db = new DBHandler();
            int id = 0;
            // Mirror of the bedehkar insert: mab_bedehkar is fixed at 0 and type_of_sanad at 2,
            // and the caller supplies tag_sandogh, no_varez, resed and pardakhkonandeh.
            string query = string.Format("INSERT T_mali (id_vahed,id_hesabdari,mab_bedehkar,mab_bestankar,sharh_sanad,tarekh,type_of_sanad,no_varez,resed,pardakhkonandeh,tag_sandogh,sharh_sanad_kholaseh,id_grup_mali) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}')", id_vahed, id_hesabdari, 0, mab_bestankar, Quote(sharh_sanad), Quote(tarekh), 2, no_varez, Quote(resed),Quote(pardakhkonandeh),tag_sandogh,Quote(sharh_sanad_kholaseh), id_grup_mali);
            id = Db.SetData_ReturnId(query);
            return id;
        }
        public int aup_sanad_bedehkar(int id_sanad, int id_hesabdari,int mab_bedehkar, string sharh_sanad,string tarekh,string sharh_sanad_kholaseh)
        {
            DBHandler Db = new DBHandler();
            // {0} is id_sanad and is used only in the WHERE clause; mab_bestankar, type_of_sanad
            // and id_vahed keep their stored values.
            string query = string.Format("update T_mali  set id_hesabdari='{1}',mab_bedehkar='{2}',sharh_sanad='{3}',tarekh='{4}',sharh_sanad_kholaseh='{5}' where (id_sanad='{0}')", id_sanad, id_hesabdari, mab_bedehkar, Quote(sharh_sanad), Quote(tarekh),Quote(sharh_sanad_kholaseh));
            Db.SetData(query);
            // Always returns 0; nothing from SetData is passed back.
            return 0;
        }
        public int aup_sanad_bestankar(int id_sanad, int id_hesabdari, int mab_bestankar, string sharh_sanad, string tarekh, int no_varez, string resed, string pardakhkonandeh,string sharh_sanad_kholaseh)
        {
            DBHandler Db = new DBHandler();
            // mab_bedehkar, type_of_sanad, id_vahed and tag_sandogh keep their stored values.
            string query = string.Format("update T_mali  set id_hesabdari='{1}',mab_bestankar='{2}',sharh_sanad='{3}',tarekh='{4}',no_varez='{5}',resed='{6}',pardakhkonandeh='{7}',sharh_sanad_kholaseh='{8}' where (id_sanad='{0}')", id_sanad, id_hesabdari, mab_bestankar, Quote(sharh_sanad), Quote(tarekh), no_varez, Quote(resed), Quote(pardakhkonandeh), Quote(sharh_sanad_kholaseh));
            Db.SetData(query);
            return 0;
        }
        public int aup_sanad_bestankar_id_tag(int tag_sandogh, int id_hesabdari, int mab_bestankar, string sharh_sanad, string tarekh, int no_varez, string resed, string pardakhkonandeh,string sharh_sanad_kholaseh)
        {
            DBHandler Db = new DBHandler();
            // Matches on tag_sandogh instead of id_sanad, so every T_mali row with that tag
            // receives the same amount and text values.
            string query = string.Format("update T_mali  set mab_bestankar='{2}',sharh_sanad='{3}',tarekh='{4}',no_varez='{5}',resed='{6}',pardakhkonandeh='{7}',sharh_sanad_kholaseh='{8}' where (tag_sandogh='{0}')", tag_sandogh,id_hesabdari,mab_bestankar,Quote(sharh_sanad),Quote(tarekh),no_varez,Quote(resed),Quote(pardakhkonandeh), Quote(sharh_sanad_kholaseh));
            Db.SetData(query);
            return 0;
        }
        public int aup_sanad_bestankar_idsanasandogh(int id_sanad, int tag_sandogh)
        {
            DBHandler Db = new DBHandler();
            // Sets the tag on a single row by id_sanad, so the tag-based update above can then
            // reach that row.
            string query = string.Format("update T_mali  set tag_sandogh='{1}' where (id_sanad='{0}')", id_sanad, tag_sandogh);
            Db.SetData(query);
            return 0;
        }
        public DataSet Get_sanade_mali(int id_vahed, int type_of_sanad)
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
                // type_of_sanad 1 selects rows from Insert_sanad_bedehkar and 2 selects rows from
                // Insert_sanad_bestankar; DESC puts the highest id_sanad first.
                _Data =Db.GetData(string.Format("SELECT * FROM V_sanad_mali  WHERE (id_vahed = '{0}')and (type_of_sanad = '{1}') ORDER BY id_sanad DESC", id_vahed, type_of_sanad), "V_sanad_mali");
            return _Data;
        }
        public DataSet Get_sanade_mali_all_sanad(int id_vahed)
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
            // The same view without the type filter, so both kinds of row are returned.
            _Data = Db.GetData(string.Format("SELECT * FROM V_sanad_mali  WHERE (id_vahed = '{0}') ORDER BY id_sanad DESC", id_vahed), "V_sanad_mali");
            return _Data;
        }
        public DataSet Get_sanade_mali_id_sanad(int id_sanad)
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
            // Reads T_mali itself rather than V_sanad_mali.
            _Data = Db.GetData(string.Format("SELECT * FROM T_mali  WHERE (id_sanad = '{0}')", id_sanad), "T_mali");
            return _Data;
        }
        public DataSet Get_vahed_blok_tabaghe_shomareh(int id_blok,int id_tabegheh,int id_shomareh_vahed)
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
            // A row is returned only when all three values match.
            _Data = Db.GetData(string.Format("SELECT * FROM T_vahed  WHERE (id_blok = '{0}') and (id_tabegheh = '{1}') and (id_shomareh_vahed = '{2}')",id_blok,id_tabegheh, id_shomareh_vahed), "T_vahed");
            return _Data;
        }
        public DataSet Get_V_sum_sanad(int id_vahed)
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
            _Data = Db.GetData(string.Format("SELECT * FROM V_sum_sanad  WHERE (id_vahed = '{0}')", id_vahed), "V_sum_sanad");
            return _Data;
        }
        public DataSet Get_V_sum_sanad_all()
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
            // The format string has no placeholders, so string.Format returns the text unchanged.
            _Data = Db.GetData(string.Format("SELECT * FROM V_sum_vahed_all  "), "V_sum_vahed_all");
            return _Data;
        }
        public DataSet Get_sum_sanad_all_all()
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
            // This reads V_sum_all_vahed, a different view from the V_sum_vahed_all used by
            // Get_V_sum_sanad_all.
            _Data = Db.GetData(string.Format("SELECT * FROM V_sum_all_vahed  "), "V_sum_all_vahed");
            return _Data;
        }
    }
}
