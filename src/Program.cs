using System;
using System.Windows.Forms;

namespace teltazo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Form2 opens first, and closing it ends the program.
            Application.Run(new Form2());
        }
    }
}
