using System;
using System.Windows.Forms;

namespace PrivoZa
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. The AppMainScreen constructor shows the start
        /// dialog modally; when that dialog is not left with OK, AppMainScreen_Load closes the form
        /// and Run returns.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new AppMainScreen());
        }
    }
}
