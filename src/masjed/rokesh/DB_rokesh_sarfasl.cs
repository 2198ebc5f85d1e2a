/*
 * Runs fixed SELECT queries against sarvasl and masjed_mehvari views through a new DBHandler per
 * call and returns the DataSet that GetData gives back. No state is kept between calls. Two
 * methods filter by mantaghe, one returning detail rows and one returning totals, and two take no
 * arguments.
 */
using System.Data;
using DevComponents.DotNetBar;

namespace teltazo.masjed.rokesh
{
    class DB_rokesh_sarfasl
    {
        public DataSet V_rokesh_sarvasl_masjedmehvari_mantaghe(int mantaghe)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_rokesh_sarvasl_masjedmehvari_mantaghe   where (mantaghe ='{0}')", mantaghe), "V_rokesh_sarvasl_masjedmehvari_mantaghe");
            return dataset;
        }
        public DataSet V_sum_rokesh_sarvasl_masjedmehvari_mantaghe(int mantaghe)
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_sum_rokesh_sarvasl_masjedmehvari_mantaghe   where (mantaghe ='{0}')", mantaghe), "V_sum_rokesh_sarvasl_masjedmehvari_mantaghe");
            return dataset;
        }
        /// <summary>
        /// Returns every row of V_masjed_mehvari_kol_mantaghe sorted by mantaghe.
        /// </summary>
        public DataSet V_masjed_mehvari_kol_mantaghe()
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_masjed_mehvari_kol_mantaghe   ORDER BY mantaghe"), "V_masjed_mehvari_kol_mantaghe");
            return dataset;
        }
        public DataSet V_masjed_mehvari_mab_kol()
        {
            DataSet dataset = new DataSet();
            DBHandler dbhandle = new DBHandler();
            // Has no WHERE or ORDER BY, so every row comes back in the order the database gives.
            dataset = dbhandle.GetData(string.Format(@"SELECT * FROM V_masjed_mehvari_mab_kol   "), "V_masjed_mehvari_mab_kol");
            return dataset;
        }

    }
}
