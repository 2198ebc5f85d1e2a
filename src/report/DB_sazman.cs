/*
 * Writes approval fields to one T_rez_serves row chosen by id_rez_serves. Each public method
 * builds a single UPDATE statement, passes its string values through Esc before placing them
 * inside quotes, and hands the text to a new DBHandler through SetData. The methods share no state
 * and need no call order, and each returns 0 once SetData returns.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
namespace teltazo.report
{
    class DB_sazman
    {



        //******************************************* تاییدات ********************************
        public int aup_T_rez_serves_anbar(int id_rez_serves, int sazman_anbar_v, string sazman_anbar_tarekh,  string sazman_anbar_tahvel)
        {
            DBHandler dbHandler = new DBHandler();
            // The first argument fills the WHERE key and integers are formatted as they are, so id
            // 42 with flag 1 gives sazman_anbar_v='1' ... WHERE (id_rez_serves='42').
            string strSQl = String.Format("update T_rez_serves  set sazman_anbar_v='{1}',sazman_anbar_tarekh='{2}' ,sazman_anbar_tahvel='{3}' WHERE (id_rez_serves='{0}')", id_rez_serves, sazman_anbar_v, Esc(sazman_anbar_tarekh), Esc(sazman_anbar_tahvel));
            dbHandler.SetData(strSQl);
            return 0;
        }

        public int aup_T_rez_serves_darkhast(int id_rez_serves, int sazman_darkhast_v , string sazman_darkhast_tarekh, string sazman_darkhast_shomareh)
        {
            DBHandler dbHandler = new DBHandler();
            string strSQl = String.Format("update T_rez_serves  set sazman_darkhast_v='{1}',sazman_darkhast_tarekh='{2}' ,sazman_darkhast_shomareh='{3}' WHERE (id_rez_serves='{0}')", id_rez_serves, sazman_darkhast_v, Esc(sazman_darkhast_tarekh), Esc(sazman_darkhast_shomareh));
            dbHandler.SetData(strSQl);
            return 0;
        }

        public int aup_T_rez_serves_darkhast_sortjalaseh(int id_rez_serves, int sazman_darkhast_v,  string sazman_darkhast_tarekh, string sazman_darkhast_shomareh, string froshandeh, string kod_meli, string mablagh, string shomareh_hesab)
        {
            DBHandler dbHandler = new DBHandler();
            // All eight values go into one statement, so the request fields and the seller and
            // payment columns change together.
            string strSQl = String.Format("update T_rez_serves  set sazman_darkhast_v='{1}',sazman_darkhast_tarekh='{2}' ,sazman_darkhast_shomareh='{3}',froshandeh='{4}',kod_meli='{5}',mablagh='{6}',shomareh_hesab='{7}' WHERE (id_rez_serves='{0}')", id_rez_serves, sazman_darkhast_v, Esc(sazman_darkhast_tarekh), Esc(sazman_darkhast_shomareh), Esc(froshandeh), Esc(kod_meli), Esc(mablagh), Esc(shomareh_hesab));
            dbHandler.SetData(strSQl);
            return 0;
        }

        private static string Esc(string value)
        {
            // MySqlHelper escapes quotes so the text stays inside its SQL literal. A null passes
            // through unchanged, and String.Format writes null as an empty string, so the column
            // receives ''.
            return value == null ? null : MySqlHelper.EscapeString(value);
        }

    }
}
