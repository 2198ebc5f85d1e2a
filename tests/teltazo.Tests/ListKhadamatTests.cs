/*
 * Tests the service-list screen and its item dialog. A list is created by name and opened from its
 * row's double-click. It is then filled with items, each pairing a service with a quantity and a
 * unit price. labelX3 holds the total, the sum of quantity times price, and it must follow edits
 * and deletes. Khedmat inserts the needed services straight into the database beforehand, so the
 * dialog's service combo can offer them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using teltazo.masjed.list_khadamat;
using Xunit;

namespace teltazo.Tests
{
    public class ListKhadamatTests
    {
        /// <summary>
        /// Returns what Insert_khadamat gives back, which callers use as the combo's selected
        /// value. The L- prefix is what the kodeng column check expects.
        /// </summary>
        static int Khedmat(string name)
        {
            return new masjed.DB_masjed().Insert_khadamat("L-" + name, name, 1, 1, 1, "متر", "1", "9", 1, "", 2);
        }


        [Fact]
        public void A_list_is_added_then_renamed_by_a_second_save()
        {
            Form2 form2 = Ui.Login();
            var lists = Ui.Open<list_all_khadamat>(form2, "buttonX7");
            Ui.C(lists, "textBoxX10").Text = "لیست بهار";
            Ui.Click(lists, "buttonX1");
            string id = Ui.C(lists, "labelX1").Text;
            Ui.C(lists, "textBoxX10").Text = "لیست بهار ۱۴۰۵";
            // The second save, made while labelX1 still holds the id, renames the same row, which
            // the unchanged id and the missing old name confirm.
            Ui.Click(lists, "buttonX1");
            Assert.Equal(id, Ui.C(lists, "labelX1").Text);
            Assert.Contains("لیست بهار ۱۴۰۵", Ui.Column(lists, "name_list_khadamat"));
            Assert.DoesNotContain("لیست بهار", Ui.Column(lists, "name_list_khadamat"));
            Ui.C(lists, "textBoxX10").Text = "";
            Ui.Click(lists, "buttonX3");
            // With an empty name the save must be refused with a message about incomplete input.
            Assert.Contains(Ui.Click(lists, "buttonX1"), m => m.Contains("ناقص"));
            lists.Close();
            form2.Close();
        }

        [Fact]
        public void Items_of_a_list_give_the_total_and_follow_edits_and_deletes()
        {
            Form2 form2 = Ui.Login();
            int carpet = Khedmat("موکت"), paint = Khedmat("رنگ");
            var lists = Ui.Open<list_all_khadamat>(form2, "buttonX7");
            Ui.C(lists, "textBoxX10").Text = "لیست تابستان";
            Ui.Click(lists, "buttonX1");
            int row = Ui.Column(lists, "name_list_khadamat").IndexOf("لیست تابستان");
            Ui.Row(lists, row, d =>
            {
                Assert.Equal("لیست تابستان", Ui.C(d, "labelX2").Text);
                // A new item dialog starts with the date box set to
                // pablic_moteghayer.Get_tarekh_samsi().
                Assert.Equal(pablic_moteghayer.Get_tarekh_samsi(), Ui.C(d, "textBoxX3").Text);
                // Picks the service, types quantity and unit price, and saves. The save adds a row
                // or edits one depending on whether a row was loaded first.
                Action<int, string, string> save = (khedmat, tedad, mab) =>
                {
                    Ui.Get<ComboBox>(d, "comboBoxEx1").SelectedValue = khedmat;
                    Ui.C(d, "textBoxX1").Text = tedad;
                    Ui.C(d, "textBoxX2").Text = mab;
                    Ui.Click(d, "buttonX1");
                };
                save(carpet, "3", "250000");
                // buttonX3 between saves makes the paint item a second row rather than an edit of
                // the carpet row.
                Ui.Click(d, "buttonX3");
                save(paint, "2", "100000");
                // 3 × 250000 + 2 × 100000 = 750000 + 200000 = 950000.
                Assert.Equal("950000", Ui.C(d, "labelX3").Text);
                Assert.Equal(new[] { "موکت", "رنگ" }, Ui.Column(d, "name_khadamat"));
                Assert.Equal(new[] { "L-موکت", "L-رنگ" }, Ui.Column(d, "kodeng"));

                // Selecting row 0 loads the carpet item into the fields, so the next save edits
                // it.
                Ui.Row(d, 0);
                Assert.Equal("3", Ui.C(d, "textBoxX1").Text);
                save(carpet, "4", "250000");
                // 4 × 250000 + 200000 = 1200000. The count staying at 2 shows that the edit
                // replaced the row.
                Assert.Equal("1200000", Ui.C(d, "labelX3").Text);
                Assert.Equal(2, Ui.Grid(d).Rows.Count);

                Ui.Row(d, 1);
                Ui.Click(d, "buttonX4");
                // Deleting the paint row removes its 200000, leaving 4 × 250000 = 1000000.
                Assert.Equal("1000000", Ui.C(d, "labelX3").Text);
                Assert.Equal(new[] { "موکت" }, Ui.Column(d, "name_khadamat"));
            }, "dataGridViewX1_CellDoubleClick");
            lists.Close();
            form2.Close();
        }

        [Fact]
        public void An_item_needs_a_service_and_a_numeric_quantity_and_price()
        {
            Form2 form2 = Ui.Login();
            Khedmat("آسفالت");
            var lists = Ui.Open<list_all_khadamat>(form2, "buttonX7");
            Ui.C(lists, "textBoxX10").Text = "لیست پاییز";
            Ui.Click(lists, "buttonX1");
            int row = Ui.Column(lists, "name_list_khadamat").IndexOf("لیست پاییز");
            Ui.Row(lists, row, d =>
            {
                Ui.C(d, "textBoxX1").Text = "2";
                Ui.C(d, "textBoxX2").Text = "1000";
                // No service is chosen yet, so the refusal must mention the service.
                Assert.Contains(Ui.Click(d, "buttonX1"), m => m.Contains("خدمت"));
                // Index 0 supplies a service, so the next refusal can only come from the empty
                // quantity.
                Ui.Get<ComboBox>(d, "comboBoxEx1").SelectedIndex = 0;
                Ui.C(d, "textBoxX1").Text = "";
                Assert.Contains(Ui.Click(d, "buttonX1"), m => m.Contains("تعداد"));
                Ui.C(d, "textBoxX1").Text = "2";
                // A non-numeric price must be refused as well.
                Ui.C(d, "textBoxX2").Text = "هزار";
                Assert.Contains(Ui.Click(d, "buttonX1"), m => m.Contains("مبلغ"));
                // None of the three attempts saved, so the grid stays empty and the total reads 0.
                Assert.Empty(Ui.Column(d, "name_khadamat"));
                Assert.Equal("0", Ui.C(d, "labelX3").Text);
            }, "dataGridViewX1_CellDoubleClick");
            lists.Close();
            form2.Close();
        }
    }
}
