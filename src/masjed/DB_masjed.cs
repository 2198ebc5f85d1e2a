/*
 * Builds SQL text for T_markaz_hazeneh, T_masjed, T_arkan_masjed, T_tashalol_masjed, T_khadamat,
 * T_khedmat_masjed, T_tashakol and their V_ views, and runs it through a new DBHandler created in
 * every public method. Read methods return the DataSet from DBHandler.GetData. Inserts return the
 * id from SetData_ReturnId, while updates and deletes call SetData and return 0 however many rows
 * changed. Every formatted value goes into the statement through String.Format inside single
 * quotes, and every string value first passes through EscapeSql. Several reads narrow their WHERE
 * clause by user fields on pablic_moteghayer, so their result depends on that shared state at call
 * time; the class itself holds no fields, so its calls need no order among themselves.
 */
using System;
using System.Data;

namespace teltazo.masjed
{
    class DB_masjed
    {
        /// <summary>
        /// Doubles every single quote, so ab'c becomes ab''c and stays inside the surrounding '...'
        /// literal. Null comes back as null, and String.Format writes a null argument as an empty
        /// string, so it ends up in the statement as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the T_markaz_hazeneh rows the current user may see. When
        /// pablic_moteghayer.id_karbar is 1 or id_markaz_hazeneh is 2, the whole table comes back.
        /// Otherwise the result is the row whose id_markz equals the user's id_markaz_hazeneh, plus
        /// every row whose tag is '0'; a user with id_markaz_hazeneh 7 gets row 7 and all tag '0'
        /// rows.
        /// </summary>
        public DataSet Get_mantaghe()
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            if ((pablic_moteghayer.id_karbar == 1) || (pablic_moteghayer.id_markaz_hazeneh == 2))
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM T_markaz_hazeneh "), "T_markaz_hazeneh"); 
            }
            else
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM T_markaz_hazeneh WHERE (id_markz='{0}') or (tag = '0')", pablic_moteghayer.id_markaz_hazeneh), "T_markaz_hazeneh");
            }
            return dataSet;

        }
        /// <summary>
        /// Uses the same user split as Get_mantaghe, but the unrestricted branch keeps only rows
        /// whose tag_1 is '1' instead of the whole table. The restricted branch runs exactly the
        /// query Get_mantaghe uses.
        /// </summary>
        public DataSet Get_mantaghe_masjed()
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            if ((pablic_moteghayer.id_karbar == 1) || (pablic_moteghayer.id_markaz_hazeneh == 2))
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM T_markaz_hazeneh WHERE (tag_1 = '1')"), "T_markaz_hazeneh");
            }
            else
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM T_markaz_hazeneh WHERE (id_markz='{0}') or (tag = '0')", pablic_moteghayer.id_markaz_hazeneh), "T_markaz_hazeneh");
            }
            return dataSet;

        }

        /// <summary>
        /// Looks up T_markaz_hazeneh by id_markz alone; unlike Get_mantaghe, the user fields on
        /// pablic_moteghayer play no part.
        /// </summary>
        public DataSet Get_mantaghe_id(int id)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_markaz_hazeneh WHERE (id_markz='{0}')", id), "T_markaz_hazeneh");
            return dataSet;

        }

        /// <summary>
        /// The result does not depend on the user's rights.
        /// </summary>
        public DataSet Get_mantaghe_all()
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            // Leaves out rows whose tag is anything other than '0' or '1', including a null tag.
            // Get_mantaghe_all_all below returns those rows as well.
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_markaz_hazeneh WHERE  (tag = '0') or (tag = '1')"), "T_markaz_hazeneh");
            return dataSet;

        }
        /// <summary>
        /// Returns every T_markaz_hazeneh row unfiltered, the same query Get_mantaghe runs for
        /// unrestricted users.
        /// </summary>
        public DataSet Get_mantaghe_all_all()
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_markaz_hazeneh "), "T_markaz_hazeneh");
            return dataSet;

        }
        /// <summary>
        /// Returns all T_public rows of one id_gruop_public; Get_grupe_public further down narrows
        /// this by id_chid_public too.
        /// </summary>
        public DataSet Get_All_grupe_public(int id_gruop_public)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_public WHERE (id_gruop_public = '{0}') ", id_gruop_public), "T_public");
            return dataSet;

        }
        /// <summary>
        /// Searches V_masjed_all by a substring of name_masjed, highest id_masjed first. An empty
        /// or null name makes the pattern '%%', which matches every row whose name_masjed is not
        /// null.
        /// </summary>
        public DataSet Get_V_masjed_all(string name_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            // Users with id_karbar 1, or with no_karbar_masjedmehvari 1 or 2, search across every
            // mantaghe.
            if ((pablic_moteghayer.id_karbar == 1) || (pablic_moteghayer.no_karbar_masjedmehvari == 1) || (pablic_moteghayer.no_karbar_masjedmehvari == 2))
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM V_masjed_all  where (name_masjed LIKE'%{0}%') ORDER BY id_masjed DESC", EscapeSql(name_masjed)), "V_masjed_all");

            }
            // This is a separate if, not an else. When no_karbar_masjedmehvari is 4, the search is
            // held to the user's own id_markaz_hazeneh, and if the first block also ran, its
            // result is replaced. A user matching neither block, for example
            // no_karbar_masjedmehvari 3 with id_karbar 5, gets back the empty DataSet created at
            // the start.
            if (pablic_moteghayer.no_karbar_masjedmehvari == 4)
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM V_masjed_all  WHERE (mantaghe = '{0}') and (name_masjed LIKE'%{1}%') ORDER BY id_masjed DESC",
                  pablic_moteghayer.id_markaz_hazeneh, EscapeSql(name_masjed)), "V_masjed_all");
            }

            return dataSet;
        }

        /// <summary>
        /// Searches V_masjed_all within one mantaghe by name substring, highest id_masjed first.
        /// </summary>
        public DataSet Get_V_masjed_mantaghe(int mantaghe, string name_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();

            // Only unrestricted users, as tested in Get_V_masjed_all, get the mantaghe they pass
            // in.
            if ((pablic_moteghayer.id_karbar == 1) || (pablic_moteghayer.no_karbar_masjedmehvari == 1) || (pablic_moteghayer.no_karbar_masjedmehvari == 2))
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM V_masjed_all WHERE (mantaghe = '{0}') and (name_masjed LIKE'%{1}%') ORDER BY id_masjed DESC", mantaghe, EscapeSql(name_masjed)), "V_masjed_all");

            }
            else
            {  
               // For every other user, the mantaghe argument is not used and their own
               // id_markaz_hazeneh takes its place. Passing 3 while the user's id_markaz_hazeneh
               // is 7 still returns rows of mantaghe 7.
               dataSet = db.GetData(String.Format(@"SELECT * FROM V_masjed_all WHERE (mantaghe = '{0}') and (name_masjed LIKE'%{1}%') ORDER BY id_masjed DESC", pablic_moteghayer.id_markaz_hazeneh, EscapeSql(name_masjed)), "V_masjed_all");
            }

            return dataSet;
        }
        /// <summary>
        /// Filters V_masjed_all by v_tarh_masjed and a name substring.
        /// </summary>
        public DataSet Get_V_masjed_v_tarh(int v_tarh_masjed, string name_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();

            // Unrestricted users see matching rows from every mantaghe.
            if ((pablic_moteghayer.id_karbar == 1) || (pablic_moteghayer.no_karbar_masjedmehvari == 1) || (pablic_moteghayer.no_karbar_masjedmehvari == 2))
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM V_masjed_all WHERE (v_tarh_masjed = '{0}') and (name_masjed LIKE'%{1}%') ORDER BY id_masjed DESC", v_tarh_masjed, EscapeSql(name_masjed)), "V_masjed_all");

            }
            else
            {
                // Other users get an extra condition tying mantaghe to their id_markaz_hazeneh, so
                // the placeholders shift by one and the name becomes {2}.
                dataSet = db.GetData(String.Format(@"SELECT * FROM V_masjed_all WHERE (v_tarh_masjed = '{0}') and (mantaghe = '{1}') and (name_masjed LIKE'%{2}%') ORDER BY id_masjed DESC", v_tarh_masjed, pablic_moteghayer.id_markaz_hazeneh, EscapeSql(name_masjed)), "V_masjed_all");
            }

            return dataSet;
        }
        

        /// <summary>
        /// Applies both the mantaghe and the v_tarh_masjed filter. As in Get_V_masjed_mantaghe,
        /// only unrestricted users have their mantaghe argument used; others are held to their own
        /// id_markaz_hazeneh.
        /// </summary>
        public DataSet Get_V_masjed_mantaghe_v_tarh(int mantaghe, int v_tarh_masjed, string name_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();

            if ((pablic_moteghayer.id_karbar == 1) || (pablic_moteghayer.no_karbar_masjedmehvari == 1) || (pablic_moteghayer.no_karbar_masjedmehvari == 2))
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM V_masjed_all WHERE (mantaghe = '{0}')and (v_tarh_masjed = '{1}') and (name_masjed LIKE'%{2}%') ORDER BY id_masjed DESC", mantaghe, v_tarh_masjed, EscapeSql(name_masjed)), "V_masjed_all");

            }
            else
            {
                dataSet = db.GetData(String.Format(@"SELECT * FROM V_masjed_all WHERE (mantaghe = '{0}')and (v_tarh_masjed = '{1}') and (name_masjed LIKE'%{2}%') ORDER BY id_masjed DESC", pablic_moteghayer.id_markaz_hazeneh, v_tarh_masjed, EscapeSql(name_masjed)), "V_masjed_all");
            

            }
            

            return dataSet;
        }
        /// <summary>
        /// Adds one T_masjed row from eleven values and returns the id that SetData_ReturnId gives
        /// back. Columns written by aup_T_masjed_1 to aup_T_masjed_4, such as tedad_namaz or
        /// masjed_Lat, are not set here.
        /// </summary>
        public int Insert_masjed(int mantaghe, int v_tarh_masjed, String name_masjed, String adres, String metraj, String metraj_zerbana, String tel, int no_makan, int sath, String kod_posti,int kod_hami)
        {
            DBHandler db = new DBHandler();
            int id = 0;

            String strSql = @"INSERT T_masjed (mantaghe,v_tarh_masjed,name_masjed,adres,metraj,metraj_zerbana,tel,no_makan,sath,kod_posti,kod_hami) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
            // Placeholder {n}, the n-th column in the list and the n-th Format argument must line
            // up. Adding a column means adding it at the same position in all three places.
            strSql = string.Format(strSql, mantaghe, v_tarh_masjed, EscapeSql(name_masjed), EscapeSql(adres), EscapeSql(metraj), EscapeSql(metraj_zerbana), EscapeSql(tel), no_makan, sath, EscapeSql(kod_posti), kod_hami);
            id = db.SetData_ReturnId(strSql);

            return id;

        }

        /// <summary>
        /// Rewrites the main descriptive columns of one T_masjed row, leaving kod_hami and the
        /// columns of aup_T_masjed_1 to aup_T_masjed_4 untouched. Its 0 result does not tell the
        /// caller whether any row matched.
        /// </summary>
        public int aup_T_masjed(int id_masjed, int no_makan, int mantaghe, int v_tarh_masjed, String name_masjed, String adres, String metraj, String metraj_zerbana, String tel, int sath, String kod_posti)
        {
            DBHandler db = new DBHandler();

            // id_masjed is {0} and is used only in the WHERE clause, so it comes first in the
            // argument list even though it appears last in the text. Shifting the arguments would
            // write each value into its neighbour's column.
            String strSql = @"update T_masjed  set no_makan='{1}',mantaghe='{2}',v_tarh_masjed='{3}' ,name_masjed='{4}',adres='{5}',metraj='{6}',metraj_zerbana='{7}',tel='{8}',sath='{9}',kod_posti='{10}' where (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed, no_makan, mantaghe, v_tarh_masjed, EscapeSql(name_masjed), EscapeSql(adres), EscapeSql(metraj), EscapeSql(metraj_zerbana), EscapeSql(tel), sath, EscapeSql(kod_posti));
            db.SetData(strSql);

            return 0;

        }

        /// <summary>
        /// Changes only no_makan, mantaghe, v_tarh_masjed, name_masjed, adres and tel of the row.
        /// metraj, metraj_zerbana, sath, kod_posti and kod_hami keep their stored values.
        /// </summary>
        public int aup_T_masjed_hami(int id_masjed, int no_makan, int mantaghe, int v_tarh_masjed, String name_masjed, String adres, String tel)
        {
            DBHandler db = new DBHandler();

            String strSql = @"update T_masjed  set no_makan='{1}',mantaghe='{2}',v_tarh_masjed='{3}' ,name_masjed='{4}',adres='{5}',tel='{6}' where (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed, no_makan, mantaghe, v_tarh_masjed, EscapeSql(name_masjed), EscapeSql(adres), EscapeSql(tel));
            db.SetData(strSql);

            return 0;

        }

        /// <summary>
        /// Writes six integer counters of one T_masjed row. All arguments are int, so none of them
        /// passes through EscapeSql.
        /// </summary>
        public int aup_T_masjed_1(int id_masjed, int tedad_tashakol, int tedad_namaz, int mokhatab_namaz, int barnameh_hafte, int saat_barnameh, int mokhatab_barnameh)
        {
            DBHandler db = new DBHandler();

            String strSql = @"update T_masjed  set tedad_tashakol='{1}',tedad_namaz='{2}' ,mokhatab_namaz='{3}',barnameh_hafte='{4}',saat_barnameh='{5}',mokhatab_barnameh='{6}' where (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed, tedad_tashakol, tedad_namaz, mokhatab_namaz, barnameh_hafte, saat_barnameh, mokhatab_barnameh);
            db.SetData(strSql);

            return 0;

        }
        
        /// <summary>
        /// Writes eight integer fields of one row. The column sets of aup_T_masjed_1 to
        /// aup_T_masjed_4 do not overlap, so they can be called in any order on the same id_masjed
        /// without undoing each other.
        /// </summary>
        public int aup_T_masjed_2(int id_masjed, int v_hzor_emam, int v_moderet_emam, int v_vasayel_farhangi, int m_asarbakhshi_mantaghe, int mahdode_asarbakhshi, int ertebat_arkan, int mehvareyat_mantaghe, int mosharekat_ejtemayi)
        {
            DBHandler db = new DBHandler();

            String strSql = @"update T_masjed  set v_hzor_emam='{1}',v_moderet_emam='{2}' ,v_vasayel_farhangi='{3}',m_asarbakhshi_mantaghe='{4}',mahdode_asarbakhshi='{5}',ertebat_arkan='{6}',mehvareyat_mantaghe='{7}',mosharekat_ejtemayi='{8}' where (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed, v_hzor_emam, v_moderet_emam, v_vasayel_farhangi, m_asarbakhshi_mantaghe, mahdode_asarbakhshi, ertebat_arkan, mehvareyat_mantaghe, mosharekat_ejtemayi);
            db.SetData(strSql);
            return 0;

        }

        /// <summary>
        /// Writes ten integer fields of one row, touching only its own columns.
        /// </summary>
        public int aup_T_masjed_3(int id_masjed, int v_makan, int v_makan_ejtemay, int v_makan_bohran, int v_serves_behdashti, int v_sot, int v_fazelab, int v_sarmayesh, int v_farsh, int manzel_alem, int v_moghofat)
        {
            DBHandler db = new DBHandler();

            String strSql = @"update T_masjed  set v_makan='{1}',v_makan_ejtemay='{2}' ,v_makan_bohran='{3}',v_serves_behdashti='{4}',v_sot='{5}',v_fazelab='{6}',v_sarmayesh='{7}',v_farsh='{8}',manzel_alem='{9}',v_moghofat='{10}' where (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed, v_makan, v_makan_ejtemay, v_makan_bohran, v_serves_behdashti, v_sot, v_fazelab, v_sarmayesh, v_farsh, manzel_alem, v_moghofat);
            db.SetData(strSql);

            return 0;

        }

        /// <summary>
        /// Stores the coordinates as escaped text rather than numbers, so whatever string the
        /// caller builds, for example "51.38", is written as is.
        /// </summary>
        public int aup_T_masjed_4(int id_masjed, String masjed_Lng, String masjed_Lat)
        {
            DBHandler db = new DBHandler();

            String strSql = @"update T_masjed  set masjed_Lng='{1}',masjed_Lat='{2}' where (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed, EscapeSql(masjed_Lng), EscapeSql(masjed_Lat));
            db.SetData(strSql);

            return 0;

        }
        
        /// <summary>
        /// Reads the full T_masjed row straight from the table, including the columns written by
        /// the aup_T_masjed_n methods, rather than from V_masjed_all.
        /// </summary>
        public DataSet Get_masjed_id_masjed(int id_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_masjed WHERE (id_masjed = '{0}') ", id_masjed), "T_masjed");
            return dataSet;

        }

        /// <summary>
        /// Adds a T_arkan_masjed row tied to id_masjed and returns its new id. The four string
        /// fields are escaped; the three ints go in as they are.
        /// </summary>
        public int Insert_arkan_masjed(int id_masjed, int semat, int vazeyat, String name_arkan, String kodmeli_arkan, String tel_arkan, String tozeh)
        {
            DBHandler db = new DBHandler();
            int id = 0;

            String strSql = @"INSERT T_arkan_masjed (id_masjed,semat,vazeyat,name_arkan,kodmeli_arkan,tel_arkan,tozeh) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}')";
            strSql = string.Format(strSql, id_masjed, semat, vazeyat, EscapeSql(name_arkan), EscapeSql(kodmeli_arkan), EscapeSql(tel_arkan), EscapeSql(tozeh));
            id = db.SetData_ReturnId(strSql);

            return id;

        }

        /// <summary>
        /// Updates one T_arkan_masjed row by id_arkan_masjed. id_masjed is not among the columns
        /// set, so this method cannot attach a row to another T_masjed record.
        /// </summary>
        public int aup_arkan_masjed(int id_arkan_masjed, int semat, int vazeyat, String name_arkan, String kodmeli_arkan, String tel_arkan, String tozeh)
        {
            DBHandler db = new DBHandler();

            String strSql = @"update T_arkan_masjed  set semat='{1}',vazeyat='{2}' ,name_arkan='{3}',kodmeli_arkan='{4}',tel_arkan='{5}',tozeh='{6}' where (id_arkan_masjed='{0}')";

            strSql = string.Format(strSql, id_arkan_masjed, semat, vazeyat, EscapeSql(name_arkan), EscapeSql(kodmeli_arkan), EscapeSql(tel_arkan), EscapeSql(tozeh));
            db.SetData(strSql);

            return 0;

        }
        /// <summary>
        /// Lists the V_arkan_masjed rows of one id_masjed. Loading a single row for editing goes
        /// through Get_arkan_masjed_id_arkan_masjed, which reads T_arkan_masjed by its own id.
        /// </summary>
        public DataSet Get_arkan_masjed(int id_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_arkan_masjed WHERE (id_masjed = '{0}') ", id_masjed), "V_arkan_masjed");
            return dataSet;

        }
       
        /// <summary>
        /// Filters V_khadamat_masjed for one id_masjed by two substring patterns, both of which
        /// must match. Passing ("", "") keeps every row whose name_khadamat and kodeng are not
        /// null.
        /// </summary>
        public DataSet Get_khadamat_masjed(int id_masjed, string name_khadamat, string kodeng)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@" SELECT * FROM V_khadamat_masjed WHERE ((id_masjed = '{0}')and (name_khadamat LIKE'%{1}%') and (kodeng LIKE'%{2}%')) ", id_masjed, EscapeSql(name_khadamat), EscapeSql(kodeng)), "V_khadamat_masjed");
            return dataSet;

        }


        /// <summary>
        /// Runs the same search as Get_khadamat_masjed, plus an exact match on sry.
        /// </summary>
        public DataSet Get_khadamat_masjed_report(int id_masjed, string name_khadamat, string kodeng,int sry)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@" SELECT * FROM V_khadamat_masjed WHERE ((id_masjed = '{0}')and (name_khadamat LIKE'%{1}%') and (kodeng LIKE'%{2}%')) and (sry ='{3}') ", id_masjed, EscapeSql(name_khadamat), EscapeSql(kodeng),sry), "V_khadamat_masjed");
            return dataSet;

        }

        public DataSet Get_arkan_masjed_id_arkan_masjed(int id_arkan_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_arkan_masjed WHERE (id_arkan_masjed = '{0}') ", id_arkan_masjed), "T_arkan_masjed");
            return dataSet;

        }
        
        
        /// <summary>
        /// Adds a T_tashalol_masjed row for id_masjed and returns the id from SetData_ReturnId.
        /// </summary>
        public int Insert_tashalol_masjed(int id_masjed, int mojavez_tashalol_masjed, int v_tashalol_masjed, String name_tashalol_masjed)
        {
            DBHandler db = new DBHandler();
            int id = 0;

            String strSql = @"INSERT T_tashalol_masjed (id_masjed,mojavez_tashalol_masjed,v_tashalol_masjed,name_tashalol_masjed) VALUES ('{0}','{1}','{2}','{3}')";
            strSql = string.Format(strSql, id_masjed, mojavez_tashalol_masjed, v_tashalol_masjed, EscapeSql(name_tashalol_masjed));
            id = db.SetData_ReturnId(strSql);
            return id;
        }

        /// <summary>
        /// Updates by id_tashalol_masjed. As with aup_arkan_masjed, id_masjed is left unchanged.
        /// </summary>
        public int aup_tashalol_masjed(int id_tashalol_masjed, int mojavez_tashalol_masjed, int v_tashalol_masjed, String name_tashalol_masjed)
        {
            DBHandler db = new DBHandler();

            String strSql = @"update T_tashalol_masjed  set mojavez_tashalol_masjed='{1}',v_tashalol_masjed='{2}' ,name_tashalol_masjed='{3}' where (id_tashalol_masjed='{0}')";

            strSql = string.Format(strSql, id_tashalol_masjed, mojavez_tashalol_masjed, v_tashalol_masjed, EscapeSql(name_tashalol_masjed));
            db.SetData(strSql);
            return 0;

        }


        /// <summary>
        /// Lists rows for an id_masjed from V_tashakol_masjed, whereas the insert and update above
        /// write T_tashalol_masjed.
        /// </summary>
        public DataSet Get_tashakol_masjed(int id_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_tashakol_masjed WHERE (id_masjed = '{0}') ", id_masjed), "V_tashakol_masjed");
            return dataSet;

        }
        /// <summary>
        /// Reads one T_tashalol_masjed row by its own id, the key aup_tashalol_masjed updates by.
        /// </summary>
        public DataSet Get_tashakol_masjed_idtashakol_masjed(int id_tashalol_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_tashalol_masjed WHERE (id_tashalol_masjed = '{0}') ", id_tashalol_masjed), "T_tashalol_masjed");
            return dataSet;

        }
        
        /// <summary>
        /// Adds a T_khadamat row and returns its new id. hadeaghal and hadeaksar arrive as strings
        /// and are escaped, while no_erae, no_khedmat, kargroh, vazeyat and nazer_ejraey go in as
        /// ints.
        /// </summary>
        public int Insert_khadamat(string kodeng, string name, int no_erae, int no_khedmat, int kargroh, string vahed, string hadeaghal, string hadeaksar, int vazeyat, string tozehat, int nazer_ejraey)
        {
            DBHandler db = new DBHandler();
            int id = 0;

            String strSql = @"INSERT T_khadamat (kodeng,  name,  no_erae,  no_khedmat,  kargroh,  vahed,  hadeaghal,  hadeaksar,  vazeyat,  tozehat,nazer_ejraey) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}')";
            strSql = string.Format(strSql, EscapeSql(kodeng), EscapeSql(name), no_erae, no_khedmat, kargroh, EscapeSql(vahed), EscapeSql(hadeaghal), EscapeSql(hadeaksar), vazeyat, EscapeSql(tozehat), nazer_ejraey);
            id = db.SetData_ReturnId(strSql);
            return id;
        }

        public int aup_khadamat(int id_khadamat, string kodeng, string name, int no_erae, int no_khedmat, int kargroh, string vahed, string hadeaghal, string hadeaksar, int vazeyat, string tozehat, int nazer_ejraey)
        {
            DBHandler db = new DBHandler();

            // id_khadamat is {0} in the WHERE clause and every column index is one higher than in
            // Insert_khadamat, so both argument lists must change together.
            String strSql = @"update T_khadamat  set kodeng='{1}',name='{2}' ,no_erae='{3}',no_khedmat='{4}',kargroh='{5}',vahed='{6}',hadeaghal='{7}',hadeaksar='{8}',vazeyat='{9}',tozehat='{10}',nazer_ejraey='{11}' where (id_khadamat='{0}')";

            strSql = string.Format(strSql, id_khadamat, EscapeSql(kodeng), EscapeSql(name), no_erae, no_khedmat, kargroh, EscapeSql(vahed), EscapeSql(hadeaghal), EscapeSql(hadeaksar), vazeyat, EscapeSql(tozehat), nazer_ejraey);
            db.SetData(strSql);
            return 0;

        }

        /// <summary>
        /// Returns every V_khedmat row ordered by kodeng. The methods below query the same view,
        /// filtered by vazeyat, nazer_ejraey, kargroh or a substring.
        /// </summary>
        public DataSet Get_V_khedmat()
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat ORDER BY kodeng "), "V_khedmat");
            return dataSet;

        }
        /// <summary>
        /// Keeps only rows whose vazeyat is 1, the same condition the _masjed search variants add.
        /// </summary>
        public DataSet Get_V_khedmat_masjed()
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat WHERE (vazeyat = '1') ORDER BY kodeng "), "V_khedmat");
            return dataSet;

        }
        
        /// <summary>
        /// Keeps only rows with an exact nazer_ejraey match, ordered by kodeng.
        /// </summary>
        public DataSet Get_V_khedmat_nazer(int nazer_ejraey)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat  WHERE (nazer_ejraey = '{0}') ORDER BY kodeng", nazer_ejraey), "V_khedmat");
            return dataSet;

        }
        
        public DataSet Get_V_khedmat_kargroh(int kargroh)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat  WHERE (kargroh = '{0}') ORDER BY kodeng", kargroh), "V_khedmat");
            return dataSet;

        }
        /// <summary>
        /// Both conditions must hold; for example nazer_ejraey 2 and kargroh 5 return only rows
        /// carrying both values.
        /// </summary>
        public DataSet Get_V_khedmat_nazer_ejraey_kargroh(int nazer_ejraey, int kargroh)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat  WHERE ((nazer_ejraey = '{0}')and (kargroh = '{1}')) ORDER BY kodeng", nazer_ejraey, kargroh), "V_khedmat");
            return dataSet;

        }
        /// <summary>
        /// Unlike the filters above, the name and kodeng searches have no ORDER BY, so their row
        /// order is left to the database.
        /// </summary>
        public DataSet Get_V_khedmat_sherch_name(string name)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat  where (name LIKE'%{0}%') ", EscapeSql(name)), "V_khedmat");
            return dataSet;

        }
        /// <summary>
        /// Adds the vazeyat 1 condition to the plain name search.
        /// </summary>
        public DataSet Get_V_khedmat_sherch_name_masjed(string name)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat  where (name LIKE'%{0}%')and (vazeyat = 1) ", EscapeSql(name)), "V_khedmat");
            return dataSet;

        }
        public DataSet Get_V_khedmat_sherch_kodeng(string kodeng)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat  where (kodeng LIKE'%{0}%') ", EscapeSql(kodeng)), "V_khedmat");
            return dataSet;

        }
        /// <summary>
        /// Adds the vazeyat 1 condition to the plain kodeng search.
        /// </summary>
        public DataSet Get_V_khedmat_sherch_kodeng_masjed(string kodeng)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_khedmat  where (kodeng LIKE'%{0}%') and (vazeyat = 1) ", EscapeSql(kodeng)), "V_khedmat");
            return dataSet;

        }
        

        /// <summary>
        /// Reads one T_khadamat row by id, the key aup_khadamat and delete_khedmat use.
        /// </summary>
        public DataSet Get_T_khadamat_id_khadamat(int id_khadamat)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_khadamat WHERE (id_khadamat = '{0}') ", id_khadamat), "T_khadamat");
            return dataSet;

        }
        /// <summary>
        /// Reads T_khadamat directly rather than V_khedmat, keeping only rows whose vazeyat is 1.
        /// </summary>
        public DataSet all_khedmat()
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_khadamat WHERE (vazeyat = '1') "), "T_khadamat");
            return dataSet;

        }
        /// <summary>
        /// Filters T_khadamat by kargroh with no vazeyat condition, so rows with any vazeyat come
        /// back.
        /// </summary>
        public DataSet all_khedmat_id_kargroh(int kargroh)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_khadamat WHERE (kargroh = '{0}') ", kargroh), "T_khadamat");
            return dataSet;

        }



        /// <summary>
        /// Both ids must match, so this returns the rows of one id_chid_public inside one
        /// id_gruop_public.
        /// </summary>
        public DataSet Get_grupe_public(int id_gruop_public,int id_chid_public)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_public WHERE (id_gruop_public = '{0}')and(id_chid_public='{1}') ", id_gruop_public, id_chid_public), "T_public");
            return dataSet;

        }

        /// <summary>
        /// Adds a T_khedmat_masjed row and returns its id. mab_kol, the product of mab and tedad,
        /// is computed here and stored beside them rather than left to the database.
        /// </summary>
        public int Insert_T_khedmat_masjed(int id_masjed, int id_khedmat, int tedad, Int64 mab, string vahed, int id_vazeyat_darkast, string name_khadamat, int sal, int id_markz_hazeneh, int sry, string tarekh_eray_khedmat)
        {
            Int64 mab64 = Convert.ToInt64(mab);
            Int64 tedad64 = Convert.ToInt64(tedad);
            // Both factors are Int64 before multiplying; mab 25000 and tedad 4 give mab_kol
            // 100000.
            Int64 mab_kol = mab64 * tedad64;

            DBHandler db = new DBHandler();
            int id = 0;
            // Twelve placeholders match twelve columns; mab_kol is argument {7}, which is its
            // place after name_khadamat in the column list.
            String strSql = @"INSERT T_khedmat_masjed (id_masjed,id_khedmat,tedad,mab,vahed,id_vazeyat_darkast,name_khadamat,mab_kol,sal,id_markz_hazeneh,sry,tarekh_eray_khedmat) VALUES ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}')";
            strSql = string.Format(strSql, id_masjed, id_khedmat, tedad, mab, EscapeSql(vahed), id_vazeyat_darkast, EscapeSql(name_khadamat), mab_kol, sal, id_markz_hazeneh, sry, EscapeSql(tarekh_eray_khedmat));
            id = db.SetData_ReturnId(strSql);
            return id;

        }

        /// <summary>
        /// Replaces every stored field of one T_khedmat_masjed row except id_masjed. mab_kol is
        /// recomputed the same way as in the insert, so it still equals mab times tedad after an
        /// update made through this method.
        /// </summary>
        public int aup_T_khedmat_masjed(int id_khedmat_masjed, int id_khedmat, int tedad, Int64 mab, string vahed, int id_vazeyat_darkast, string name_khadamat, int sal, int id_markz_hazeneh, int sry, string tarekh_eray_khedmat)
        {
            Int64 mab64 = Convert.ToInt64(mab);
            Int64 tedad64 = Convert.ToInt64(tedad);
            Int64 mab_kol = mab64 * tedad64;

            DBHandler db = new DBHandler();

            String strSql = @"update T_khedmat_masjed  set id_khedmat='{1}',tedad='{2}' ,mab='{3}',vahed='{4}',id_vazeyat_darkast='{5}',name_khadamat='{6}',mab_kol='{7}',sal='{8}',id_markz_hazeneh='{9}',sry='{10}',tarekh_eray_khedmat='{11}' where (id_khedmat_masjed='{0}')";

            strSql = string.Format(strSql, id_khedmat_masjed, id_khedmat, tedad, mab, EscapeSql(vahed), id_vazeyat_darkast, EscapeSql(name_khadamat), mab_kol, sal, id_markz_hazeneh, sry, EscapeSql(tarekh_eray_khedmat));
            db.SetData(strSql);
            return 0;

        }
        public DataSet Get_T_khedmat_masjed_id_khedmat_masjed(int id_khedmat_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_khedmat_masjed WHERE (id_khedmat_masjed = '{0}') ", id_khedmat_masjed), "T_khedmat_masjed");
            return dataSet;

        }
       
        /// <summary>
        /// Finds every T_khedmat_masjed row that refers to one T_khadamat id, whatever its
        /// id_masjed.
        /// </summary>
        public DataSet Get_T_khedmat_masjed_id_khedmat(int id_khedmat)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_khedmat_masjed WHERE (id_khedmat = '{0}') ", id_khedmat), "T_khedmat_masjed");
            return dataSet;

        }

        /// <summary>
        /// Deletes one T_khadamat row by id. T_khedmat_masjed rows that carry that id as id_khedmat
        /// are not touched; Get_T_khedmat_masjed_id_khedmat can list them.
        /// </summary>
        public int delete_khedmat(int id_khadamat)
        {
            DBHandler db = new DBHandler();
            String strSql = @"delete T_khadamat WHERE (id_khadamat='{0}')";
            
            strSql = string.Format(strSql, id_khadamat);
            db.SetData(strSql);
            return 0;
        }
        /// <summary>
        /// Deletes a single T_khedmat_masjed row by its own id and returns 0.
        /// </summary>
        public int delete_khedmat_masjed(int id_khedmat_masjed)
        {
            DBHandler db = new DBHandler();

            String strSql = @"delete T_khedmat_masjed WHERE (id_khedmat_masjed='{0}')";

           
            strSql = string.Format(strSql, id_khedmat_masjed);
            db.SetData(strSql);
            
            return 0;
        }
        /// <summary>
        /// Reads the totals for one id_masjed from V_sum_mab_khadamat_masjed. The sum is formed in
        /// that view, not in this class.
        /// </summary>
        public DataSet sum_mab_khedmat_masjed(int id_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM V_sum_mab_khadamat_masjed WHERE (id_masjed = '{0}') ", id_masjed), "V_sum_mab_khadamat_masjed");
            return dataSet;

        }
        
        /// <summary>
        /// Reads T_tashakol rows by id_tasakol, the same key delete_T_tashakol_idtashakol deletes
        /// by.
        /// </summary>
        public DataSet khadamat_T_tashakol(int id_tasakol)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_tashakol WHERE (id_tasakol = '{0}') ", id_tasakol), "T_tashakol");
            return dataSet;

        }
        /// <summary>
        /// Returns the whole T_list_khadamat table; list_T_khadamat_list_child then reads the child
        /// rows of one entry by id_list_khadamat.
        /// </summary>
        public DataSet list_khadamat()
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_list_khadamat "), "T_list_khadamat");
            return dataSet;

        }

        public DataSet list_T_khadamat_list_child(int id_list_khadamat)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_khadamat_list_child WHERE (id_list_khadamat = '{0}') ", id_list_khadamat), "T_khadamat_list_child");
            return dataSet;

        }
        /// <summary>
        /// The argument named id_tasakol is matched against the id_groh column of T_serves.
        /// </summary>
        public DataSet masjed_khedmat(int id_tasakol)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@"SELECT * FROM T_serves WHERE (id_groh = '{0}') ", id_tasakol), "T_serves");
            return dataSet;

        }
        /// <summary>
        /// Removes all T_arkan_masjed rows of one id_masjed at once, not a single row.
        /// </summary>
        public int delete_T_arkan_masjed(int id_masjed)
        {
            DBHandler db = new DBHandler();
            String strSql = @"delete T_arkan_masjed WHERE (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed);
            db.SetData(strSql);
            return 0;
        }
        /// <summary>
        /// Removes all T_tashalol_masjed rows of one id_masjed at once.
        /// </summary>
        public int delete_T_tashalol_masjed(int id_masjed)
        {
            DBHandler db = new DBHandler();
            String strSql = @"delete T_tashalol_masjed WHERE (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed);
            db.SetData(strSql);
            return 0;
        }
        /// <summary>
        /// Removes only the T_masjed row. Rows in T_arkan_masjed, T_tashalol_masjed, T_tashakol or
        /// T_khedmat_masjed that refer to it are removed only by their own calls.
        /// </summary>
        public int delete_T_masjed(int id_masjed)
        {
            DBHandler db = new DBHandler();
            String strSql = @"delete T_masjed WHERE (id_masjed='{0}')";

            strSql = string.Format(strSql, id_masjed);
            db.SetData(strSql);
            return 0;
        }
        /// <summary>
        /// Matches T_tashakol on kod_masjed and so can remove several rows.
        /// delete_T_tashakol_idtashakol below removes a single row by id_tasakol.
        /// </summary>
        public int delete_T_tashakol(int kod_masjed)
        {
            DBHandler db = new DBHandler();
            String strSql = @"delete T_tashakol WHERE (kod_masjed='{0}')";

            strSql = string.Format(strSql, kod_masjed);
            db.SetData(strSql);
            return 0;
        }
        public int delete_T_tashakol_idtashakol(int id_tasakol)
        {
            DBHandler db = new DBHandler();
            String strSql = @"delete T_tashakol WHERE (id_tasakol='{0}')";

            strSql = string.Format(strSql, id_tasakol);
            db.SetData(strSql);
            return 0;
        }

        /// <summary>
        /// Lists V_soratjalase_mali_masjed rows of one id_masjed. The _report variant below adds an
        /// exact sry match, as Get_khadamat_masjed_report does for its view.
        /// </summary>
        public DataSet Get_soratjalase_mali_masjed(int id_masjed)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@" SELECT * FROM V_soratjalase_mali_masjed WHERE ((id_masjed = '{0}')) ", id_masjed), "V_soratjalase_mali_masjed");
            return dataSet;

        }

        public DataSet Get_soratjalase_mali_masjed_report(int id_masjed, int sry)
        {
            DataSet dataSet = new DataSet();
            DBHandler db = new DBHandler();
            dataSet = db.GetData(String.Format(@" SELECT * FROM V_soratjalase_mali_masjed WHERE (id_masjed = '{0}') and (sry = '{1}') ", id_masjed, sry), "V_soratjalase_mali_masjed");
            return dataSet;

        }
    }
}
