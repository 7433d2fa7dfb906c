/*
 * Exercises the process-killer window end to end. Each test builds frmKiller inside Ui.Run and
 * reaches its private controls, timers and handlers by name through Ui.Get and Ui.Call, using
 * Ui.Pump only where a real timer must fire. Tests that kill or refresh start their own sleep
 * child, so they act on a process they own and find its row by pid rather than by name.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using drateRix;
using Xunit;

namespace Tests
{
    public class KillerTests
    {
        /// <summary>
        /// Runs sleep for sixty seconds without the shell, so the returned Process is the child
        /// itself, its Id matches the pid column, and it stays alive while the test works.
        /// </summary>
        static Process Sleeper()
        {
            return Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false });
        }

        /// <summary>
        /// Show raises the form's Load event, so whatever the form does on loading has run before
        /// the tests read its list.
        /// </summary>
        static frmKiller Start()
        {
            frmKiller f = new frmKiller();
            f.Show();
            return f;
        }

        /// <summary>
        /// Matches on the second column's text, the pid; FirstOrDefault gives null once the row is
        /// gone, which the kill and refresh tests assert.
        /// </summary>
        static ListViewItem Row(frmKiller f, int pid)
        {
            return Ui.Get<ListView>(f, "listProcs").Items.Cast<ListViewItem>().FirstOrDefault(li => li.SubItems[1].Text == pid.ToString());
        }

        [Fact]
        public void StartListsEveryProcessByNameAndPidSortedByName()
        {
            Process child = Sleeper();
            try
            {
                Ui.Run(() =>
                {
                    frmKiller f = Start();
                    string[] names = Ui.Get<ListView>(f, "listProcs").Items.Cast<ListViewItem>().Select(li => li.Text).ToArray();
                    Assert.Equal("sleep.exe", Row(f, child.Id).Text);
                    // Comparing the shown names with their own CurrentCulture ordering checks the
                    // sort without depending on which processes happen to be running.
                    Assert.Equal(names.OrderBy(n => n, StringComparer.CurrentCulture), names);
                    f.Dispose();
                });
            }
            finally { child.Kill(); }
        }

        [Fact]
        public void KillSelectedKillsRemovesAndCountsDownTheStatus()
        {
            Process child = Sleeper();
            Ui.Run(() =>
            {
                frmKiller f = Start();
                ToolStripButton kill = Ui.Get<ToolStripButton>(f, "tsbutKillSel");
                ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1");

                // With no row selected, a kill click must change nothing: the status stays at
                // Ready. and the child lives.
                kill.PerformClick();
                Assert.Equal("Ready.", status.Text);
                Assert.False(child.HasExited);

                Row(f, child.Id).Selected = true;
                kill.PerformClick();
                Assert.True(child.WaitForExit(5000));
                Assert.Null(Row(f, child.Id));
                // One kill sets the message with a countdown of 3 and starts the status timer.
                Assert.Equal("Killed 1 process. (3)", status.Text);
                Assert.True(Ui.Get<Timer>(f, "tmrStatusLabel").Enabled);

                // Calling the tick handler directly steps the countdown without waiting for the
                // timer: 3 goes to 2, 1 and 0, and the tick after 0 restores Ready. and stops the
                // timer.
                foreach (string expected in new[] { "Killed 1 process. (2)", "Killed 1 process. (1)", "Killed 1 process. (0)", "Ready." })
                {
                    Ui.Call(f, "tmrStatusLabel_Tick", f, EventArgs.Empty);
                    Assert.Equal(expected, status.Text);
                }
                Assert.False(Ui.Get<Timer>(f, "tmrStatusLabel").Enabled);
                f.Dispose();
            });
        }

        [Fact]
        public void RefreshAddsNewAndDropsEndedProcessesKeepingTheSelection()
        {
            Ui.Run(() =>
            {
                frmKiller f = Start();
                // The test's own process is selected before the child exists, so only a refresh
                // can add the child's row, and holding this exact item checks that its selection
                // survives the refreshes.
                ListViewItem own = Row(f, Process.GetCurrentProcess().Id);
                own.Selected = true;
                Process child = Sleeper();

                Ui.Get<ToolStripMenuItem>(f, "refreshNowToolStripMenuItem").PerformClick();
                Assert.NotNull(Row(f, child.Id));

                child.Kill();
                child.WaitForExit();
                // No refresh is triggered here: the row can only vanish when the refresh timer
                // fires, so Pump keeps the message loop running until it does.
                Assert.True(Ui.Pump(() => Row(f, child.Id) == null), "the refresh timer did not drop the ended process");
                Assert.True(own.Selected);

                ToolStripMenuItem auto = Ui.Get<ToolStripMenuItem>(f, "autoRefreshToolStripMenuItem");
                auto.PerformClick();
                Assert.False(auto.Checked);
                Assert.False(Ui.Get<Timer>(f, "tmrRefreshProcList").Enabled);
                auto.PerformClick();
                Assert.True(auto.Checked);
                Assert.True(Ui.Get<Timer>(f, "tmrRefreshProcList").Enabled);
                f.Dispose();
            });
        }

        [Fact]
        public void RefreshRatePresetsAndTypedSecondsFallBackAndClamp()
        {
            Ui.Run(() =>
            {
                frmKiller f = Start();
                Timer refresh = Ui.Get<Timer>(f, "tmrRefreshProcList");
                ToolStripTextBox seconds = Ui.Get<ToolStripTextBox>(f, "toolStripRefreshTextBox");
                ToolStripMenuItem setIt = Ui.Get<ToolStripMenuItem>(f, "setRefreshRateToolStripMenuItem");

                Ui.Get<ToolStripMenuItem>(f, "twentySecToolStripMenuItem").PerformClick();
                Assert.Equal(20000, refresh.Interval);
                Assert.True(Ui.Get<ToolStripMenuItem>(f, "twentySecToolStripMenuItem").Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(f, "halfSecToolStripMenuItem").Checked);

                // Typed seconds become milliseconds: 7 gives 7000, empty or non-numeric text falls
                // back to 5 seconds, 0 is raised to 1 second and 1500 is lowered to 999 seconds.
                foreach (var typed in new[] { Tuple.Create("7", 7000), Tuple.Create("", 5000), Tuple.Create("abc", 5000),
                    Tuple.Create("0", 1000), Tuple.Create("1500", 999000) })
                {
                    seconds.Text = typed.Item1;
                    setIt.PerformClick();
                    Assert.Equal(typed.Item2, refresh.Interval);
                }
                Assert.Equal("1500", seconds.Text);
                Assert.True(Ui.Get<ToolStripMenuItem>(f, "specifyRefreshRateToolStripMenuItem").Checked);
                Assert.False(Ui.Get<ToolStripMenuItem>(f, "twentySecToolStripMenuItem").Checked);
                f.Dispose();
            });
        }

        [Fact]
        public void AProcessThatEndedAfterTheSnapshotCountsAsEnded()
        {
            // The snapshot is taken while the child runs, so ended is a Process for a pid that has
            // exited by the time the form sees it.
            Process child = Sleeper();
            Process[] snapshot = Process.GetProcesses();
            Process ended = snapshot.First(p => p.Id == child.Id);
            child.Kill();
            child.WaitForExit();
            Ui.Run(() =>
            {
                frmKiller f = new frmKiller();
                ListView list = Ui.Get<ListView>(f, "listProcs");
                Ui.Call(f, "AddProcToList", ended);
                Assert.Empty(list.Items);

                // Putting the stale snapshot into the private processes field gives the lookup an
                // entry for the dead pid; a null result shows it still counts as ended.
                typeof(frmKiller).GetField("processes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f, snapshot);
                Assert.Null(Ui.Call(f, "IsItemInProcList", new ListViewItem(new[] { "sleep.exe", child.Id.ToString() })));
                f.Dispose();
            });
        }

        [Fact]
        public void HelpAboutResizeAndExit()
        {
            Ui.Run(() =>
            {
                frmKiller f = Start();
                var help = Ui.Answer("OK");
                Ui.Get<ToolStripMenuItem>(f, "contentsToolStripMenuItem").PerformClick();
                Assert.Equal("Help - Contents", help[0]);

                var about = Ui.Answer("OK");
                Ui.Get<ToolStripMenuItem>(f, "aboutToolStripMenuItem").PerformClick();
                Assert.Contains("ralvero Killer", about);
                Assert.Contains("Version 1.0.0.0", about);

                // The list follows the form's size with fixed margins: a 400 by 500 form gives a
                // 390 by 396 list, 10 and 104 pixels less.
                f.Size = new System.Drawing.Size(400, 500);
                ListView list = Ui.Get<ListView>(f, "listProcs");
                Assert.Equal(390, list.Width);
                Assert.Equal(396, list.Height);

                Ui.Get<ToolStripMenuItem>(f, "exitToolStripMenuItem").PerformClick();
                Assert.True(Ui.Pump(() => !f.Visible));
            });
        }
    }
}
