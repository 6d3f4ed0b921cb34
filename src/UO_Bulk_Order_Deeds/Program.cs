using System;
using System.Windows.Forms;

namespace UO_Bulk_Order_Deeds
{
    public static class Program
    {
        /// <summary>
        /// True when started with /debug; errors and calculations are then written to DEBUG.txt.
        /// </summary>
        public static bool Debug = false;
        /// <summary>
        /// The BOD file in use; New and Open on the main window point it at another file.
        /// </summary>
        public static string BODFileName = Tools.StartupPath() + "My BODs.xml";
        /// <summary>
        /// The one My BODs window, null until it is first opened.
        /// </summary>
        public static frmMyBODs MyBODs = null;

        [STAThread]
        public static void Main(string[] args)
        {
            Debug = Array.IndexOf(args, "/debug") != -1;
            Filter.LoadFilter();
            Application.EnableVisualStyles();
            Application.Run(new frmMain());
        }
    }
}
