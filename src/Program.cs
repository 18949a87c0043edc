using System;
using System.Windows.Forms;

namespace WeeklyPlan
{
    internal static class Program
    {
        /// <summary>
        /// The splash screen checks the connection, updates and the subscription, then opens Form1.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SplashScreen1());
        }
    }
}
