using System;
using System.Windows.Forms;

namespace PubAssist_FTP
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. A profile (.pax) opened from the file
        /// manager arrives as the first argument and is imported when Main loads.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                Globals.DoubleClickedFile = args[0];
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
