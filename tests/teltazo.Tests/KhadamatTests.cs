/*
 * Drives the service list form and its edit dialog end to end. Each test starts from the main
 * form, opens the service list through one of its buttons and works the dialog with button clicks.
 * It then checks the list grid's columns and closes both forms. Fill puts a passing value in every
 * field the save checks, and OpenRow opens a row found by its name column. Rows a test saves stay
 * in the shared database, so later steps in the same test can find them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using teltazo.masjed;
using Xunit;

namespace teltazo.Tests
{
    public class KhadamatTests
    {
        /// <summary>
        /// Gives every checked field a valid value, so a caller that then blanks one field tests
        /// exactly that field's refusal.
        /// </summary>
        static void Fill(Form d, string kodeng, string name)
        {
            Ui.C(d, "textBoxX12").Text = kodeng;
            Ui.C(d, "textBoxX10").Text = name;
            Ui.Get<ComboBox>(d, "comboBoxEx1").SelectedValue = 1;
            Ui.Get<ComboBox>(d, "comboBoxEx3").SelectedValue = 2;
            Ui.C(d, "textBoxX1").Text = "عدد";
            Ui.C(d, "textBoxX2").Text = "1000";
            Ui.C(d, "textBoxX3").Text = "5000";
            Ui.Get<ComboBox>(d, "comboBoxEx4").SelectedValue = 1;
            Ui.Get<ComboBox>(d, "comboBoxEx5").SelectedValue = 1;
        }

        /// <summary>
        /// IndexOf returns -1 for a name not in the grid, so callers must pass a name already
        /// listed.
        /// </summary>
        static void OpenRow(khadamat_all list, string name, Action<Form> onDialog)
        {
            Ui.Row(list, Ui.Column(list, "name").IndexOf(name), onDialog);
        }

        [Fact]
        public void Services_are_added_searched_edited_and_deleted()
        {
            Form2 form2 = Ui.Login();
            var list = Ui.Open<khadamat_all>(form2, "buttonX6");
            Ui.Click(list, "buttonX1", d =>
            {
                Fill(d, "K-200", "نقاشی دیوار");
                Ui.Click(d, "buttonX7");
                // buttonX11 between the saves makes the second Fill a new record rather than an
                // edit of the first, because both names must be present for the order check below.
                Ui.Click(d, "buttonX11");
                Fill(d, "K-100", "فرش");
                Ui.Click(d, "buttonX7");
            });
            List<string> names = Ui.Column(list, "name");
            // K-100 was saved second yet must be listed first, so the list order does not follow
            // save order.
            Assert.True(names.IndexOf("فرش") < names.IndexOf("نقاشی دیوار"));
            // The column shows text for the record rather than the numeric combo values Fill
            // chose.
            Assert.Equal("عمرانی", Ui.Column(list, "name_no_khedmat")[names.IndexOf("فرش")]);

            // Typing filters the grid with no button click.
            Ui.C(list, "textBoxX1").Text = "نقاشی";
            Assert.Equal(new[] { "نقاشی دیوار" }, Ui.Column(list, "name"));
            // K-1 keeps K-100 and drops K-200. The name filter no longer applies, or no row would
            // match.
            Ui.C(list, "textBoxX2").Text = "K-1";
            Assert.Equal(new[] { "فرش" }, Ui.Column(list, "name"));

            OpenRow(list, "فرش", d =>
            {
                Assert.Equal("K-100", Ui.C(d, "textBoxX12").Text);
                Ui.C(d, "textBoxX10").Text = "فرش مسجد";
                Ui.Click(d, "buttonX7");
            });
            Assert.Contains("فرش مسجد", Ui.Column(list, "name"));
            OpenRow(list, "فرش مسجد", d => Ui.Click(d, "buttonX2"));
            Assert.DoesNotContain("فرش مسجد", Ui.Column(list, "name"));
            // The other service survives, so the delete removed only the opened row.
            Assert.Contains("نقاشی دیوار", Ui.Column(list, "name"));
            list.Close();
            form2.Close();
        }

        [Fact]
        public void Save_refuses_each_missing_field()
        {
            // Each case blanks one field after a full Fill and gives the word its refusal must
            // mention. A combo value of 0 must count as unselected.
            var refusals = new Dictionary<Action<Form>, string>
            {
                { d => Ui.C(d, "textBoxX12").Text = "", "کدینگ" },
                { d => Ui.C(d, "textBoxX10").Text = "", "نام خدمت" },
                { d => Ui.Get<ComboBox>(d, "comboBoxEx1").SelectedValue = 0, "نوع ارائه" },
                { d => Ui.Get<ComboBox>(d, "comboBoxEx3").SelectedValue = 0, "نوع  خدمت" },
                { d => Ui.C(d, "textBoxX1").Text = "", "واحد خدمت" },
                { d => Ui.C(d, "textBoxX2").Text = "", "حداقل" },
                { d => Ui.C(d, "textBoxX3").Text = "", "حداکثر" },
                { d => Ui.Get<ComboBox>(d, "comboBoxEx4").SelectedValue = 0, "وضعیت" },
                { d => Ui.Get<ComboBox>(d, "comboBoxEx5").SelectedValue = 0, "ناظر" },
            };
            Form2 form2 = Ui.Login();
            var list = Ui.Open<khadamat_all>(form2, "buttonX6");
            int before = Ui.Grid(list).Rows.Count;
            Ui.Click(list, "buttonX1", d =>
            {
                foreach (var refusal in refusals)
                {
                    // Refilling before each case restores the field the previous case cleared, so
                    // each case leaves exactly one gap.
                    Fill(d, "K-900", "ناقص");
                    refusal.Key(d);
                    Assert.Contains(Ui.Click(d, "buttonX7"), m => m.Contains(refusal.Value));
                }
            });
            // No case may have saved, so the row count must be unchanged.
            Assert.Equal(before, Ui.Grid(list).Rows.Count);
            list.Close();
            form2.Close();
        }

        [Fact]
        public void Delete_is_refused_while_a_mosque_uses_the_service()
        {
            Form2 form2 = Ui.Login();
            var list = Ui.Open<khadamat_all>(form2, "buttonX6");
            Ui.Click(list, "buttonX1", d => { Fill(d, "K-300", "صوت"); Ui.Click(d, "buttonX7"); });
            int id = Convert.ToInt32(Ui.Column(list, "id_khadamat")[Ui.Column(list, "name").IndexOf("صوت")]);
            // Links the new service to a mosque directly in the database, so the delete below
            // meets one dependent row.
            new DB_masjed().Insert_T_khedmat_masjed(1, id, 2, 1000, "عدد", 1, "صوت", 1405, 3, 0, "1405/01/01");
            List<string> messages = null;
            OpenRow(list, "صوت", d => messages = Ui.Click(d, "buttonX2"));
            // The refusal must report the count of dependent rows, here 1, and the service must
            // still be listed.
            Assert.Contains(messages, m => m.Contains("تعداد 1"));
            Assert.Contains("صوت", Ui.Column(list, "name"));
            list.Close();
            form2.Close();
        }
    }
}
