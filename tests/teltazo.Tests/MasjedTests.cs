/*
 * Tests the mosque list form, its edit dialog and the association dialog opened from it. Mosques
 * are saved through Save, then checked by their position in the grid, where the newest comes
 * first. The list's district and status combos filter only when buttonX1 is clicked, but its name
 * box filters as you type. Printing must reproduce the grid's current rows in order. Refusals must
 * leave the dialog with no id and the grid's row count unchanged.
 */
using System.Linq;
using System.Windows.Forms;
using teltazo.masjed;
using Xunit;

namespace teltazo.Tests
{
    public class MasjedTests
    {
        /// <summary>
        /// Fills the dialog and clicks save, returning the click's result. textBoxX7 is always 2,
        /// which the edit step reads back, and an empty kodHami leaves the sponsor code blank.
        /// </summary>
        static System.Collections.Generic.List<string> Save(Form d, string name, int mantaghe, int vazeyat, string kodHami = "")
        {
            Ui.C(d, "textBoxX1").Text = name;
            Ui.Get<ComboBox>(d, "comboBoxEx1").SelectedValue = mantaghe;
            Ui.Get<ComboBox>(d, "comboBoxEx2").SelectedValue = vazeyat;
            Ui.C(d, "textBoxX4").Text = kodHami;
            Ui.C(d, "textBoxX7").Text = "2";
            return Ui.Click(d, "buttonX1");
        }


        [Fact]
        public void Mosques_are_added_edited_filtered_and_printed()
        {
            Form2 form2 = Ui.Login();
            // Adds an association with code 7701 so the first mosque can reference it; its masol
            // value must then appear in the mosque list.
            new folder_vahed.DB_lines_tashakol().Insert_tashakol("هیئت حامی", 1, "7701", "مسئول حامی", "", "0912", "", 3, "");
            var list = Ui.Open<masjed_all>(form2, "buttonX5");
            Ui.Click(list, "buttonX3", d =>
            {
                Save(d, "مسجد جامع", 3, 1, "7701");
                // buttonX3 between saves makes the second mosque a new record.
                Ui.Click(d, "buttonX3");
                Save(d, "مسجد نور", 4, 2);
            });
            // The newest mosque is listed first, so the first mosque sits at row 1.
            Assert.Equal(new[] { "مسجد نور", "مسجد جامع" }, Ui.Column(list, "name_masjed").Take(2));
            Assert.Equal("مسئول حامی", Ui.Column(list, "masol")[1]);
            Ui.OwnColumnsOnly(list);
            Assert.Equal("منطقه یک", Ui.Column(list, "neme")[1]);

            Ui.Row(list, 1, d =>
            {
                Assert.Equal("مسجد جامع", Ui.C(d, "textBoxX1").Text);
                Assert.Equal("2", Ui.C(d, "textBoxX7").Text);
                Save(d, "مسجد جامع شهر", 3, 1, "7701");
            });
            Assert.Equal("مسجد جامع شهر", Ui.Column(list, "name_masjed")[1]);

            var mantaghe = Ui.Get<ComboBox>(list, "comboBoxEx1");
            var vazeyat = Ui.Get<ComboBox>(list, "comboBoxEx2");
            mantaghe.SelectedValue = 4;
            // Changing the combos does nothing until buttonX1 is clicked.
            Ui.Click(list, "buttonX1");
            Assert.All(Ui.Column(list, "mantaghe"), v => Assert.Equal("4", v));
            Assert.Contains("مسجد نور", Ui.Column(list, "name_masjed"));
            vazeyat.SelectedValue = 1;
            Ui.Click(list, "buttonX1");
            // District 4 with status 1 matches neither mosque: نور has status 2 and the other
            // mosque is in district 3.
            Assert.Empty(Ui.Column(list, "name_masjed"));
            // Index 0 drops the district filter while status 1 stays.
            mantaghe.SelectedIndex = 0;
            Ui.Click(list, "buttonX1");
            Assert.All(Ui.Column(list, "v_tarh_masjed"), v => Assert.Equal("1", v));
            Assert.Contains("مسجد جامع شهر", Ui.Column(list, "name_masjed"));
            vazeyat.SelectedIndex = 0;
            Ui.C(list, "textBoxX4").Text = "نور";
            // Text in the name box filters at once, with no click.
            Assert.Equal(new[] { "مسجد نور" }, Ui.Column(list, "name_masjed"));

            Ui.C(list, "textBoxX4").Text = "";
            mantaghe.SelectedValue = 3;
            Ui.Click(list, "buttonX4");
            var printed = Ui.Printed(out Form report);
            Assert.Equal("فهرست مساجد", report.Text);
            // The report rows must match the grid in the same order.
            Assert.Equal(Ui.Column(list, "name_masjed"), printed.Select(r => (string)r["name_masjed"]));
            Assert.Contains("مسجد جامع شهر", Ui.Column(list, "name_masjed"));
            report.Close();
            list.Close();
            form2.Close();
        }

