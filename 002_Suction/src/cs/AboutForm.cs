/*
 * About dialog that replaces the designer's placeholder version text with the executing assembly's
 * version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Suction.cs
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
