/*
 * Builds every read from one private select, which adds a fixed condition to a SELECT on
 * V_tashakol and always sorts by id_tasakol descending. The public readers therefore differ only
 * in that condition and its parameters. Search text is passed as a parameter wrapped by like.
 * Inserts and updates share one parameter list built by fields, so both write the same nine
 * columns.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace teltazo.folder_vahed
{
    /// <summary>
    /// Reads and writes associations and organisation units, both rows of T_tashakol. Reads go
    /// through V_tashakol, newest id first. Associations carry a permit type of T_public group 10
    /// (no_tashakol 1 or 2); organisation units carry no_tashakol 3.
    /// </summary>
    class DB_lines_tashakol
    {
        /// <summary>
        /// Only these two constant filters and the literal clauses below are ever placed into the
        /// SQL text; every caller's value travels as a SqlParameter.
        /// </summary>
        private const string tashakol = "(no_tashakol IN (1, 2))";
        private const string sazman = "(no_tashakol = 3)";

        /// <summary>
        /// where is inserted as-is between WHERE and ORDER BY, so callers must pass a complete,
        /// parenthesised condition.
        /// </summary>
        private static DataSet select(string where, params SqlParameter[] parameters)
        {
            DBHandler db = new DBHandler();
            return db.GetData("SELECT * FROM V_tashakol WHERE " + where + " ORDER BY id_tasakol DESC", "V_tashakol", parameters);
        }

        private static SqlParameter like(string value)
        {
            return new SqlParameter("@text", "%" + value + "%");
        }

        public DataSet select_all_tashakol()
        {
            return select(tashakol);
        }

        public DataSet select_all_tashakol_id(int id_tasakol)
        {
            return select(tashakol + " AND (id_tasakol = @id)", new SqlParameter("@id", id_tasakol));
        }

        public DataSet select_all_tashakol_name(string name_tashakol)
        {
            return select(tashakol + " AND (name_tashakol LIKE @text)", like(name_tashakol));
        }

        public DataSet select_all_tashakol_name_masol(string masol)
        {
            return select(tashakol + " AND (masol LIKE @text)", like(masol));
        }

        public DataSet select_all_tashakol_kodmeli_masol(string kod_meli_masol)
        {
            return select(tashakol + " AND (kod_meli_masol LIKE @text)", like(kod_meli_masol));
        }

        /// <summary>
        /// Unlike the other readers, this one adds no association or unit filter, so any
        /// no_tashakol value can be requested.
        /// </summary>
        public DataSet select_no_tashakol(int no_tashakol)
        {
            return select("(no_tashakol = @no)", new SqlParameter("@no", no_tashakol));
        }

        public DataSet select_all_tashakol_sazman()
        {
            return select(sazman);
        }

        public DataSet select_all_tashakol_sazman_name(string name_tashakol)
        {
            return select(sazman + " AND (name_tashakol LIKE @text)", like(name_tashakol));
        }

        /// <summary>
        /// Adds an association (no_tashakol 1 or 2) or a unit (3) and returns its id.
        /// </summary>
        public int Insert_tashakol(string name_tashakol, int no_tashakol, string kod_hamyar, string masol, string kod_meli_masol, string tel_masol, string kod_mojavez, int mantagh_shahrdari, string adress)
        {
            DBHandler db = new DBHandler();
            return db.SetData_ReturnId("INSERT T_tashakol (name_tashakol,no_tashakol,kod_hamyar,masol,kod_meli_masol,tel_masol,kod_mojavez,mantagh_shahrdari,adress) VALUES (@name,@no,@hamyar,@masol,@kodmeli,@tel,@mojavez,@mantaghe,@adress)",
                fields(name_tashakol, no_tashakol, kod_hamyar, masol, kod_meli_masol, tel_masol, kod_mojavez, mantagh_shahrdari, adress));
        }

        public void aup_tashakol(int id_tasakol, string name_tashakol, int no_tashakol, string kod_hamyar, string masol, string kod_meli_masol, string tel_masol, string kod_mojavez, int mantagh_shahrdari, string adress)
        {
            DBHandler db = new DBHandler();
            SqlParameter[] parameters = fields(name_tashakol, no_tashakol, kod_hamyar, masol, kod_meli_masol, tel_masol, kod_mojavez, mantagh_shahrdari, adress);
            // Grows the shared list by one slot to add @id for the WHERE clause, turning nine
            // field parameters into ten.
            Array.Resize(ref parameters, parameters.Length + 1);
            parameters[parameters.Length - 1] = new SqlParameter("@id", id_tasakol);
            // Every column is overwritten, including no_tashakol, so one call can move a row
            // between association and unit. No row changes if the id matches nothing.
            db.SetData("update T_tashakol set name_tashakol=@name,no_tashakol=@no,kod_hamyar=@hamyar,masol=@masol,kod_meli_masol=@kodmeli,tel_masol=@tel,kod_mojavez=@mojavez,mantagh_shahrdari=@mantaghe,adress=@adress where (id_tasakol=@id)", parameters);
        }

        private static SqlParameter[] fields(string name_tashakol, int no_tashakol, string kod_hamyar, string masol, string kod_meli_masol, string tel_masol, string kod_mojavez, int mantagh_shahrdari, string adress)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@name", name_tashakol), new SqlParameter("@no", no_tashakol),
                new SqlParameter("@hamyar", kod_hamyar), new SqlParameter("@masol", masol),
                new SqlParameter("@kodmeli", kod_meli_masol), new SqlParameter("@tel", tel_masol),
                new SqlParameter("@mojavez", kod_mojavez), new SqlParameter("@mantaghe", mantagh_shahrdari),
                new SqlParameter("@adress", adress)
            };
        }
    }
}
