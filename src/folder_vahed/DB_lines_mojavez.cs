/*
 * Reads lookup rows into DataSets through DBHandler. It returns issuing bodies from
 * T_saderkonandeh_mojavez with active 1, and the T_public rows of one group whose id_chid_public
 * is 0, 1 or 2.
 */
using System;

namespace teltazo.folder_vahed
{
   class DB_lines_mojavez
    {
        public System.Data.DataSet sodor_mojavez(int active)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            DBHandler dB = new DBHandler();
            ds = dB.GetData(String.Format("SELECT * FROM T_saderkonandeh_mojavez  WHERE active= '1'"), "T_saderkonandeh_mojavez");
            return ds;
        }
        public System.Data.DataSet no_mojavez(int id_gruop_public)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            DBHandler dB = new DBHandler();
         // {1} to {3} take the constants 0, 1 and 2, so only the group id changes between calls.
         ds = dB.GetData(String.Format("SELECT * FROM T_public  WHERE (id_gruop_public= '{0}') and ((id_chid_public= '{1}') or (id_chid_public= '{2}')or (id_chid_public= '{3}'))", id_gruop_public, 0, 1,2), "T_public");
            return ds;

        }
    }
}
