using System;
using System.Windows.Forms;
using BRARENIX.ValidatorApp.Mains;

namespace BRARENIX.ValidatorApp
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
