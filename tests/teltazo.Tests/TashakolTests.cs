/*
 * Tests the association list (t_all), the unit list (vahed) and the dialog they share. Save fills
 * the dialog and clicks save, and the permit combo can be skipped where it is hidden. The list
 * puts the newest row first. Each of its text boxes filters as typed and clears the other boxes.
 * Units and associations are saved through the same dialog, yet each list shows only its own kind.
 */
using System.Linq;
using System.Windows.Forms;
using teltazo.folder_vahed;
using teltazo.sazeman;
using Xunit;

namespace teltazo.Tests
{
    public class TashakolTests
    {
        /// <summary>Fills the open association dialog and saves it; returns the messages.</summary>
        static System.Collections.Generic.List<string> Save(Form dialog, string name, int permit, string masol, string kodMeli)
        {
            Ui.C(dialog, "textBoxX1").Text = name;
            // A negative permit skips the combo, as the unit dialog needs, because there it is
            // hidden.
            if (permit >= 0) Ui.Get<ComboBox>(dialog, "comboBoxEx1").SelectedValue = permit;
            Ui.C(dialog, "textBoxX3").Text = masol;
            Ui.C(dialog, "textBoxX4").Text = kodMeli;
            Ui.Get<ComboBox>(dialog, "comboBoxEx2").SelectedValue = 3;
            return Ui.Click(dialog, "buttonX1");
        }

        [Fact]
        public void Associations_are_added_edited_filtered_and_printed()
        {
            Form2 form2 = Ui.Login();
            var list = Ui.Open<t_all>(form2, "buttonX4");
            Ui.Click(list, "buttonX1", d => Save(d, "انجمن الف", 1, "رضا", "1110"));
            Ui.Click(list, "buttonX1", d => Save(d, "کانون ب", 2, "علی", "2220"));
            var names = Ui.Column(list, "name_tashakol");
            Ui.OwnColumnsOnly(list);
            // The second save is listed first.
            Assert.Equal(new[] { "کانون ب", "انجمن الف" }, names.Take(2));
            Assert.Equal("منطقه یک", Ui.Column(list, "mantaghe_sh")[0]);

            // A row click opens the record; editing it changes the list.
            Ui.Row(list, 1, d =>
            {
                Assert.Equal("انجمن الف", Ui.C(d, "textBoxX1").Text);
                Ui.C(d, "textBoxX1").Text = "انجمن الف ۲";
                Ui.Click(d, "buttonX1");
            });
            Assert.Contains("انجمن الف ۲", Ui.Column(list, "name_tashakol"));

            // Typing in one box clears the others and keeps what is typed, with the list filtered by it.
            string id = Ui.Column(list, "id_tasakol")[0];
            Ui.C(list, "textBoxX2").Text = "انجمن الف";
            Ui.C(list, "textBoxX1").Text = id;
            // Typing in textBoxX1 cleared the name typed in textBoxX2 just before.
            Assert.Equal(new[] { id, "" }, new[] { Ui.C(list, "textBoxX1").Text, Ui.C(list, "textBoxX2").Text });
            Assert.Equal(new[] { "کانون ب" }, Ui.Column(list, "name_tashakol"));
            Ui.C(list, "textBoxX2").Text = "انجمن الف";
            // The partial name still matches the renamed association.
            Assert.Equal(new[] { "انجمن الف ۲" }, Ui.Column(list, "name_tashakol"));
            Ui.C(list, "textBoxX4").Text = "علی";
            // The masol box clears the name box too and filters on masol.
            Assert.Equal(new[] { "علی", "" }, new[] { Ui.C(list, "textBoxX4").Text, Ui.C(list, "textBoxX2").Text });
            Assert.Equal(new[] { "کانون ب" }, Ui.Column(list, "name_tashakol"));
            // The code typed on save, kodMeli, is searchable in textBoxX3.
            Ui.C(list, "textBoxX3").Text = "1110";
            Assert.Equal(new[] { "انجمن الف ۲" }, Ui.Column(list, "name_tashakol"));
            Ui.C(list, "textBoxX3").Text = "";
            Ui.Get<ComboBox>(list, "comboBoxEx1").SelectedValue = 2;
            // The permit combo filters the no_tashakol column to the chosen value.
            Assert.All(Ui.Column(list, "no_tashakol"), v => Assert.Equal("2", v));

            Ui.Click(list, "buttonX3");
            var printed = Ui.Printed(out Form report);
            Assert.Equal("فهرست تشکل‌ها", report.Text);
            // The report rows must match the filtered grid, in order.
            Assert.Equal(Ui.Column(list, "name_tashakol"), printed.Select(r => (string)r["name_tashakol"]));
            report.Close();
            list.Close();
            form2.Close();
        }

        [Fact]
        public void Units_are_listed_by_vahed_and_not_by_t_all()
        {
            Form2 form2 = Ui.Login();
            var units = Ui.Open<vahed>(form2, "buttonX3");
            Ui.Click(units, "buttonX1", d =>
            {
                // The unit dialog hides the permit combo, hence the -1 passed to Save.
                Assert.False(Ui.C(d, "comboBoxEx1").Visible);
                Save(d, "واحد فنی", -1, "حسن", "3330");
            });
            Assert.Equal("واحد فنی", Ui.Column(units, "name_tashakol")[0]);
            Ui.OwnColumnsOnly(units);
            Ui.C(units, "textBoxX2").Text = "فنی";
            Assert.Equal(new[] { "واحد فنی" }, Ui.Column(units, "name_tashakol"));
            var list = Ui.Open<t_all>(form2, "buttonX4");
            // A saved unit must not appear in the association list.
            Assert.DoesNotContain("واحد فنی", Ui.Column(list, "name_tashakol"));
            list.Close();
            units.Close();
            form2.Close();
        }

        [Fact]
        public void Dialog_refuses_an_empty_name_or_permit_and_updates_on_a_second_save()
        {
            Form2 form2 = Ui.Login();
            var list = Ui.Open<t_all>(form2, "buttonX4");
            int before = Ui.Grid(list).Rows.Count;
            Ui.Click(list, "buttonX1", d =>
            {
                Assert.Contains(Save(d, "", 1, "x", "1"), m => m.Contains("نام تشکل"));
                // Permit 0 must be refused as no choice.
                Assert.Contains(Save(d, "تشکل ج", 0, "x", "1"), m => m.Contains("مجوز"));
                // After both refusals labelX1 still holds no id.
                Assert.Equal("", Ui.C(d, "labelX1").Text);
                Save(d, "تشکل ج", 1, "x", "1");
                string id = Ui.C(d, "labelX1").Text;
                // The second save keeps the same id, so it updated the record instead of adding
                // one.
                Save(d, "تشکل ج ۲", 1, "x", "1");
                Assert.Equal(id, Ui.C(d, "labelX1").Text);
            });
            // Two successful saves added only one row, which is listed first under its new name.
            Assert.Equal(before + 1, Ui.Grid(list).Rows.Count);
            Assert.Equal("تشکل ج ۲", Ui.Column(list, "name_tashakol")[0]);
            list.Close();
            form2.Close();
        }
    }
}
