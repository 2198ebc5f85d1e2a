/*
 * Starts from Form2, inserts eftari groups and distribution rows through Class_eftari, then opens
 * amat_eftari and checks its grid, labels and per-group detail against sums of the inserted
 * counts. The second test checks that printing passes the report the same group rows, in the same
 * order, that the grid shows.
 */
using System.Linq;
using System.Windows.Forms;
using teltazo.eftari;
using Xunit;

namespace teltazo.Tests
{
    public class EftariTests
    {
        [Fact]
        public void Group_totals_grand_total_and_a_groups_days()
        {
            Form2 form2 = Ui.Login();
            var eftari = new Class_eftari();
            // Read before the inserts, so the grand-total check holds whatever rows already exist:
            // the four inserts add 120+80+30+50 = 280.
            int total = System.Convert.ToInt32(eftari.V_sum_kol_eftari().Tables[0].Rows[0]["tedad"]);
            int a = eftari.Insert_T_grop_eftari("گروه شهدا", 1), b = eftari.Insert_T_grop_eftari("گروه بسیج", 1);
            eftari.Insert_T_toze_eftari(1, "", "", 0, "مسجد جامع", "", "", 120, a, "", "1405/01/02", 14050102);
            eftari.Insert_T_toze_eftari(2, "", "", 0, "مسجد جامع", "", "", 80, a, "", "1405/01/01", 14050101);
            eftari.Insert_T_toze_eftari(3, "", "", 0, "مسجد نور", "", "", 30, a, "", "1405/01/02", 14050102);
            eftari.Insert_T_toze_eftari(4, "", "", 0, "مسجد نور", "", "", 50, b, "", "1405/01/01", 14050101);

            var stats = Ui.Open<amat_eftari>(form2, "buttonX8");
            int row = Ui.Column(stats, "name_grop_eftari").IndexOf("گروه شهدا");
            // Group a has three inserted rows, 120+80+30 = 230.
            Assert.Equal("230", Ui.Column(stats, "tedad")[row]);
            Assert.Equal("3", Ui.Column(stats, "vadeh")[row]);
            Assert.Equal("50", Ui.Column(stats, "tedad")[Ui.Column(stats, "name_grop_eftari").IndexOf("گروه بسیج")]);
            // The label must show the earlier total plus the 280 added here.
            Assert.Equal((total + 280).ToString(), Ui.C(stats, "labelX2").Text);

            Ui.Row(stats, row, d =>
            {
                Assert.Equal("گروه شهدا", Ui.C(d, "labelX1").Text);
                Assert.Equal(new[] { "1405/01/01", "1405/01/02" }, Ui.Column(d, "tarekh"));
                // Days come in ascending order; 1405/01/02 combines 120 and 30 into 150, while
                // 1405/01/01 holds only the 80.
                Assert.Equal(new[] { "80", "150" }, Ui.Column(d, "tedad"));
                Assert.Equal("230", Ui.C(d, "labelX2").Text);
            });
            stats.Close();
            form2.Close();
        }

        [Fact]
        public void Print_opens_the_report_with_the_listed_groups()
        {
            Form2 form2 = Ui.Login();
            var eftari = new Class_eftari();
            int a = eftari.Insert_T_grop_eftari("گروه امید", 1);
            eftari.Insert_T_grop_eftari("گروه ایثار", 1);
            eftari.Insert_T_toze_eftari(5, "", "", 0, "مسجد نور", "", "", 40, a, "", "1405/01/03", 14050103);
            var stats = Ui.Open<amat_eftari>(form2, "buttonX8");
            Ui.Click(stats, "buttonX4");
            var printed = Ui.Printed(out Form report);
            Assert.Equal("آمار افطاری", report.Text);
            // The printed rows must match the grid's group column exactly, order included.
            Assert.Equal(Ui.Column(stats, "name_grop_eftari"), printed.Select(r => (string)r["name_grop_eftari"]));
            Assert.Contains(printed, r => (string)r["name_grop_eftari"] == "گروه امید" && System.Convert.ToInt32(r["tedad"]) == 40 && System.Convert.ToInt32(r["vadeh"]) == 1);
            // A group with no distribution rows must still be listed.
            Assert.Contains("گروه ایثار", Ui.Column(stats, "name_grop_eftari"));
            report.Close();
            stats.Close();
            form2.Close();
        }
    }
}
