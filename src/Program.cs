using System;
using System.Windows.Forms;

namespace DalriRix
{
    static class Program
    {
        /// <summary>
        /// The main entry point: runs Form1 as the application's main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
