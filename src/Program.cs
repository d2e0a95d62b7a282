using System;
using System.Windows.Forms;

namespace WellaVio.Norlezo.MultiFunctionEntertainment
{
    static class Program
    {
        /// <summary>
        /// The main window; closing it ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
