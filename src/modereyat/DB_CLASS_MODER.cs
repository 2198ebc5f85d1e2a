/*
 * Builds SQL text for reads and writes against the V_moderyat_monasebat, V_nazer and V_tashakol
 * views and the T_monasebat and T_masol tables, and runs each statement through a new DBHandler.
 * Read methods put their integer filters into the WHERE clause inside single quotes. They return
 * the DataSet from GetData, whose second argument names the table inside it. Write methods pass
 * every string argument through EscapeSql before formatting it into an INSERT or UPDATE. Inserts
 * return the id from SetData_ReturnId and updates return 0, and the only shared state read is the
 * static region id on pablic_moteghayer.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace teltazo.modereyat
{
    /// <summary>
    /// No fields: every method creates its own DBHandler, so calls can be made in any order and
    /// nothing carries over from one to the next.
    /// </summary>
    class DB_CLASS_MODER
    {
        /// <summary>
        /// Doubles each single quote so the text stays inside the '...' literal it is formatted
        /// into; for example a'b becomes a''b.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null stays null, which string.Format renders as an empty string, so the column
            // receives '' rather than NULL.
            return value == null ? null : value.Replace("'", "''");
        }

        public DataSet Get_MONASEBAT(int id_monasebat, int id_onvan_pymankar)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Narrowest read of V_moderyat_monasebat: both monasebat and id_onvan_pymankar must
            // match, in id_tasakol order like the other single-monasebat lookups here.
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat WHERE (monasebat = '{0}')and (id_onvan_pymankar = '{1}') ORDER BY id_tasakol", id_monasebat, id_onvan_pymankar), "V_moderyat_monasebat");
            return ds;
        }

        public DataSet Get_MONASEBAT_MONASEBAT(int id_monasebat)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat WHERE (monasebat = '{0}') ORDER BY id_tasakol", id_monasebat), "V_moderyat_monasebat");
            return ds;
        }

        /// <summary>
        /// Returns every monasebat for one region; the overload below adds a monasebat filter and
        /// keeps the same id_tasakol order.
        /// </summary>
        public DataSet Get_MONASEBAT_mantaghe(int id_markaz_hazeneh)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat WHERE (id_markaz_hazeneh = '{0}') ORDER BY id_tasakol", id_markaz_hazeneh), "V_moderyat_monasebat");
            return ds;
        }

        public DataSet Get_MONASEBAT_mantaghe(int id_markaz_hazeneh, int id_monasebat)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat WHERE (id_markaz_hazeneh = '{0}')and (monasebat = '{1}') ORDER BY id_tasakol", id_markaz_hazeneh, id_monasebat), "V_moderyat_monasebat");
            return ds;
        }

        public DataSet Get_serves_koli()
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Whole view with no filter, sorted by monasebat, then id_pymankar, then
            // id_onvan_pymankar, so the rows for one monasebat stay together.
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat ORDER BY monasebat,id_pymankar,id_onvan_pymankar"), "V_moderyat_monasebat");
            return ds;
        }

        public DataSet Get_serves_koli_mantaghe(int id_markaz_hazeneh)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Same sort as Get_serves_koli, limited to a single id_markaz_hazeneh.
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat  WHERE (id_markaz_hazeneh = '{0}') ORDER BY monasebat,id_pymankar,id_onvan_pymankar", id_markaz_hazeneh), "V_moderyat_monasebat");
            return ds;
        }

        public DataSet Get_MONASEBAT_khedmat(int id_onvan_pymankar)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat WHERE  (id_onvan_pymankar = '{0}') ORDER BY monasebat", id_onvan_pymankar), "V_moderyat_monasebat");
            return ds;
        }

        public DataSet Get_MONASEBAT_pymankar(int id_pymankar)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat WHERE  (id_pymankar = '{0}') ORDER BY monasebat,id_onvan_pymankar", id_pymankar), "V_moderyat_monasebat");
            return ds;
        }
        public DataSet Get_MONASEBAT_pymankar_monasebat(int id_pymankar, int id_monasebat)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Within one id_pymankar and monasebat, rows sort by id_onvan_pymankar only, since the
            // other two sort keys are fixed by the filter.
            ds = db.GetData(string.Format("SELECT * FROM V_moderyat_monasebat WHERE  (id_pymankar = '{0}')and  (monasebat = '{1}')ORDER BY id_onvan_pymankar", id_pymankar, id_monasebat), "V_moderyat_monasebat");
            return ds;
        }

        public DataSet Get_MONASEBAT_sum_khedmat(int id_onvan_pymankar)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Reads the V_sum_monasebat view rather than the detail view;
            // sum_khedmat_for_monasebat below narrows a similar lookup to one monasebat through
            // its own view.
            ds = db.GetData(string.Format("SELECT * FROM V_sum_monasebat WHERE (id_onvan_pymankar = '{0}')", id_onvan_pymankar), "V_sum_monasebat");
            return ds;
        }
        public DataSet sum_khedmat_for_monasebat(int id_onvan_pymankar,int monasebat)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_sum_khedmat_for_monasebat WHERE (id_onvan_pymankar = '{0}')and (monasebat = '{1}')", id_onvan_pymankar, monasebat), "V_sum_khedmat_for_monasebat");
            return ds;
        }

        public DataSet Get_khedmat(int id_onvan_peymankar)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Reads the T_onvan_peymankar table directly. Its key is spelled id_onvan_peymankar,
            // unlike id_onvan_pymankar in the views, so the two spellings must not be swapped.
            ds = db.GetData(string.Format("SELECT * FROM T_onvan_peymankar WHERE (id_onvan_peymankar = '{0}')", id_onvan_peymankar), "T_onvan_peymankar");
            return ds;
        }

        public DataSet Get_V_monasebat_select()
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Leaves out the occasions whose id_monasebat is 1 or 4.
            ds = db.GetData(string.Format("SELECT * FROM V_monasebat_select WHERE (id_monasebat !=  '1')and (id_monasebat != '4')"), "V_monasebat_select");
            return ds;
        }
        public int Insert_monasebat(string onvan, int condition)
        {
            DBHandler db = new DBHandler();
            int id = 0;
            // onvan is escaped while the int condition goes in as a quoted number; onvan a'b with
            // condition 1 gives VALUES ('a''b','1').
            string query = string.Format("INSERT T_monasebat (onvan,condition) VALUES ('{0}','{1}')", EscapeSql(onvan), condition);
            id = db.SetData_ReturnId(query);
            return id;
        }
        public int aup_monasebat(int id_monasebat, string onvan, int condition)
        {
            DBHandler db = new DBHandler();
            // {0} is the id and appears only in WHERE, while {1} and {2} fill the SET columns, so
            // reordering the arguments changes which value lands where.
            string query = string.Format("update T_monasebat  set onvan='{1}',condition='{2}' where (id_monasebat='{0}')", id_monasebat, EscapeSql(onvan), condition);
            db.SetData(query);
            // Returns 0 whatever SetData did, so the caller learns nothing about how many rows
            // changed.
            return 0;
        }

        public DataSet Get_V_nazer_select()
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Same filter as Get_V_nazer_select_karbar but with no region restriction.
            ds = db.GetData(string.Format("SELECT * FROM V_nazer WHERE (id_masol !=  '1')and (vazeyat = '1')"), "V_nazer");
            return ds;
        }

        public DataSet Get_V_nazer_select_karbar()
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Uses pablic_moteghayer.id_markaz_hazeneh as it stands at call time and also keeps
            // region 1 rows; with region 5 the clause becomes (id_markz_hazeneh = '5') or
            // (id_markz_hazeneh = '1').
            ds = db.GetData(string.Format("SELECT * FROM V_nazer WHERE (id_masol !=  '1')and (vazeyat = '1')and ((id_markz_hazeneh = '{0}') or (id_markz_hazeneh = '1'))", pablic_moteghayer.id_markaz_hazeneh), "V_nazer");
            return ds;
        }
        public int Insert_nazer(string name, string semat, int id_markz_hazeneh, int id_no_dasresi, int vazeyat)
        {
            DBHandler db = new DBHandler();
            int id = 0;
            // name and semat are escaped, the three int columns go in as quoted numbers, and the
            // returned id comes from SetData_ReturnId.
            string query = string.Format(@"INSERT T_masol (name,  semat,  id_markz_hazeneh,  id_no_dasresi,  vazeyat) VALUES ('{0}','{1}','{2}','{3}','{4}')", EscapeSql(name), EscapeSql(semat), id_markz_hazeneh, id_no_dasresi, vazeyat);
            id = db.SetData_ReturnId(query);
            return id;
        }
        public int aup_nazer(int id_masol, string name, string semat, int id_markz_hazeneh, int id_no_dasresi, int vazeyat)
        {
            DBHandler db = new DBHandler();
            // {0} is id_masol and appears only in WHERE; placeholders {1} to {5} map in order to
            // the five SET columns.
            string query = string.Format(@"update T_masol  set name='{1}',semat='{2}',id_markz_hazeneh='{3}',id_no_dasresi='{4}',vazeyat='{5}' where (id_masol='{0}')", id_masol, EscapeSql(name), EscapeSql(semat), id_markz_hazeneh, id_no_dasresi, vazeyat);
            db.SetData(query);
            // As in aup_monasebat, 0 is returned in every case.
            return 0;
        }
        public DataSet V_tashakol_mantaghe_monasebat_all()
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_tashakol_mantaghe_monasebat"), "V_tashakol_mantaghe_monasebat");
            return ds;
        }
        public DataSet V_tashakol_mantaghe_monasebat_mantaghe(int mantagh_shahrdari)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Filters on mantagh_shahrdari. The report methods below take a parameter of the same
            // name but match it against id_markz in the jozeyat view.
            ds = db.GetData(string.Format("SELECT * FROM V_tashakol_mantaghe_monasebat WHERE (mantagh_shahrdari =  '{0}')", mantagh_shahrdari), "V_tashakol_mantaghe_monasebat");
            return ds;
        }
        public DataSet V_tashakol_mantaghe_monasebat_monasebat(int monasebat)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_tashakol_mantaghe_monasebat  WHERE (monasebat =  '{0}')", monasebat), "V_tashakol_mantaghe_monasebat");
            return ds;
        }
        public DataSet V_tashakol_mantaghe_monasebat_monasebat_mantaghe(int monasebat,int mantagh_shahrdari)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Both conditions must hold; passing only one of them needs the single-filter methods
            // above.
            ds = db.GetData(string.Format("SELECT * FROM V_tashakol_mantaghe_monasebat  WHERE (monasebat =  '{0}')and (mantagh_shahrdari =  '{1}')", monasebat, mantagh_shahrdari), "V_tashakol_mantaghe_monasebat");
            return ds;
        }

        public DataSet V_report_monasebat_mantaghe_jozeyat(int monasebat, int mantagh_shahrdari)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Queries the jozeyat view but names the result V_tashakol_mantaghe_monasebat. The
            // tashakol methods above use that same name, so code that looks a table up by name
            // cannot tell the two apart.
            ds = db.GetData(string.Format("SELECT * FROM V_tashakol_mantaghe_monasebat_jozeyat  WHERE (id_monasebat =  '{0}')and (id_markz =  '{1}')", monasebat, mantagh_shahrdari), "V_tashakol_mantaghe_monasebat");
            return ds;
        }
        public DataSet V_report_mantaghe_jozeyat(int mantagh_shahrdari)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            ds = db.GetData(string.Format("SELECT * FROM V_tashakol_mantaghe_monasebat_jozeyat  WHERE  (id_markz =  '{0}')", mantagh_shahrdari), "V_tashakol_mantaghe_monasebat");
            return ds;
        }
        public DataSet V_report_monasebat(int monasebat)
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Matches id_monasebat in the jozeyat view, where the tashakol methods above match a
            // column named monasebat.
            ds = db.GetData(string.Format("SELECT * FROM V_tashakol_mantaghe_monasebat_jozeyat  WHERE (id_monasebat =  '{0}')", monasebat), "V_tashakol_mantaghe_monasebat");
            return ds;
        }
        public DataSet V_report_monasebat_koli()
        {
            DataSet ds = new DataSet();
            DBHandler db = new DBHandler();
            // Unfiltered detail report under the same table name.
            ds = db.GetData(string.Format("SELECT * FROM V_tashakol_mantaghe_monasebat_jozeyat  "), "V_tashakol_mantaghe_monasebat");
            return ds;
        }

    }
}
