/*
 * Shows running processes by name and PID in a list view, keeps the list in step with the system
 * on a timer or on demand, and ends the selected ones. Each refresh takes a new Process snapshot
 * into the shared processes field, adds rows for PIDs not yet shown, then drops rows whose name
 * and PID pair is missing from that snapshot. Killing takes a new snapshot, matches each selected
 * row against it, and reports the count in a status label that counts down once per second before
 * going back to "Ready.". Menu items set the refresh timer's interval, and resize handlers keep
 * the list and its first column fitted to the window.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using drateRix.Properties;

namespace drateRix
{
    public partial class frmKiller : Form
    {
        private const int LIST_WIDTH_PAD = 22;

        /// <summary>
        /// Latest snapshot from Process.GetProcesses. IsItemInProcList reads it, so LoadProcesses
        /// or KillProcesses must fill it before any row is matched.
        /// </summary>
        private Process[] processes = null;
        /// <summary>
        /// Countdown shown in brackets after strStatus. SetStatusLabel resets it and
        /// tmrStatusLabel_Tick lowers it.
        /// </summary>
        private int iSecsLeftForStatus = 0;
        private string strStatus = "";
        /// <summary>
        /// Created on first use and kept for later openings.
        /// </summary>
        frmAboutKiller aboutForm = null;

        public frmKiller()
        {
            InitializeComponent();
        }

        private void frmKiller_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.AppStarting;

            // Showing the form before the first load keeps the window and the AppStarting cursor
            // visible while the list fills.
            this.Show();
            
            iSecsLeftForStatus = 3;
            LoadProcesses();
            
            this.Cursor = Cursors.Default;
            // The form grows with the number of rows, e.g. 40 processes give 20 + 40 * 18 = 740
            // pixels. The Resize handler then fits the list to that height.
            this.Height = 20 + (listProcs.Items.Count * 18);
        }


        private void tsbutKillSel_Click(object sender, EventArgs e)
        {
            KillProcesses();
        }

        // Kills the selected processes and removes them from the list
        private void KillProcesses()
        {
            int iProcCount = 0;
            string strPlural = "";

            // With an empty list or no selection, nothing is killed and the status label stays as
            // it is.
            if (listProcs.Items.Count <= 0) return;
            if (listProcs.SelectedIndices.Count <= 0) return;
    
            iProcCount = 0;

            // A new snapshot is taken so that each selected row is matched against processes
            // running now, not against those from the last refresh.
            processes = Process.GetProcesses();
            if (processes == null)
            {
                MessageBox.Show("Error: Windows reported no running processes.", "Internal error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
                        
            if (listProcs.Items.Count <= 0) return;

            foreach (ListViewItem li in listProcs.SelectedItems)
            {
                Process curProc = IsItemInProcList(li);
                if (curProc != null)
                {
                    try
                    {
                        // Kill can throw, for example when access is denied. The catch shows the
                        // error and goes on with the next selected row, so only successful kills
                        // are counted and removed.
                        curProc.Kill();
                        // li.Index is the row's current position in the sorted list, read right
                        // after the kill.
                        RemoveProcFromList(li.Index);
                        iProcCount++;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Could not kill process:\n\n" + curProc.ProcessName +
                            ".exe\n\n(Error message: " + ex.Message + ")\n" +
                            "Make sure you're not trying to kill a system process." +
                            "\nSearch the web for the process name if unsure.",
                            "Error killing process", MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                    }

                }
            }

            strPlural = " processes.";
            // 1 gives "Killed 1 process.", and any other count, zero included, gives the plural
            // form.
            if (iProcCount == 1) strPlural = " process.";
            strStatus = "Killed " + iProcCount.ToString() + strPlural;
            SetStatusLabel();
        }

        private void LoadProcesses()
        {
            processes = Process.GetProcesses();
            if (processes.Length <= 0)
            {               
                MessageBox.Show("Error: Windows reported no running processes.", "Internal error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // New processes are added before ended ones are removed, so each refresh brings the
            // list fully up to date with the snapshot.
            foreach (Process proc in processes)
            {
                CheckProcItem(proc);
            }

            //go through listView and remove processes that have ended
            if (listProcs.Items.Count <= 0) return;
            for (int i = 0; i < listProcs.Items.Count; i++)
            {
                ListViewItem li = listProcs.Items[i];
                Process curProc = IsItemInProcList(li);
                if (curProc == null)
                {
                    RemoveProcFromList(i);
                    // RemoveAt moves the later rows up by one. Stepping back makes the next pass
                    // check the row that now sits at i.
                    i--;
                }
            }
        }

        /// <summary>
        /// Returns the first snapshot process whose name plus ".exe" and PID both match the row, or
        /// null. The name check uses ==, so it is case sensitive.
        /// </summary>
        private Process IsItemInProcList(ListViewItem liProc)
        {
            string strListItemName="";
            int iListItemPID=0;

            strListItemName = liProc.SubItems[0].Text;
            // The PID column is filled only by AddProcToList from proc.Id, so the text always
            // parses as an int.
            iListItemPID = Convert.ToInt32(liProc.SubItems[1].Text);

            foreach (Process proc in processes)
            {
                // A process that ended after the snapshot has no name to read and counts as ended.
                try
                {
                    if (proc.ProcessName + ".exe" == strListItemName &&
                        proc.Id == iListItemPID)
                    {
                        return proc;
                    }
                }
                catch (InvalidOperationException) { }
            }

            return null;
        }

        /// <summary>
        /// Adds the process unless a row with its PID already exists. Only the PID is compared
        /// here, while IsItemInProcList also compares the name. A PID reused under a new name
        /// therefore has its old row dropped by the removal pass, and a new row appears on the next
        /// refresh.
        /// </summary>
        private void CheckProcItem(Process proc)
        {
            if (listProcs.Items.Count <= 0)
            {
                //listview is empty
                AddProcToList(proc);
                return;
            }

            if (listProcs.Items.Count <= 0) return;

            //Check if the process is already in the listView
            bool bItemInList = false;
            
            for (int i = 0; i < listProcs.Items.Count; i++)
            {
                ListViewItem li = listProcs.Items[i];
                
                if (proc.Id == Convert.ToInt32(li.SubItems[1].Text))
                {
                    bItemInList = true;
                    break;
                }   
            }

            if (!bItemInList) AddProcToList(proc);
        }

        private void AddProcToList(Process proc)
        {
            ListViewItem lv;
            string[] arrStr = new string[2];

            // IsItemInProcList compares against this same "name.exe" form, so the two must change
            // together.
            // A process that ended after the snapshot has no name to read and is skipped.
            try
            {
                arrStr[0] = proc.ProcessName + ".exe";
            }
            catch (InvalidOperationException) { return; }
            arrStr[1] = proc.Id.ToString();

            lv = new ListViewItem(arrStr);

            listProcs.Items.Add(lv);
        }

        private void RemoveProcFromList(int iListIndex)
        {
            listProcs.Items.RemoveAt(iListIndex);
        }

        /// <summary>
        /// Starts a fresh countdown each time, even if an earlier status is still showing. Turning
        /// the timer off and on again restarts its one-second interval.
        /// </summary>
        private void SetStatusLabel()
        {
            if (tmrStatusLabel.Enabled) tmrStatusLabel.Enabled = false;
            iSecsLeftForStatus = 3;
            toolStripStatusLabel1.Text = strStatus + " (" +
                iSecsLeftForStatus.ToString() + ")";
            tmrStatusLabel.Enabled = true;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void frmKiller_Resize(object sender, EventArgs e)
        {
            // Guards keep the list's width and height from going zero or negative when the window
            // is very small.
            if (this.Width > 50)
            {
                // The list is 10 pixels narrower than the form. SetListColumnWidths then sizes the
                // name column to fit.
                listProcs.Width = this.Width - 10;
                SetListColumnWidths();
            }

            // The form height minus 104 leaves room for the menu, toolbar and status strip.
            if (this.Height > 120) listProcs.Height = this.Height - 104;
        }

        private void tmrRefreshProcList_Tick(object sender, EventArgs e)
        {
            LoadProcesses();
        }

        private void autoRefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The check mark and the timer are always switched together, so the menu shows whether
            // auto refresh is running.
            if (autoRefreshToolStripMenuItem.Checked)
            {
                autoRefreshToolStripMenuItem.Checked = false;
                tmrRefreshProcList.Enabled = false;
            }
            else
            {
                autoRefreshToolStripMenuItem.Checked = true;
                tmrRefreshProcList.Enabled = true;
            }
        }

        private void refreshNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadProcesses();
        }

        /// <summary>
        /// Fixes the name column at the list width minus 62, e.g. a 233-pixel list gives 171,
        /// leaving room for the 40-pixel PID column. Setting Width raises ColumnWidthChanged again,
        /// and the inequality check stops the second pass from setting it once more. It also puts
        /// back any width the user drags to.
        /// </summary>
        private void SetListColumnWidths()
        {
            if (listProcs.Columns[0].Width != listProcs.Width - 62)
                listProcs.Columns[0].Width = listProcs.Width - 62;
        }

        private void listProcs_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            SetListColumnWidths();
        }

        /// <summary>
        /// Only the interval changes here. If auto refresh is off, the timer stays off until it is
        /// switched on again.
        /// </summary>
        private void SetRefreshRate(int iRefreshRateInMS, ToolStripMenuItem tsMenuItem)
        {
            //Disable all checks before setting the one that was checked
            tmrRefreshProcList.Interval = iRefreshRateInMS;
            halfSecToolStripMenuItem.Checked = false;
            oneSecToolStripMenuItem.Checked = false;
            twoSecToolStripMenuItem.Checked = false;
            fiveSecToolStripMenuItem.Checked = false;
            tenSecToolStripMenuItem.Checked = false;
            twentySecToolStripMenuItem.Checked = false;
            specifyRefreshRateToolStripMenuItem.Checked = false;
            // Only the chosen item stays checked. For a custom rate this is the "Specify in
            // seconds" parent item.
            tsMenuItem.Checked = true;
        }

        private void twoSecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetRefreshRate(2000, twoSecToolStripMenuItem);
        }

        private void fiveSecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetRefreshRate(5000, fiveSecToolStripMenuItem);
        }

        private void tenSecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetRefreshRate(10000, tenSecToolStripMenuItem);
        }

        private void twentySecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetRefreshRate(20000, twentySecToolStripMenuItem);
        }

        private void halfSecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetRefreshRate(500, halfSecToolStripMenuItem);
        }

        private void oneSecToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetRefreshRate(1000, oneSecToolStripMenuItem);
        }

        private void setRefreshRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty box is set back to "5". Text that is not a number also falls back to 5 s,
            // but the box keeps that text.
            if (toolStripRefreshTextBox.Text.Length <= 0)
                toolStripRefreshTextBox.Text = "5";
            int iRefreshRateInSecs;
            if (!int.TryParse(toolStripRefreshTextBox.Text, out iRefreshRateInSecs))
                iRefreshRateInSecs = 5;

            //Clamp the value to the allowed range
            if (iRefreshRateInSecs <= 0) iRefreshRateInSecs = 1;
            else if (iRefreshRateInSecs > 999) iRefreshRateInSecs = 999;

            SetRefreshRate(1000*iRefreshRateInSecs, specifyRefreshRateToolStripMenuItem);
        }

        private void tmrStatusLabel_Tick(object sender, EventArgs e)
        {
            // After SetStatusLabel shows (3), the ticks show (2), (1) and (0), and the fourth tick
            // restores "Ready.", about four seconds in all.
            iSecsLeftForStatus--;
            if ( iSecsLeftForStatus > -1)
            {
                toolStripStatusLabel1.Text = strStatus + " (" +
                    iSecsLeftForStatus.ToString() + ")";
            }
            else
            {
                toolStripStatusLabel1.Text = "Ready.";
                tmrStatusLabel.Enabled = false;
            }
        }

        private void killSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            KillProcesses();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (aboutForm == null) aboutForm = new frmAboutKiller();
            // ShowDialog is modal, so the main form does not respond until the About box closes.
            aboutForm.ShowDialog();
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("ralvero Killer allows you to end (also called \"kill\") one or more currently running\n" +
                "Windows processes with one click of a button. This is useful for removing malware that\n" +
                "runs multiple processes at once, each process ensuring that the others remain running.\n\n" +
                "TO USE: Hold down Ctrl and click to select each process you want to kill.\n" +
                "Then click \"Kill selected\" or press F4 on the keyboard to end all selected processes.",
                "Help - Contents",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }
}
