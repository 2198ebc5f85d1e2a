/*
 * Builds SELECT statements over database views for the rokesh reports, hands each one to a new
 * DBHandler, and returns the DataSet that GetData gives back. Most methods come in pairs. A Get_
 * method selects detail rows whose name contains the given text, plus exact matches on codes such
 * as mantaghe, v_tarh_masjed, id_markz_hazeneh, nazer_ejraey or kargroh. A sum_ method selects
 * from a matching V_sum_ or sum_ view with the same codes and no name filter. Only the name text
 * goes through EscapeSql; integer arguments are formatted straight into the query text. No state
 * is shared, so the methods can be called in any order.
 */
using System;
using System.Data;
using DevComponents.DotNetBar;

namespace teltazo.masjed.rokesh
{
    /// <summary>
    /// Has no fields, and each method creates its own DataSet and DBHandler, so nothing carries
    /// over from one query to the next.
    /// </summary>
    class DB_rokesh
    {
        /// <summary>
        /// Doubles each backslash and then each single quote, so a'b\c becomes a''b\\c. Backslashes
        /// are replaced first so that the second Replace does not touch them. Null comes back as
        /// null, and string.Format then writes it as empty text, which gives LIKE '%%'.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        //----------------------------------------------- نمایش قسمت کلی

        #region *********************************************نمایش قسمت کلی
        public DataSet Get_V_rokesh_koli(string name)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // For name "ab" the filter becomes name LIKE'%ab%', a substring match. An empty name
            // gives '%%', which matches every row whose name is not NULL. The second argument to
            // GetData is the name given to the result table.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_koli  where (name LIKE'%{0}%') ", EscapeSql(name)), "V_rokesh_masjedmehvari_koli");
            return dataset;
        }
        
