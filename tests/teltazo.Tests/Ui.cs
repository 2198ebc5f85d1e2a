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
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        public static Control C(object form, string name) { return Get<Control>(form, name); }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>
        /// Runs the action; each message box it opens is closed and its text returned, and each
        /// other modal form is handed to onDialog, then closed.
        /// </summary>
        public static List<string> Modal(Action action, Action<Form> onDialog = null)
        {
            var messages = new List<string>();
            var seen = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || !seen.Add(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                        messages.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f) as string)));
                    else if (onDialog != null) onDialog(f);
                    f.Close();
                }
            };
            timer.Start();
            try { action(); Pump(); }
            finally { timer.Stop(); }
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
            Pump();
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
            Pump();
            return screen;
        }

        public static DataGridView Grid(object form, string name = "dataGridViewX1")
        {
            return Get<DataGridView>(form, name);
        }

        public static List<string> Column(object form, string column, string grid = "dataGridViewX1")
        {
            return Grid(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }
    }
}
