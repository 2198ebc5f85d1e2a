/*
 * Reads rows from the T_public lookup table, grouped by id_gruop_public and narrowed by
 * id_chid_public, and also reads single fal rows. Each method runs one SELECT through a new
 * DBHandler and returns the DataSet.
 */
using System.Data;
using System.Windows.Forms ;


namespace teltazo
{
    class DB_lines_tanzemat
    {

        public DataSet Get_All_grupe_public(int id_gruop_public)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            // Returns only active rows (condition = 1) of the group.
            ds = DB.GetData(string.Format("SELECT * FROM T_public WHERE (id_gruop_public = '{0}')and(condition='1') ", id_gruop_public), "T_public");
            return ds;
        }

        public DataSet Get_All_grupe_public_no_one(int id_gruop_public)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            // Keeps active rows whose id_chid_public is greater than -1, so every negative child
            // id is dropped.
            ds = DB.GetData(string.Format("SELECT * FROM T_public WHERE (id_gruop_public = '{0}')and(condition='1') and(id_chid_public>'-1')", id_gruop_public), "T_public");
            return ds;
        }    




        public DataSet Get_All_grupe_public_rez_serves(int id_gruop_public)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            // Keeps active rows whose child id is exactly -2, 3 or 4. For example, child ids 1, 3
            // and -2 return the rows for 3 and -2.
            ds = DB.GetData(string.Format("SELECT * FROM T_public WHERE (id_gruop_public = '{0}')and(condition='1') and((id_chid_public = '-2') or(id_chid_public = '3') or(id_chid_public = '4'))", id_gruop_public), "T_public");
            return ds;
        }


        public DataSet Get_fal(int id)
        { DataSet ds = new DataSet();
        DBHandler DB = new DBHandler();

        ds = DB.GetData(string.Format("SELECT * FROM fal WHERE (id = '{0}') ", id), "fal");
        return ds;
        }


        public DataSet Get_All_grupe_retern_name(int id_gruop_public, int id_chid_public)
        {
            DataSet ds = new DataSet();
            DBHandler DB = new DBHandler();

            // Has no condition filter, so inactive rows match too; it can return more than one row
            // if the pair is not unique.
            ds = DB.GetData(string.Format("SELECT * FROM T_public WHERE (id_gruop_public = '{0}') and (id_chid_public ='{1}')", id_gruop_public, id_chid_public), "T_public");
            return ds;
        }

    }


}
