/*
 * Reads rows of T_hesabdari through DBHandler.GetData, filtered by either type_of or id_hesabdari,
 * and returns the result as a DataSet with its table named T_hesabdari.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace teltazo.mali
{
    class DB_hesabdari
    {
        public DataSet Get_type_of_hesabdari(int type_of)
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
            // The integer is written into a quoted literal, so type_of 3 gives WHERE (type_of =
            // '3').
            _Data = Db.GetData(string.Format("SELECT * FROM T_hesabdari  WHERE (type_of = '{0}')", type_of), "T_hesabdari");
            return _Data;
        }
        public DataSet Get_id_hesabdari(int id_hesabdari)
        {
            DataSet _Data = new DataSet();
            DBHandler Db = new DBHandler();
            _Data = Db.GetData(string.Format("SELECT * FROM T_hesabdari  WHERE (id_hesabdari = '{0}')", id_hesabdari), "T_hesabdari");
            return _Data;
        }
    }
}
