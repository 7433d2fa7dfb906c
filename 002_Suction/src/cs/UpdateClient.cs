using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace Suction.cs
{
    /// <summary>
    /// Asks the update server at the updateUrl setting for the newest version of Suction (the
    /// first line of its answer) and the page to get it from (the second line).
    /// </summary>
    class UpdateClient
    {
        public void checkForUpdates()
        {
            // This runs on a background thread, where an uncaught exception ends the program, so
            // a server that can't be reached or a bad answer ends the check quietly.
            try
            {
                string[] answer = new WebClient().DownloadString(Properties.Settings.Default.updateUrl).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Version newest = new Version(answer[0].Trim());
                string page = answer[1].Trim();

                if (newest > Assembly.GetExecutingAssembly().GetName().Version)
                {
                    if (MessageBox.Show("Suction " + newest + " is available.\n\nOpen the download page?", "Suction Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Process.Start(page);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
