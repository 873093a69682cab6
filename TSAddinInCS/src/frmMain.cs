using System.Windows.Forms;

namespace TSAddinInCS
{
    /// <summary>
    /// The add-in's main form; ClientOptions hands the saved choices on through these fields.
    /// </summary>
    public class frmMain : Form
    {
        public static string mainprintengine;
        public static string FitToPage;
        public static string CustomAdobeLocation;
    }
}
