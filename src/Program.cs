/*
 * Shows the login dialog first, and starts the main form's message loop only when the login
 * constructor succeeded and the dialog closed after a valid account match.
 */
using System;
using System.Windows.Forms;

namespace HSLocator.MainCenter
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
            bool lTrue = false;
            Login fLogin = new Login(ref lTrue);
            if (lTrue) fLogin.ShowDialog();
            if (fLogin.lPass)
                Application.Run(mForm);
        }

        private static HSLocator_MainCenter mForm = new HSLocator_MainCenter();
    }
}
