using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace teltazo.Tests
{
    /// <summary>
    /// Drives the forms as a user would: the controls are the forms' own private fields, buttons
    /// are pressed with PerformClick, and message boxes and dialogs that a click opens are read
    /// and closed while the click runs.
    /// </summary>
    static class Ui
    {
        static int depth;

        public static T Get<T>(object form, string name)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(form);
            }
        }

        public static Control C(object form, string name) { return Get<Control>(form, name); }

        /// <summary>
        /// Runs the action; each message box it opens is closed and its text returned, and each
        /// other modal form is handed to onDialog, then closed.
        /// </summary>
        public static List<string> Modal(Action action, Action<Form> onDialog = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            int level = ++depth;
            Exception failure = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (level != depth) return;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f) as string)));
                        // Yes answers a question and closes a plain message alike.
                        f.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        // The dialog's work runs from its own message loop, not inside this tick,
                        // so that the message boxes it opens are closed in turn.
                        Form dialog = f;
                        dialog.BeginInvoke(new Action(() =>
                        {
                            try { if (onDialog != null) onDialog(dialog); }
                            catch (Exception e2) { failure = e2; }
                            finally { dialog.DialogResult = DialogResult.Cancel; }
                        }));
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); depth--; }
            if (failure != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            return messages;
        }

        public static List<string> Click(object form, string button, Action<Form> onDialog = null)
        {
            return Modal(() => Get<Button>(form, button).PerformClick(), onDialog);
        }

        /// <summary>Starts the program's first window and logs in as the first user.</summary>
        public static Form2 Login()
        {
            var form2 = new Form2();
            form2.Show();
            C(form2, "textBoxX1").Text = "admin";
            C(form2, "textBoxX2").Text = "admin123";
            Assert.Empty(Click(form2, "buttonX1"));
            return form2;
        }

        /// <summary>Presses a menu button of Form2 and returns the screen it opened.</summary>
        public static T Open<T>(Form2 form2, string button) where T : Form
        {
            Click(form2, button);
            T screen = Application.OpenForms.OfType<T>().Last();
            return screen;
        }

        /// <summary>
        /// Selects a row of the form's grid and runs the form's own handler for a click (or a
        /// double click) on it, with the dialogs it opens handled as in Modal.
        /// </summary>
        public static List<string> Row(Form form, int row, Action<Form> onDialog = null, string handler = "dataGridViewX1_CellClick")
        {
            DataGridView grid = Grid(form);
            grid.CurrentCell = grid.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible && c.ColumnIndex > 0);
            return Modal(() => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row) }), onDialog);
        }

        public static DataGridView Grid(object form, string name = "dataGridViewX1")
        {
            return Get<DataGridView>(form, name);
        }

        /// <summary>The report window opened last, and the rows that it lists.</summary>
        public static List<System.Data.DataRow> Printed(out Form report)
        {
            report = Application.OpenForms.Cast<Form>().Last();
            var rows = (System.Data.DataTable)report.Controls[0].Controls.OfType<DataGridView>().Single().DataSource;
            return rows.Rows.Cast<System.Data.DataRow>().ToList();
        }

        /// <summary>Asserts that the form's grid shows only the columns that the form itself declares.</summary>
        public static void OwnColumnsOnly(Form form)
        {
            var own = form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Select(f => f.GetValue(form)).OfType<DataGridViewColumn>().ToList();
            Assert.Empty(Grid(form).Columns.Cast<DataGridViewColumn>().Where(c => !own.Contains(c)).Select(c => c.Name));
        }

        public static List<string> Column(object form, string column, string grid = "dataGridViewX1")
        {
            return Grid(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }
    }
}
