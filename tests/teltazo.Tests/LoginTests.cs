/*
 * Checks logging in on Form2 and the DBHandler data layer against the test database. A right user
 * and password pair must fill the static session fields on pablic_moteghayer and show the menu
 * panel. A wrong or empty pair must leave the session id at 0. DBHandlerTests covers reads into a
 * named DataSet table, inserts that return the new id, formatted and parameterized changes, and
 * SQL errors raised as SqlException.
 */
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using Xunit;

namespace teltazo.Tests
{
    public class LoginTests
    {
        [Fact]
        public void Right_pair_fills_the_session_and_shows_the_menu()
        {
            Form2 form2 = Ui.Login();
            Assert.Equal(1, pablic_moteghayer.id_karbar);
            Assert.Equal("مدیر سامانه", pablic_moteghayer.name_karbar);
            Assert.Equal(2, pablic_moteghayer.id_markaz_hazeneh);
            Assert.Equal(1, pablic_moteghayer.no_karbar_masjedmehvari);
            Assert.Equal(2, pablic_moteghayer.t_report);
            // After login panelEx3 must be shown and panelEx2 hidden.
            Assert.True(Ui.C(form2, "panelEx3").Visible);
            Assert.False(Ui.C(form2, "panelEx2").Visible);
            form2.Close();
        }

        [Theory]
        [InlineData("admin", "wrong", "اشتباه")]
        [InlineData("admin", "", "وارد کنید")]
        public void Wrong_pair_or_empty_field_is_refused_with_a_message(string user, string password, string message)
        {
            // The session id is static and keeps its value from earlier tests, so it is zeroed
            // first. Without this, the check that it stays 0 would depend on test order.
            pablic_moteghayer.id_karbar = 0;
            var form2 = new Form2();
            form2.Show();
            Ui.C(form2, "textBoxX1").Text = user;
            Ui.C(form2, "textBoxX2").Text = password;
            var messages = Ui.Click(form2, "buttonX1");
            Assert.Contains(messages, m => m.Contains(message));
            Assert.Equal(0, pablic_moteghayer.id_karbar);
            Assert.False(Ui.C(form2, "panelEx3").Visible);
            form2.Close();
        }
    }

    public class DBHandlerTests
    {
        public DBHandlerTests()
        {
            // Each test constructs and disposes a Form2, so its constructor has run before any
            // DBHandler call.
            new Form2().Dispose();
        }

        [Fact]
        public void Select_fills_a_table_of_the_given_name()
        {
            // The second argument names the table inside the returned DataSet.
            DataSet ds = new DBHandler().GetData("SELECT * FROM T_markaz_hazeneh WHERE (tag = '0')", "T_markaz_hazeneh");
            Assert.Equal("T_markaz_hazeneh", ds.Tables[0].TableName);
            Assert.Single(ds.Tables[0].Rows);
            Assert.Equal(1, ds.Tables[0].Rows[0]["id_markz"]);
            Assert.Equal("همه مناطق", ds.Tables[0].Rows[0]["neme"]);

            // A result larger than one TDS packet comes back whole.
            DataTable big = new DBHandler().GetData("SELECT REPEAT('ب', 3000) AS x FROM T_public", "T_public").Tables[0];
            // Each row carries 3000 characters, and with more than 20 rows the result spans many
            // packets. Every value must still equal the full string.
            Assert.True(big.Rows.Count > 20);
            Assert.All(big.Rows.Cast<DataRow>(), r => Assert.Equal(new string('ب', 3000), r["x"]));
        }

        [Fact]
        public void Insert_returns_the_new_id_and_update_and_delete_take_effect()
        {
            var db = new DBHandler();
            int first = db.SetData_ReturnId("INSERT T_public (id_gruop_public,id_chid_public,name_public) VALUES (@g,1,@n)",
                new SqlParameter("@g", 9001), new SqlParameter("@n", "it's one"));
            int second = db.SetData_ReturnId("INSERT T_public (id_gruop_public,id_chid_public,name_public) VALUES ('9001','2','two')");
            // The literal-value insert must get exactly the next id after the parameterized one.
            Assert.Equal(first + 1, second);
            // The apostrophe round-trips because it was sent as a parameter rather than placed
            // inside the SQL text.
            Assert.Equal("it's one", db.GetData("SELECT * FROM T_public WHERE id_public=@id", "T_public", new SqlParameter("@id", first)).Tables[0].Rows[0]["name_public"]);

            db.SetData(string.Format("update T_public  set name_public='changed' where (id_public='{0}')", second));
            db.SetData("delete T_public WHERE (id_public=@id)", new SqlParameter("@id", first));
            DataTable rows = db.GetData("SELECT * FROM T_public WHERE id_gruop_public = 9001", "T_public").Tables[0];
            // Only the renamed second row may remain in group 9001, which proves that both the
            // formatted update and the parameterized delete ran.
            Assert.Single(rows.Rows);
            Assert.Equal("changed", rows.Rows[0]["name_public"]);
        }

        [Fact]
        public void Sql_error_is_raised_as_SqlException()
        {
            var e = Assert.Throws<SqlException>(() => new DBHandler().GetData("SELECT * FROM T_missing", "x"));
            Assert.Contains("T_missing", e.Message);
            // An insert naming a column that does not exist must also throw SqlException.
            Assert.Throws<SqlException>(() => new DBHandler().SetData("INSERT T_karbar (nothing) VALUES (1)"));
        }
    }
}
