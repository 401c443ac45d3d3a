/*
 * Starts the Excel parser program by running its main form in the application message loop.
 */
using System;
using System.Windows.Forms;
using BRARENIX.ExcelParserApp.Mains;

namespace BRARENIX.ExcelParserApp
{
    static class Program
    {
        /// <summary>
        /// The main form hosts ActiveX and Excel COM objects, which need a single-threaded
        /// apartment.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
