/*
 * Tests the folder-flattening program through its windows, its command line and its files on disk.
 * Each test gets a fresh instance, so the constructor snapshots every user setting, switches off
 * the optional features and makes an empty temporary root, and Dispose puts the settings back,
 * saves them and deletes the root. Helpers build file trees whose contents name their own paths,
 * drop folders on MainForm through its DragDrop handler and wait for dirCount to reach zero, or
 * start the executable under mono. Message boxes are answered through Ui.Answer, whose list
 * records what was shown.
 */
using System;
using System.Collections.Generic;
using SettingsProperty = System.Configuration.SettingsProperty;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Suction;
using Suction.cs;
using Suction.Properties;
using Xunit;

namespace Tests
{
    public class SuctionTests : IDisposable
    {
        /// <summary>
        /// Settings.Default is one object for the whole test process, so every change made here is
        /// seen by the forms under test and must be undone in Dispose.
        /// </summary>
        static Settings S { get { return Settings.Default; } }
        static readonly string ExeDir = Path.GetDirectoryName(typeof(MainForm).Assembly.Location);
        readonly Dictionary<string, object> saved = new Dictionary<string, object>();
        readonly string root = Path.Combine(Path.GetTempPath(), "suction-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Turning these features off gives each test a known baseline, so a test switches on only
        /// what it checks; removeDirs stays on so emptied subfolders are removed.
        /// </summary>
        public SuctionTests()
        {
            foreach (SettingsProperty p in S.Properties)
                saved[p.Name] = S[p.Name];
            S.checkForUpdates = false;
            S.checkDupes = false;
            S.removeDirs = true;
            S.useRecyleBin = false;
            S.logErrors = false;
            S.logMoves = false;
            S.enableUndo = false;
            S.enableSorting = false;
            S.autoExit = false;
            S.performSettingsUpgrade = false;
            S.renPrepend = false;
            S.renUseText = false;
            Directory.CreateDirectory(root);
        }

        public void Dispose()
        {
            foreach (KeyValuePair<string, object> setting in saved)
                S[setting.Key] = setting.Value;
            // Saving the restored values means the user config left on disk holds the settings
            // from before the test too, not whatever a test or a form wrote.
            S.Save();
            Directory.Delete(root, true);
        }

        /// <summary>Makes each file below the root, with its own path as its content.</summary>
        void Tree(params string[] files)
        {
            // Paths use forward slashes relative to root; each parent folder is made first, and
            // writing the path as content lets later asserts tell which source file ended up under
            // which name.
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(root, file)));
                File.WriteAllText(Path.Combine(root, file), file);
            }
        }

        string[] Files()
        {
            // Substring drops the root and its separator, and ordinal order puts "one (1).txt"
            // before "one.txt" because a space sorts below a dot.
            return Directory.GetFiles(root, "*", SearchOption.AllDirectories)
                .Select(f => f.Substring(root.Length + 1)).OrderBy(f => f, StringComparer.Ordinal).ToArray();
        }

        static MainForm Start()
        {
            MainForm f = new MainForm();
            f.Show();
            return f;
        }

        /// <summary>Drops the folders on the window and waits for their suction to finish.</summary>
        static void Drop(MainForm f, params string[] dirs)
        {
            // The handler is called directly with a file-drop DataObject, as a drag and drop would
            // deliver it, and dirCount falling back to 0 is taken as the end of every dropped
            // folder's work.
            DataObject data = new DataObject(DataFormats.FileDrop, dirs);
            Ui.Call(f, "MainForm_DragDrop", f, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
            Assert.True(Ui.Pump(() => Ui.Get<int>(f, "dirCount") == 0), "the suction did not finish");
        }

        /// <summary>Drops the folders on a newly started window and returns what the window then shows.</summary>
        static string DropOnNewWindow(params string[] dirs)
        {
            string lastJob = null;
            Ui.Run(() =>
            {
                MainForm f = Start();
                Drop(f, dirs);
                lastJob = Ui.Get<Label>(f, "lblLastJob").Text;
                f.Dispose();
            });
            return lastJob;
        }

        /// <summary>Starts Suction.exe as a user does, with the arguments given.</summary>
        static Process StartSuction(string arguments)
        {
            // The executable path is quoted for spaces and arguments is appended as is, so callers
            // begin it with a space.
            return Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(ExeDir, "Suction.exe") + "\"" + arguments) { UseShellExecute = false });
        }

        [Fact]
        public void StartShowsTheDropPromptAndTheFirstStartUpgradesAndSavesTheSettings()
        {
            // User settings are written under LocalApplicationData; started is one second early so
            // a file written in the same second as the start still counts.
            string settings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Suction");
            DateTime started = DateTime.Now.AddSeconds(-1);
            Process suction = StartSuction("");
            try
            {
                Assert.True(Ui.Pump(() => Directory.Exists(settings) && Directory.GetFiles(settings, "user.config", SearchOption.AllDirectories).Any(c => File.GetLastWriteTime(c) >= started)), "the start saved no settings");
                // Half a second after the save the process must still be running, so the start did
                // not end after upgrading the settings.
                Thread.Sleep(500);
                Assert.False(suction.HasExited);
            }
            finally
            {
                suction.Kill();
                suction.WaitForExit();
            }
            Ui.Run(() =>
            {
                MainForm f = Start();
                Assert.Equal("Drag and drop directories here", Ui.Get<Label>(f, "lblStatus").Text);
                f.Dispose();
            });
        }

        [Fact]
        public void DropMovesEveryNestedFileUpAndRemovesTheSubfolders()
        {
            Tree("a/one.txt", "a/b/two.txt", "c/one.txt");
            // Three nested files come up to root; the second one.txt takes the name one (1).txt
            // and both a and c are removed.
            Assert.Equal("Suctioned 3 files", DropOnNewWindow(root));
            Assert.Equal(new[] { "one (1).txt", "one.txt", "two.txt" }, Files());
            Assert.Empty(Directory.GetDirectories(root));
            // Which of the two one.txt files keeps the plain name is not fixed, so only the set of
            // contents is compared.
            Assert.Equal(new[] { "a/one.txt", "c/one.txt" }, new[] { "one.txt", "one (1).txt" }.Select(n => File.ReadAllText(Path.Combine(root, n))).OrderBy(c => c));

            // Its new name is taken, so the file can't move: its folder is kept with it.
            Tree("d/one.txt");
            Assert.Equal("Suctioned 0 files", DropOnNewWindow(root));
            Assert.Equal("d/one.txt", File.ReadAllText(Path.Combine(root, "d/one.txt")));
        }

        [Fact]
        public void SeveralFoldersDroppedAtOnceAreEachSuctionedLoggedAndCountedOnce()
        {
            S.enableUndo = true;
            S.logMoves = true;
            File.Delete(Path.Combine(ExeDir, "Suction_Log.txt"));
            string[] dirs = Enumerable.Range(0, 4).Select(d => Path.Combine(root, "d" + d)).ToArray();
            // Four folders of 200 files each, all under s, give 800 files in one drop.
            Tree(dirs.SelectMany(d => Enumerable.Range(0, 200).Select(i => d + "/s/" + i + ".txt")).ToArray());
            Assert.Equal("Suctioned 800 files", DropOnNewWindow(dirs));
            // Each file must be logged once in the move log and once in the undo log, so no folder
            // is processed twice or skipped.
            Assert.Equal(800, Regex.Matches(File.ReadAllText(Path.Combine(ExeDir, "Suction_Log.txt")), "Moving ").Count);
            Assert.Equal(800, Regex.Matches(File.ReadAllText(Path.Combine(ExeDir, "Suction_Undo_Log.xml")), "<filemove>").Count);
        }

        [Fact]
        public void OpenFolderSuctionsTheChosenFolder()
        {
            Tree("a/one.txt");
            Ui.Run(() =>
            {
                MainForm f = Start();
                Ui.Get<FolderBrowserDialog>(f, "fbDialog").SelectedPath = root;
                Ui.Answer("OK");
                Ui.Get<ToolStripButton>(f, "tsbOpenFolder").PerformClick();
                Assert.True(Ui.Pump(() => Ui.Get<int>(f, "dirCount") == 0));
                f.Dispose();
            });
            Assert.Equal(new[] { "one.txt" }, Files());
        }

        [Fact]
        public void ExitWhenFinishedEndsTheProgramAfterTheSuction()
        {
            S.autoExit = true;
            Tree("a/one.txt");
            Ui.Run(() =>
            {
                MainForm f = Start();
                Drop(f, root);
                Assert.True(Ui.Pump(() => !f.Visible));
            });
            Assert.Equal(new[] { "one.txt" }, Files());
        }

        [Fact]
        public void CommandLineSuctionsTheFolderItNames()
        {
            Tree("a/one.txt", "a/b/two.txt");
            // The folder and a star are passed as two quoted arguments, the same shape as the "%1"
            // "%*" command the context-menu test expects in the registry.
            Process suction = StartSuction(" \"" + root + "\" \"*\"");
            try
            {
                // Up to 30 seconds is allowed for the runtime to start; on failure the message
                // lists the files then present.
                Assert.True(Ui.Pump(() => Files().SequenceEqual(new[] { "one.txt", "two.txt" }), 30000), string.Join(", ", Files()));
            }
            finally
            {
                suction.Kill();
                suction.WaitForExit();
            }
        }

        /// <summary>
        /// x.txt at root keeps its name, and the three clashing copies from p, q and r/q are
        /// renamed: with numbers they get (1) to (3); with text, %DIR% becomes their folder's name,
        /// so both q copies give "in q" and the second also gets (1).
        /// </summary>
        [Theory]
        [InlineData(false, false, new[] { "x (1).txt", "x (2).txt", "x (3).txt", "x.txt" })]
        [InlineData(true, false, new[] { "(1) x.txt", "(2) x.txt", "(3) x.txt", "x.txt" })]
        [InlineData(false, true, new[] { "x-in p.txt", "x-in q (1).txt", "x-in q.txt", "x.txt" })]
        [InlineData(true, true, new[] { "in p-x.txt", "in q (1)-x.txt", "in q-x.txt", "x.txt" })]
        public void ANameClashIsRenamedAsTheFileNamingTabSays(bool prepend, bool useText, string[] expected)
        {
            // Each setting pair is set opposite, so exactly one of append or prepend, and of text
            // or numbers, is on.
            S.renPrepend = prepend;
            S.renAppend = !prepend;
            S.renUseText = useText;
            S.renUseNumbers = !useText;
            S.renText = "in %DIR%";
            Tree("x.txt", "p/x.txt", "q/x.txt", "r/q/x.txt");
            DropOnNewWindow(root);
            Assert.Equal(expected, Files());
        }

        [Fact]
        public void DuplicateContentIsLeftOutAndRepeatedClashesWithDifferentContentAreKept()
        {
            S.checkDupes = true;
            Tree("a/photo.jpg", "b/photo.jpg", "c/photo.jpg");
            // d/photo.jpg is a byte copy of b/photo.jpg, so it is the one duplicate; a, b and c
            // differ because each holds its own path.
            File.Copy(Path.Combine(root, "b/photo.jpg"), Path.Combine(Directory.CreateDirectory(Path.Combine(root, "d")).FullName, "photo.jpg"));
            // The same size and the same first 512 bytes, but not the same file.
            foreach (string d in new[] { "e", "f" })
                File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(root, d)).FullName, "big.bin"), new string('x', 600) + d);
            // Five files are counted: three photos and both big.bin files, and the copy from d
            // leaves nothing under root.
            Assert.Equal("Suctioned 5 files", DropOnNewWindow(root));
            Assert.Equal(new[] { "big (1).bin", "big.bin", "photo (1).jpg", "photo (2).jpg", "photo.jpg" }, Files());
            Assert.Equal(new[] { "a/photo.jpg", "b/photo.jpg", "c/photo.jpg" }, Files().Where(n => n.EndsWith(".jpg")).Select(n => File.ReadAllText(Path.Combine(root, n))).OrderBy(c => c));
        }

        [Fact]
        public void SortingPutsFilesIntoFoldersByExtensionAndKeepsThoseFolders()
        {
            S.enableSorting = true;
            // jpg is appended to the image list so pictures go to Images.
            S.imagesExtList += ",jpg";
            Tree("a/pic.jpg", "a/song.mp3", "b/film.avi", "b/c/notes.txt", "b/other.xyz", "c/pic.jpg", "Music/old.mp3");
            DropOnNewWindow(root);
            // mp3 joins the existing Music folder beside old.mp3, avi goes to Movies, txt to Misc,
            // and other.xyz, whose extension no folder takes, stays at root; the emptied a, b and
            // c folders go while the sort folders stay.
            Assert.Equal(new[] { "Images/pic (1).jpg", "Images/pic.jpg", "Misc/notes.txt", "Movies/film.avi", "Music/old.mp3", "Music/song.mp3", "other.xyz" }, Files());
            Assert.Equal(new[] { "Images", "Misc", "Movies", "Music" }, Directory.GetDirectories(root).Select(Path.GetFileName).OrderBy(d => d));
        }

        [Fact]
        public void TheLogBesideTheProgramTellsTheMovesAndClearLogRemovesIt()
        {
            string log = Path.Combine(ExeDir, "Suction_Log.txt");
            File.Delete(log);
            S.logMoves = true;
            S.logErrors = true;
            Tree("a/one.txt");
            string cwd = Environment.CurrentDirectory;
            Ui.Run(() =>
            {
                MainForm f = Start();
                Drop(f, root);
                Tree("b/two.txt");
                // A second drop in the same window adds b/two.txt; the first move must appear only
                // once in the log, so the second drop does not log it again.
                Drop(f, root);
                f.Dispose();
            });
            string text = File.ReadAllText(log);
            string moved = "Moving \"" + Path.Combine(root, "a/one.txt") + "\" ==> \"" + Path.Combine(root, "one.txt") + "\"";
            Assert.Equal(text.IndexOf(moved), text.LastIndexOf(moved));
            Assert.Contains(moved, text);
            Assert.Contains("Moving \"" + Path.Combine(root, "b/two.txt"), text);
            Assert.Contains("Suctioned 1 files", text);
            Assert.Contains("0 Errors", text);
            Ui.Run(() =>
            {
                // The current directory is set to root, where no log exists, so clearing must find
                // the log beside the program; the old directory is restored afterwards.
                Environment.CurrentDirectory = root;
                Configuration conf = new Configuration();
                conf.Show();
                Ui.Get<Button>(conf, "btnClearLog").PerformClick();
                conf.Dispose();
            });
            Environment.CurrentDirectory = cwd;
            Assert.False(File.Exists(log));
        }

        [Fact]
        public void ConfigurationShowsTheSettingsAndOkSavesThemButCancelDoesNot()
        {
            S.checkDupes = true;
            S.renText = "from %dir%";
            Ui.Run(() =>
            {
                Configuration conf = new Configuration();
                conf.Show();
                Assert.True(Ui.Get<CheckBox>(conf, "chkDupeFiles").Checked);
                Assert.Equal("from %dir%", Ui.Get<TextBox>(conf, "txtText").Text);
                // The text box is enabled only while the text naming option is chosen, and the
                // extension boxes only while sorting is on.
                Assert.False(Ui.Get<TextBox>(conf, "txtText").Enabled);
                Ui.Get<RadioButton>(conf, "radText").Checked = true;
                Assert.True(Ui.Get<TextBox>(conf, "txtText").Enabled);
                Assert.False(Ui.Get<TextBox>(conf, "txtImages").Enabled);
                Ui.Get<CheckBox>(conf, "chkEnableSort").Checked = true;
                Assert.True(Ui.Get<TextBox>(conf, "txtImages").Enabled);
                Ui.Get<CheckBox>(conf, "chkDupeFiles").Checked = false;
                Ui.Get<TextBox>(conf, "txtImages").Text = "JPG,Png";
                Ui.Get<Button>(conf, "btnCancel").PerformClick();
                Assert.True(S.checkDupes);
                Assert.False(S.renUseText);

                conf = new Configuration();
                conf.Show();
                Ui.Get<CheckBox>(conf, "chkDupeFiles").Checked = false;
                Ui.Get<RadioButton>(conf, "radText").Checked = true;
                Ui.Get<TextBox>(conf, "txtImages").Text = "JPG,Png";
                // OK stores the choices: the radio pair turns renUseNumbers off, and extensions
                // are lowercased, JPG,Png becoming jpg,png.
                Ui.Get<Button>(conf, "btnOK").PerformClick();
                Assert.False(S.checkDupes);
                Assert.True(S.renUseText);
                Assert.False(S.renUseNumbers);
                Assert.Equal("jpg,png", S.imagesExtList);
            });
        }

        [Fact]
        public void TheContextMenuEntryIsWrittenWithThisProgramAndRemovedWhenUnticked()
        {
            // Ticks or clears the context-menu box in a new configuration window, accepts the
            // message box that follows, and returns the registry command key, or null when it is
            // absent.
            Func<bool, RegistryKey> setEntry = on =>
            {
                Ui.Run(() =>
                {
                    Configuration conf = new Configuration();
                    conf.Show();
                    Ui.Get<CheckBox>(conf, "chkContextMenu").Checked = on;
                    Ui.Answer("OK");
                    Ui.Get<Button>(conf, "btnOK").PerformClick();
                });
                return Registry.ClassesRoot.OpenSubKey(@"Directory\shell\Suction\command");
            };
            RegistryKey command = setEntry(true);
            Assert.NotNull(command);
            // The command quotes this assembly's path, then "%1" and "%*", each quoted.
            Assert.Equal("\"" + typeof(MainForm).Assembly.Location + "\" \"%1\" \"%*\"", command.GetValue(""));
            Assert.True(S.enableRightClick);
            Assert.Null(setEntry(false));
        }

        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            Ui.Run(() =>
            {
                MainForm f = Start();
                List<string> about = Ui.Answer("OK");
                Ui.Get<ToolStripButton>(f, "btnInfo").PerformClick();
                Assert.Equal(new[] { "About Suction", "OK", "Version 1.0.0.0", "Suction" }, about);
                f.Dispose();
            });
        }

        /// <summary>Runs the start's update check against a server on this machine that answers with the text given.</summary>
        static List<string> CheckForUpdates(string answer)
        {
            // Port 0 lets the system pick a free port; the listener is stopped at once so the HTTP
            // server can take that port, or nothing answers on it when answer is null.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            S.updateUrl = "http://localhost:" + port + "/version.txt";
            // The last check is set two days back so the check that follows must update it, which
            // the assertion after the run requires.
            S.lastUpdateCheck = DateTime.Now.AddDays(-2);

            HttpListener server = new HttpListener();
            if (answer != null)
            {
                server.Prefixes.Add("http://localhost:" + port + "/");
                server.Start();
                server.BeginGetContext(r =>
                {
                    HttpListenerContext c = server.EndGetContext(r);
                    byte[] body = Encoding.UTF8.GetBytes(answer);
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }, null);
            }
            List<string> seen = null;
            try
            {
                Ui.Run(() =>
                {
                    // Any update offer is declined with No, so no page is opened; the form is
                    // never shown, and the 300 ms pump gives the check time to finish.
                    seen = Ui.Answer("No");
                    Ui.Call(new MainForm(), "doUpdateCheck");
                    Ui.Pump(() => false, 300);
                });
            }
            finally { server.Close(); }
            Assert.True(DateTime.Now - S.lastUpdateCheck < TimeSpan.FromMinutes(1));
            return seen;
        }

        [Fact]
        public void TheUpdateCheckOffersOnlyANewerVersionAndEndsQuietlyWithoutAServer()
        {
            // An equal version offers nothing, a newer one shows the box titled Suction Update,
            // and a text that is not a version or no server at all ends the check with no box.
            Assert.Empty(CheckForUpdates("1.0.0.0\nhttp://localhost/suction\n"));
            Assert.Equal("Suction Update", CheckForUpdates("1.2.0.0\nhttp://localhost/suction\n").First());
            Assert.Empty(CheckForUpdates("not a version"));
            Assert.Empty(CheckForUpdates(null));
        }

        string RestoreLog()
        {
            return File.ReadAllText(Path.Combine(ExeDir, "Suction_Restore_Log.txt"));
        }

        [Fact]
        public void UndoMovesEveryFileBackAndDeletesTheSortFolders()
        {
            // Sorting is on and removeDirs off, so the moved files land in sort folders while a, b
            // and a/c stay as empty folders for undo to refill.
            S.enableSorting = true;
            S.removeDirs = false;
            Tree("a/x.jpg", "b/x.jpg", "a/c/notes.txt", "b/other.xyz");
            string[] before = Files();
            Ui.Run(() =>
            {
                MainForm f = Start();
                // Undo turned on in the configuration after the start.
                S.enableUndo = true;
                Ui.Answer("OK");
                Ui.Get<ToolStripButton>(f, "btnConfig").PerformClick();
                Drop(f, root);
                Assert.NotEqual(before, Files());
                // Yes confirms the undo question and No answers the next box; every box's text is
                // recorded for the checks below.
                List<string> boxes = Ui.Answer("Yes", "No");
                Ui.Get<ToolStripButton>(f, "btnUndo").PerformClick();
                Assert.Equal("Proceed with undo?", boxes[0]);
                Assert.Contains("Undo Complete", boxes);
                f.Dispose();
            });
            Assert.Equal(before, Files());
            // Only a and b are left at root: the Images and other sort folders made by the drop
            // are deleted, as the restore log records.
            Assert.Equal(new[] { "a", "b" }, Directory.GetDirectories(root).Select(Path.GetFileName).OrderBy(d => d));
            Assert.Contains("Relocated File: " + Path.Combine(root, "Images/x.jpg"), RestoreLog());
            Assert.Contains("Deleted: " + Path.Combine(root, "Images"), RestoreLog());
        }

        [Fact]
        public void UndoRestoresARemovedFolderFromTheTrashBeforeItsFilesMoveBack()
        {
            S.enableUndo = true;
            Tree("a/x.txt", "a/y.txt");
            // XDG_DATA_HOME is pointed into root, so the Recycle Bin folder reads root/data/Trash;
            // the old value is put back in finally.
            string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(root, "data"));
            try
            {
                Ui.Run(() =>
                {
                    MainForm f = Start();
                    Drop(f, root);
                    Assert.False(Directory.Exists(Path.Combine(root, "a")));
                    // The folder as the shell's recycle bin would have kept it.
                    Directory.CreateDirectory(Path.Combine(root, "data/Trash/files/a"));
                    Directory.CreateDirectory(Path.Combine(root, "data/Trash/info"));
                    // The info entry's Path line names root/a, which is where the restore puts the
                    // folder back.
                    File.WriteAllText(Path.Combine(root, "data/Trash/info/a.trashinfo"), "[Trash Info]\nPath=" + Path.Combine(root, "a") + "\nDeletionDate=2026-01-01T00:00:00\n");
                    Ui.Answer("No");
                    Ui.Call(f, "undoSuction");
                    f.Dispose();
                });
            }
            finally { Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome); }
            // Only the two files are left: the restore moved the folder out of files and deleted
            // its info entry, so no file remains under data.
            Assert.Equal(new[] { "a/x.txt", "a/y.txt" }, Files());
            Assert.Contains("Restored folder: " + Path.Combine(root, "a"), RestoreLog());
        }

        [Fact]
        public void UndoWithoutItsLogReportsThatItCouldNotOpenIt()
        {
            File.Delete(Path.Combine(ExeDir, "Suction_Undo_Log.xml"));
            Ui.Run(() =>
            {
                List<string> boxes = Ui.Answer("OK");
                Ui.Call(new MainForm(), "undoSuction");
                Assert.Equal("File Open Error", boxes[0]);
            });
            // The failure reason is written to the restore log, whose text must begin with this
            // message.
            Assert.StartsWith("Could not open undo log, cancelling undo - ", RestoreLog());
        }
    }
}
