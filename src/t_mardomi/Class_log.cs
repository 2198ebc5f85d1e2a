/*
 * Records actions in two log tables and clears one of them for a user. Insert_log writes the same
 * values into T_log and then T_log_time: the current id_karbar from pablic_moteghayer, the code,
 * the date, the quoted process text and the time. delete_T_log removes a user's rows from
 * T_log_time only and leaves T_log as it is.
 */
using System;

namespace teltazo.t_mardomi
{
    class Class_log
    {
        public int Insert_log(int kod, string prosses)
        {
            DBHandler dBHandler = new DBHandler();
            int id = 0;
            string sql_insert = @"INSERT T_log ( id_karbar,  kod,  tim,  prosses,saat) VALUES ('{0}','{1}','{2}','{3}','{4}')";
            string sql_insert_time = @"INSERT T_log_time ( id_karbar,  kod,  tim,  prosses,saat) VALUES ('{0}','{1}','{2}','{3}','{4}')";
            sql_insert = string.Format(sql_insert, pablic_moteghayer.id_karbar, kod, pablic_moteghayer.Get_tarekh_samsi(), Quote(prosses), pablic_moteghayer.Get_saat());
            sql_insert_time = string.Format(sql_insert_time, pablic_moteghayer.id_karbar, kod, pablic_moteghayer.Get_tarekh_samsi(), Quote(prosses), pablic_moteghayer.Get_saat());
            id = dBHandler.SetData_ReturnId(sql_insert);
            // The id returned for the T_log_time row is dropped, so callers get the T_log id.
            dBHandler.SetData_ReturnId(sql_insert_time);
            return id;
        }
        public int delete_T_log(int id_karbar)
        {
            DBHandler dBHandler = new DBHandler();
            string sql_delete = string.Format(@"delete T_log_time WHERE (id_karbar='{0}')", id_karbar);
            dBHandler.SetData(sql_delete);
            // Returns 0 however many rows were deleted.
            return 0;
        }
        private static string Quote(string value)
        {
            // This quotes values the same way as DB_lines_malek: each ' is doubled, and null
            // passes through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