        public DataSet Get_V_rokesh_koli_vazeyate_masjed(string name,int v_tarh_masjed)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Combines the name substring with an exact v_tarh_masjed match, so "ab" and 2 give
            // where (name LIKE'%ab%') and (v_tarh_masjed ='2'). The result table is labelled
            // V_rokesh_masjedmehvari_koli rather than after the view it reads, so callers that
            // look the table up by name must use that label.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_koli_vazeyate_masjed  where (name LIKE'%{0}%') and (v_tarh_masjed ='{1}')",EscapeSql(name),v_tarh_masjed), "V_rokesh_masjedmehvari_koli");
            return dataset;
        }
        public DataSet sum_V_rokesh_koli_vazeyate_masjed(int v_tarh_masjed)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for the same v_tarh_masjed as Get_V_rokesh_koli_vazeyate_masjed, taken from
            // the V_sum_ view without any name filter.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_koli_vazeyate_masjed   where (v_tarh_masjed ='{0}')", v_tarh_masjed), "V_sum_V_rokesh_masjedmehvari_koli_vazeyate_masjed");
            return dataset;
        }
        public DataSet Get_V_rokesh_markihazeneh(string name,int id_markz_hazeneh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Filters detail rows by name text and an exact id_markz_hazeneh;
            // sum_V_rokesh_markihazeneh returns the totals for that code.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_markazehazeneh  where (name LIKE'%{0}%') and (id_markz_hazeneh ='{1}')", EscapeSql(name),id_markz_hazeneh), "V_rokesh_masjedmehvari_markazehazeneh");
            return dataset;
        }
        public DataSet sum_V_rokesh_markihazeneh(int id_markz_hazeneh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for one id_markz_hazeneh, with no name filter.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_markazehazeneh   where (id_markz_hazeneh ='{0}')", id_markz_hazeneh), "V_sum_V_rokesh_masjedmehvari_markazehazeneh");
            return dataset;
        }

        public DataSet Get_V_rokesh_mantaghe(string name, int mantaghe)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Reads the view V_rokesh_masjedmehvari_mantagh but labels the result table
            // V_rokesh_masjedmehvari_mantaghe, and callers find the table under that label.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_mantagh  where (name LIKE'%{0}%') and (mantaghe ='{1}')", EscapeSql(name), mantaghe), "V_rokesh_masjedmehvari_mantaghe");
            return dataset;
        }
        public DataSet sum_V_rokesh_mantagh(int mantaghe)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for one mantaghe, read from the V_sum_ view.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_mantaghe   where (mantaghe ='{0}')", mantaghe), "V_sum_V_rokesh_masjedmehvari_mantaghe");
            return dataset;
        }

        public DataSet Get_V_rokesh_mantaghe_hazeneh_vazeyat(string name,int mantaghe, int v_tarh_masjed, int id_markz_hazeneh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // All four conditions are ANDed, so a row must match the name text, mantaghe,
            // v_tarh_masjed and id_markz_hazeneh together. Placeholders {1} to {3} follow the
            // argument order mantaghe, v_tarh_masjed, id_markz_hazeneh, and that order must stay
            // in step with the format arguments if parameters are reordered.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_vazeyate_mantagh_hazeneh  where (name LIKE'%{0}%') and (mantaghe ='{1}')and (v_tarh_masjed ='{2}')and (id_markz_hazeneh ='{3}')",EscapeSql(name), mantaghe, v_tarh_masjed, id_markz_hazeneh), "V_rokesh_masjedmehvari_vazeyate_mantagh_hazeneh");
            return dataset;
        }
        public DataSet sum_V_rokesh_mantaghe_hazeneh_vazeyat(int mantaghe, int v_tarh_masjed, int id_markz_hazeneh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for the same three codes as Get_V_rokesh_mantaghe_hazeneh_vazeyat, with no
            // name filter.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_vazeyate_mantaghe_hazeneh   where (mantaghe ='{0}')and (v_tarh_masjed ='{1}')and (id_markz_hazeneh ='{2}')", mantaghe, v_tarh_masjed, id_markz_hazeneh), "V_sum_V_rokesh_masjedmehvari_vazeyate_mantaghe_hazeneh");
            return dataset;
        }

        public DataSet Get_V_rokesh_hazeneh_vazeyat(string name, int v_tarh_masjed, int id_markz_hazeneh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Same pattern without mantaghe: name text plus exact v_tarh_masjed and
            // id_markz_hazeneh.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_vazeyate_hazeneh  where (name LIKE'%{0}%') and (v_tarh_masjed ='{1}')and (id_markz_hazeneh ='{2}')",EscapeSql(name), v_tarh_masjed, id_markz_hazeneh), "V_rokesh_masjedmehvari_vazeyate_hazeneh");
            return dataset;
        }
        public DataSet  sum_V_rokesh_hazeneh_vazeyat(int v_tarh_masjed, int id_markz_hazeneh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for one v_tarh_masjed and id_markz_hazeneh pair.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_vazeyate_hazeneh   where  (v_tarh_masjed ='{0}')and (id_markz_hazeneh ='{1}')", v_tarh_masjed, id_markz_hazeneh), "V_sum_V_rokesh_masjedmehvari_vazeyate_hazeneh");
            return dataset;
        }

        public DataSet Get_V_rokesh_hazeneh_mantaghe(string name,int mantaghe, int id_markz_hazeneh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Name text plus exact mantaghe and id_markz_hazeneh, read from
            // V_rokesh_masjedmehvari_mantaghe_hazeneh.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_mantaghe_hazeneh  where (name LIKE'%{0}%') and (mantaghe ='{1}')and (id_markz_hazeneh ='{2}')", EscapeSql(name), mantaghe, id_markz_hazeneh), "V_rokesh_masjedmehvari_mantaghe_hazeneh");
            return dataset;
        }
        public DataSet sum_V_rokesh_hazeneh_mantaghe(int mantaghe, int id_markz_hazeneh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for the mantaghe and id_markz_hazeneh pair, with no name filter.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_mantaghe_hazeneh   where  (mantaghe ='{0}')and (id_markz_hazeneh ='{1}')", mantaghe, id_markz_hazeneh), "V_sum_V_rokesh_masjedmehvari_mantaghe_hazeneh");
            return dataset;
        }

        public DataSet Get_V_rokesh_vazeyat_mantaghe(string name,int mantaghe,int v_tarh_masjed)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Name text plus exact mantaghe and v_tarh_masjed.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_vazeyate_mantaghe  where (name LIKE'%{0}%') and (mantaghe ='{1}')and (v_tarh_masjed ='{2}')", EscapeSql(name), mantaghe, v_tarh_masjed), "V_rokesh_masjedmehvari_vazeyate_mantaghe");
            return dataset;
        }
        public DataSet sum_V_rokesh_vazeyat_mantaghe(int mantaghe, int v_tarh_masjed)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for the mantaghe and v_tarh_masjed pair.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_vazeyate_mantaghe   where  (mantaghe ='{0}')and (v_tarh_masjed ='{1}')", mantaghe, v_tarh_masjed), "V_sum_V_rokesh_masjedmehvari_vazeyate_mantaghe");
            return dataset;
        }

        public DataSet Get_V_rokesh_nazer_ejraey(string name,int nazer_ejraey)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Reads the general V_rokesh_masjedmehvari_koli view and narrows it by name text and
            // nazer_ejraey; it does not use a separate view.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_koli  where (name LIKE'%{0}%') and (nazer_ejraey ='{1}')", EscapeSql(name), nazer_ejraey), "V_rokesh_masjedmehvari_koli");
            return dataset;
        }
        public DataSet sum_V_rokesh_koli_ejraey(int ejraey)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Reads sum_V_rokesh_koli_nazer_ejraey, a view without the V_sum_ prefix, and matches
            // its nazer_ejraey column against the ejraey argument.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM sum_V_rokesh_koli_nazer_ejraey   where  (nazer_ejraey ='{0}')", ejraey), "sum_V_rokesh_koli_nazer_ejraey");
            return dataset;
        }

        public DataSet Get_V_rokesh_nazer_id_markz_mantaghe(string name, int mantaghe)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Queries V_rokesh_masjedmehvari_mantaghe by name text and mantaghe, but labels the
            // result table V_rokesh_masjedmehvari_koli.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_mantaghe  where (name LIKE'%{0}%') and (mantaghe ='{1}')", EscapeSql(name), mantaghe), "V_rokesh_masjedmehvari_koli");
            return dataset;
        }
        public DataSet sum_V_rokesh_koli_nazer_mantaghe(int mantaghe)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals per mantaghe from sum_V_rokesh_koli_nazer_mantaghe.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM sum_V_rokesh_koli_nazer_mantaghe   where  (mantaghe ='{0}')", mantaghe), "sum_V_rokesh_koli_nazer_mantaghe");
            return dataset;
        }

        public DataSet Get_V_rokesh_nazer_id_markz_notarh(string name, int v_tarh_masjed)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Name text plus exact v_tarh_masjed, read from the no_tarh view.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_no_tarh  where (name LIKE'%{0}%') and (v_tarh_masjed ='{1}')", EscapeSql(name), v_tarh_masjed), "V_rokesh_masjedmehvari_no_tarh");
            return dataset;
        }
        public DataSet sum_V_rokesh_koli_nazer_no_tarh(int v_tarh_masjed)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for one v_tarh_masjed from the no_tarh totals view.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM sum_V_rokesh_koli_nazer_no_tarh   where  (v_tarh_masjed ='{0}')", v_tarh_masjed), "sum_V_rokesh_koli_nazer_no_tarh");
            return dataset;
        }

        public DataSet Get_V_rokesh_koli_kargroh(string name,int kargroh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Filters the general koli view by name text and kargroh.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_koli  where (name LIKE'%{0}%') and   (kargroh ='{1}')", EscapeSql(name), kargroh), "V_rokesh_masjedmehvari_koli");
            return dataset;
        }
        public DataSet sum_V_rokesh_koli()
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Has no WHERE clause, so it returns every row of V_sum_V_rokesh_masjedmehvari_koli.
            // The format string has no placeholders, so string.Format leaves the query text
            // unchanged.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_koli   "), "V_sum_V_rokesh_masjedmehvari_koli");
            return dataset;
        }

        public DataSet Get_V_rokesh_mantaghe_kargroh(int mantaghe, int kargroh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Takes no name, so rows are filtered only by the mantaghe and kargroh pair.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_kargroh_mantaghe  where (mantaghe ='{0}') and   (kargroh ='{1}')", mantaghe, kargroh), "V_rokesh_masjedmehvari_kargroh_mantaghe");
            return dataset;
        }
        public DataSet sum_V_rokesh_mantaghe_kargroh(int mantaghe, int kargroh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for the same mantaghe and kargroh pair.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_kargroh_mantaghe  where (mantaghe ='{0}') and   (kargroh ='{1}')", mantaghe, kargroh), "V_sum_V_rokesh_masjedmehvari_kargroh_mantaghe");
            return dataset;
        }
        public DataSet sum_V_rokesh_koli_kargroh(int kargroh)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals per kargroh, read from the view spelled
            // V_sum_V_rokesh_masjedmehvari_koli_KARGRIH.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_koli_KARGRIH   where  (kargroh ='{0}')", kargroh), "V_sum_V_rokesh_masjedmehvari_koli_KARGRIH");
            return dataset;
        }
        #endregion

        //--------------------------------------نمایش گزارش گیری به ازای هر عنوان

        #region **************************************نمایش گزارش گیری به ازای هر عنوان
        public DataSet Get_V_rokesh_masjedmehvari_onvan(int id_khedmat)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Selects the rows of one id_khedmat, with no name filter.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_onvan  where (id_khedmat ='{0}') ORDER BY id_khedmat", id_khedmat), "V_rokesh_masjedmehvari_onvan");
            return dataset;
        }
        public DataSet Get_V_rokesh_masjedmehvari_onvan_mantaghe(int id_khedmat, int mantaghe)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Adds an exact mantaghe match to the id_khedmat filter and reads the same view.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_masjedmehvari_onvan  where (id_khedmat ='{0}') and (mantaghe ='{1}') ORDER BY id_khedmat", id_khedmat, mantaghe), "V_rokesh_masjedmehvari_onvan");
            return dataset;
        }
        public DataSet sum_V_rokesh_masjedmehvari_onvan(int id_khedmat)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for one id_khedmat.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_onvan  where (id_khedmat ='{0}') ", id_khedmat), "V_sum_V_rokesh_masjedmehvari_onvan");
            return dataset;
        }
        public DataSet sum_V_rokesh_masjedmehvari_onvan_mantaghe(int id_khedmat, int mantaghe)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Totals for the id_khedmat and mantaghe pair, read from a separate _mantaghe totals
            // view.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_V_rokesh_masjedmehvari_onvan_mantaghe  where (id_khedmat ='{0}') and (mantaghe ='{1}')", id_khedmat, mantaghe), "V_sum_V_rokesh_masjedmehvari_onvan_mantaghe");
            return dataset;
        }
        #endregion
    }
}
