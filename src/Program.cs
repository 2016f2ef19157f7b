using System;
using System.Windows.Forms;

namespace MyAddin4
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
            // Form1 disposes itself when the settings or the database can't be opened.
            Form1 form = new Form1();
            if (!form.IsDisposed)
                Application.Run(form);
        }
    }
}
