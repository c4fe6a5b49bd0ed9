using System;
using System.Windows.Forms;

namespace DITA_Tools
{
    /// <summary>
    /// Shared application state held in static fields.
    /// </summary>
    class Globals
    {
        public static string UserDocsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        public static string Startupfolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);

        public static string SummaryMsg = "Location of the oXygen XML Editor executable started by SelvoTix DITA Tools.";
        public static string dlFilename = "";
        public static string NewDITAToolsVersion = "";

        public static string FeedbackURL = "https://docs.example/Resources/Feedback/index.php?app=DITATools&ver=" + Application.ProductVersion;
        public static string URL_SPSiteSearch = "https://sharepoint.example/sites/dept-pmoportal/userdoc/_layouts/15/osssearchresults.aspx?k=";
    }
}