        [Fact]
        public void Associations_of_a_mosque_are_added_and_edited_through_tashako_masjed()
        {
            Form2 form2 = Ui.Login();
            var list = Ui.Open<masjed_all>(form2, "buttonX5");
            Ui.Click(list, "buttonX3", d =>
            {
                // buttonX4 must start disabled and be enabled once the mosque is saved.
                Assert.False(Ui.C(d, "buttonX4").Enabled);
                Save(d, "مسجد امام", 5, 2);
                Ui.Click(d, "buttonX4", t =>
                {
                    Ui.Get<ComboBox>(t, "comboBoxEx1").SelectedValue = 1;
                    Ui.Get<ComboBox>(t, "comboBoxEx2").SelectedValue = 1;
                    Ui.C(t, "textBoxX12").Text = "کانون قرآنی";
                    Ui.Click(t, "buttonX7");
                });
                Assert.Equal(new[] { "کانون قرآنی" }, Ui.Column(d, "name_tashalol_masjed"));
                // The permit column shows text rather than the value 1 chosen.
                Assert.Equal(new[] { "دارای مجوز" }, Ui.Column(d, "name_mojavez"));
                // Opening row 0 brings the association back into its dialog for editing.
                Ui.Row(d, 0, t =>
                {
                    Assert.Equal("کانون قرآنی", Ui.C(t, "textBoxX12").Text);
                    Ui.C(t, "textBoxX12").Text = "کانون قرآنی امام";
                    Ui.Get<ComboBox>(t, "comboBoxEx2").SelectedValue = 2;
                    Ui.Click(t, "buttonX7");
                });
                Assert.Equal(new[] { "کانون قرآنی امام" }, Ui.Column(d, "name_tashalol_masjed"));
                // Status value 2 is shown as its text after the edit.
                Assert.Equal(new[] { "غیرفعال" }, Ui.Column(d, "name_vazeyat"));
            });
            list.Close();
            form2.Close();
        }

        [Fact]
        public void Mosque_form_refuses_an_empty_name_district_or_status()
        {
            Form2 form2 = Ui.Login();
            var list = Ui.Open<masjed_all>(form2, "buttonX5");
            int before = Ui.Grid(list).Rows.Count;
            Ui.Click(list, "buttonX3", d =>
            {
                Assert.Contains(Save(d, "", 3, 1), m => m.Contains("نام مسجد"));
                // District value 1 must be refused like an empty choice, and so must status 0 on
                // the next line.
                Assert.Contains(Save(d, "مسجد الف", 1, 1), m => m.Contains("منطقه"));
                Assert.Contains(Save(d, "مسجد الف", 3, 0), m => m.Contains("وضعیت"));
                // labelX1 stays empty, so none of the refused saves created a record.
                Assert.Equal("", Ui.C(d, "labelX1").Text);
            });
            // The grid keeps its row count.
            Assert.Equal(before, Ui.Grid(list).Rows.Count);
            list.Close();
            form2.Close();
        }
    }
}
