/*
 * About dialog whose version label is filled at construction from the running assembly's version
 * number.
 */
using System.Reflection;
using System.Windows.Forms;

namespace drateRix
{
    public partial class frmAboutKiller : Form
    {
        public frmAboutKiller()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
