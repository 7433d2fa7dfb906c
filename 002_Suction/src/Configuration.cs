/*
 * Shows the saved application settings in a tabbed dialog and writes them back when OK is pressed.
 * Configuration_Load copies each setting into its control; btnOK_Click copies the controls back,
 * saves them, then calls updateRegistry to add or remove a Suction entry under Directory\shell in
 * the classes root. Cancel closes without writing anything. Two handlers keep text boxes enabled
 * only while their option is on: the rename text box follows radText, and the four extension-list
 * boxes follow chkEnableSort. The log button deletes the log file directly and does not depend on
 * OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Reflection;

namespace Suction
{
    public partial class Configuration : Form
    {
        public Configuration()
        {
            InitializeComponent();
        }

        private void Configuration_Load(object sender, EventArgs e)
        {
            chkContextMenu.Checked = Properties.Settings.Default.enableRightClick;
            chkKeepOnTop.Checked = Properties.Settings.Default.keepOnTop;
            chkDupeFiles.Checked = Properties.Settings.Default.checkDupes;
            chkEmptyDirs.Checked = Properties.Settings.Default.removeDirs;
            chkRecycle.Checked = Properties.Settings.Default.useRecyleBin;
            chkLogErrors.Checked = Properties.Settings.Default.logErrors;
            chkLogFileMoves.Checked = Properties.Settings.Default.logMoves;
            chkUndo.Checked = Properties.Settings.Default.enableUndo;
            chkExit.Checked = Properties.Settings.Default.autoExit;
            chkCheckForUpdates.Checked = Properties.Settings.Default.checkForUpdates;

            // Radio buttons in one group box uncheck each other when one is set to true, so if
            // both saved flags of a pair are true, the one assigned later wins.
            radAppend.Checked = Properties.Settings.Default.renAppend;
            radPrepend.Checked = Properties.Settings.Default.renPrepend;
            radNumbers.Checked = Properties.Settings.Default.renUseNumbers;
            radText.Checked = Properties.Settings.Default.renUseText;
            txtText.Text = Properties.Settings.Default.renText;

            chkEnableSort.Checked = Properties.Settings.Default.enableSorting;
            txtImages.Text = Properties.Settings.Default.imagesExtList;
            txtMusic.Text = Properties.Settings.Default.musicExtList;
            txtMovies.Text = Properties.Settings.Default.moviesExtList;
            txtMisc.Text = Properties.Settings.Default.miscExtList;

            // Set explicitly because radText_CheckedChanged fires only when the value changes; if
            // radText stays unchecked, txtText would otherwise keep its designer state, which is
            // enabled.
            txtText.Enabled = radText.Checked;

            if (chkKeepOnTop.Checked)
                TopMost = true;

            // The extension boxes start disabled in the designer, so they are enabled here when
            // sorting is on.
            if (chkEnableSort.Checked)
            {
                txtImages.Enabled = true;
                txtMovies.Enabled = true;
                txtMusic.Enabled = true;
                txtMisc.Enabled = true;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.enableRightClick = chkContextMenu.Checked;
            Properties.Settings.Default.keepOnTop = chkKeepOnTop.Checked;
            Properties.Settings.Default.checkDupes = chkDupeFiles.Checked;
            Properties.Settings.Default.removeDirs = chkEmptyDirs.Checked;
            Properties.Settings.Default.useRecyleBin = chkRecycle.Checked;
            Properties.Settings.Default.logErrors = chkLogErrors.Checked;
            Properties.Settings.Default.logMoves = chkLogFileMoves.Checked;
            Properties.Settings.Default.enableUndo = chkUndo.Checked;
            Properties.Settings.Default.autoExit = chkExit.Checked;
            Properties.Settings.Default.checkForUpdates = chkCheckForUpdates.Checked;

            Properties.Settings.Default.renPrepend = radPrepend.Checked;
            Properties.Settings.Default.renAppend = radAppend.Checked;
            Properties.Settings.Default.renUseNumbers = radNumbers.Checked;
            Properties.Settings.Default.renUseText = radText.Checked;
            Properties.Settings.Default.renText = txtText.Text;

            Properties.Settings.Default.enableSorting = chkEnableSort.Checked;
            // Extension lists are stored lower-cased, so "JPG,Png" is saved as "jpg,png"; renText
            // is saved exactly as typed.
            Properties.Settings.Default.imagesExtList = txtImages.Text.ToLower();
            Properties.Settings.Default.musicExtList = txtMusic.Text.ToLower();
            Properties.Settings.Default.moviesExtList = txtMovies.Text.ToLower();
            Properties.Settings.Default.miscExtList = txtMisc.Text.ToLower();

            // Settings are saved before the registry step, so a registry failure shown below does
            // not undo them.
            Properties.Settings.Default.Save();

            updateRegistry();
 
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Works from the checkbox state rather than the saved setting. Any exception is caught and
        /// reported in a message box.
        /// </summary>
        private void updateRegistry()
        {
            if (chkContextMenu.Checked)
            {
                try
                {
                    RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Directory\shell\Suction", true);
                     // If the Suction key already exists, nothing is written and its existing
                     // command is left as it is.
                     if (regKey == null)
                     {
                         // For an executable at C:\Apps\Suction.exe this gives
                         // "C:\Apps\Suction.exe" "%1" "%*", each part quoted so paths with spaces
                         // stay whole.
                         string cmd = "\"" + Assembly.GetExecutingAssembly().Location.ToString() + "\" \"%1\" \"%*\"";
                         regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Directory\shell", true);
                         // CreateSubKey makes both the Suction and command levels in one call; the
                         // returned key is closed and then reopened writable on the next lines.
                         regKey.CreateSubKey("Suction\\command").Close();
                         RegistryKey shell = regKey;
                         regKey = regKey.OpenSubKey("Suction\\command", true);
                         shell.Close();
                         // A null name sets the key's default value, which holds the command line.
                         regKey.SetValue(null, cmd, Microsoft.Win32.RegistryValueKind.String);
                     }
                     // Closes whichever key is open at this point: the existing Suction key or the
                     // new command key.
                     regKey.Close();
                }
                catch(Exception ex)
                {
                    MessageBox.Show("Could not write to registry: " + ex.Message);
                }
            }
            else
            {
                try
                {
                    RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Directory\shell\Suction", true);
                    // Removal happens only when the entry exists; the Suction key is closed first,
                    // and its whole tree is then deleted from the parent.
                    if (regKey != null)
                    {
                        regKey.Close();
                        regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(@"Directory\shell", true);
                        regKey.DeleteSubKeyTree("Suction");
                        regKey.Close();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not remove Suction from registry: " + ex.Message);
                }
            }
        }

        private void radText_CheckedChanged(object sender, EventArgs e)
        {
            txtText.Enabled = radText.Checked;
        }

        private void btnClearLog_Click(object sender, EventArgs e)
        {
            try
            {
                // The log lies beside the executable, where MainForm.writeLogs writes it.
                string logFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString()) + "\\Suction_Log.txt";
                // A missing log file is not treated as an error.
                if(File.Exists(logFile))
                    File.Delete(logFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not clear log - " + ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chkEnableSort_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnableSort.Checked)
            {
                txtImages.Enabled = true;
                txtMovies.Enabled = true;
                txtMusic.Enabled = true;
                txtMisc.Enabled = true;
            }
            else
            {
                txtImages.Enabled = false;
                txtMovies.Enabled = false;
                txtMusic.Enabled = false;
                txtMisc.Enabled = false;
            }
        }
    }
}
