/*
 * Flattens folders. Each folder that is dropped, browsed to or given on the command line has every
 * file in its subfolders moved up into it, or into a Music, Images, Movies or Misc folder by
 * extension when sorting is on. Emptied subfolders can then be removed. prepSuction and
 * processCommandLine start one thread per folder, and suctionDirectory runs them one at a time
 * under a lock because they share the counters, log builders and undo lists. Name clashes are
 * either skipped when MD5 hashes match or renamed by number or by text. After each folder,
 * writeUndoLog and writeLogs write files beside the executable, and undoSuction later reads the
 * XML back to reverse the moves.
 */
using System;
using System.Threading;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Microsoft.VisualBasic.FileIO;

namespace Suction.cs
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        //bool options
        private bool verbose = false;
        /// <summary>
        /// fileCount counts moves since the last prepSuction. dirCount counts folder runs still
        /// pending. errorCount counts failures since the last writeLogs, which resets it.
        /// </summary>
        private int fileCount, dirCount, errorCount;
        /// <summary>
        /// Copied from the settings at load and again after the configuration dialog closes with
        /// OK. checkDupes alone is reread at the start of every folder run.
        /// </summary>
        private bool checkDupes, doPrepend, useText, logUndo, doSort;

        //logs
        private StringBuilder vsb = new StringBuilder();
        /// <summary>
        /// sb collects the moves log and sbErr the error text. writeLogs writes both to
        /// Suction_Log.txt and then clears them.
        /// </summary>
        private StringBuilder sb = new StringBuilder();
        private StringBuilder sbErr = new StringBuilder();

        /// <summary>
        /// Undo records for the current batch, cleared by prepSuction. fileMoves holds entries of
        /// the form source==&gt;destination, which writeUndoLog splits apart again. skipDirs,
        /// created in MainForm_Load, holds sort folder paths that the delete step must leave alone.
        /// </summary>
        private List<string> suctionedDirs = new List<string>(), fileMoves = new List<string>(),
            dirRemovals = new List<string>(), dirCreations = new List<string>(), skipDirs;
        /// <summary>
        /// Template for text renames; any %dir% in it, in any case, becomes the name of the file's
        /// original parent folder.
        /// </summary>
        private string renameText;
        /// <summary>
        /// Session time written to the undo log. It is set at load and at each prepSuction while
        /// undo is on.
        /// </summary>
        private DateTime dt;

        /// <summary>
        /// Used with Control.Invoke so the worker threads run flipText and doExit on the UI thread.
        /// </summary>
        private delegate void flipTextDelegate();
        private delegate void doExitDelegate();

        //dropped folders take turns, as they share the counters, logs and undo lists above
        private readonly object suctionLock = new object();

        /// <summary>
        /// Maps an extension with its leading dot, such as .mp3, to the name of its sort folder.
        /// </summary>
        private Hashtable extSort = new Hashtable(StringComparer.OrdinalIgnoreCase);

        #region Basic Suction functions
        //constructor
        public MainForm()
        {
            InitializeComponent();
        }

        //form events
        private void MainForm_Load(object sender, EventArgs e)
        {
            //upgrade the user settings from a previous version, if needed
            checkForUpgrade();

            //update the drag, drop, and sendto verb with current location
            updateRegistry();

            //load some settings
            doPrepend = Properties.Settings.Default.renPrepend;
            // The rename, undo, sorting and on-top options are all read again in btnConfig_Click,
            // so the two places must stay in step.
            useText = Properties.Settings.Default.renUseText;
            renameText = Properties.Settings.Default.renText;
            logUndo = Properties.Settings.Default.enableUndo;
            doSort = Properties.Settings.Default.enableSorting;
            this.TopMost = Properties.Settings.Default.keepOnTop;
            // skipDirs is created only here. prepSuction and btnConfig_Click clear it, and
            // suctionDirectory adds to it.
            skipDirs = new List<string>();

            // The undo button is usable only while undo logging is on.
            btnUndo.Enabled = logUndo;

            if (doSort) {

                string imageExts = Properties.Settings.Default.imagesExtList;
                // An extension listed twice, or in two lists, goes to the list read last. An empty
                // list adds the key "." alone.
                foreach (string el in imageExts.Split(new char[] { ',' })) {
                    // Each entry is trimmed and given a leading dot, so a list of "jpg, png" adds
                    // the keys .jpg and .png.
                    extSort["." + el.Trim()] = "Images";
                }

                string musicExts = Properties.Settings.Default.musicExtList;
                foreach (string el in musicExts.Split(new char[] { ',' })) {
                    extSort["." + el.Trim()] = "Music";
                }

                string movieExts = Properties.Settings.Default.moviesExtList;
                foreach (string el in movieExts.Split(new char[] { ',' })) {
                    extSort["." + el.Trim()] = "Movies";
                }

                string miscExts = Properties.Settings.Default.miscExtList;
                foreach (string el in miscExts.Split(new char[] { ',' })) {
                    extSort["." + el.Trim()] = "Misc";
                }

            }

            //display the dang form
            this.Show();

            //perform updateCheck
            if (Properties.Settings.Default.checkForUpdates) {
                // The update check runs on a background thread, so the form stays responsive and
                // the thread does not keep the program alive at exit.
                Thread update = new Thread(new ThreadStart(doUpdateCheck));
                update.IsBackground = true;
                update.Start();
            }

            // The load header goes into the moves log and reaches Suction_Log.txt with the first
            // folder's writeLogs.
            sb.Append("===================================================================\n");
            sb.Append("Suction Loaded " + System.DateTime.Now.ToString("[ MM/dd - hh:mm:ss tt ]") + "\n\n");

            if (verbose) {
                vsb.Append("===================================================================\n");
                vsb.Append("Suction Loaded - VERBOSE LOGGING" + System.DateTime.Now.ToString("[ MM/dd - hh:mm:ss tt ]") + "\n\n");
            }

            //undo logging
            if (logUndo) {
                // Fresh undo lists and a session time for anything suctioned from the command line
                // below.
                suctionedDirs = new List<string>();
                fileMoves = new List<string>();
                dirRemovals = new List<string>();
                dirCreations = new List<string>();
                dt = System.DateTime.Now;
            }

            //if there are any arguments, that means it is being run from the command line
            //command line arguments: Suction.exe "directory_to_suction" "*" (which everyone will have)
            //if command line
            if (Environment.GetCommandLineArgs().Length > 1) {
                // The first element is the program's own path, a file, so Directory.Exists in
                // processCommandLine skips it and only folder arguments are suctioned.
                processCommandLine(Environment.GetCommandLineArgs());
            }

        }

        //file drag and drop. who doesn't love it?
        private void MainForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only file-system drops get the Copy effect. Any other data keeps the default None,
            // so the form refuses it and DragDrop is not raised.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void MainForm_DragDrop(object sender, DragEventArgs e)
        {
            // The drop data holds the full paths of all dropped items, files and folders alike.
            prepSuction((string[])e.Data.GetData(DataFormats.FileDrop, false));
        }
        #endregion

        private void tsbOpenFolder_Click(object sender, EventArgs e)
        {
            // A folder picked in the browser dialog goes down the same path as a drop of one
            // folder.
            if (fbDialog.ShowDialog() == DialogResult.OK) {
                prepSuction(new string[] { fbDialog.SelectedPath });
            }
        }

        private void prepSuction(string[] dirList)
        {
            // dirCount counts the dropped folders, and each suctionDirectory run takes one off.
            // autoExit fires only when it reaches zero.
            dirCount = 0;
            // fileCount restarts for each batch, so the count shown after each folder is a running
            // total for the batch.
            fileCount = 0;
            if (doSort) {
                // Sort folder paths from the last batch are dropped; each folder run adds its own.
                skipDirs.Clear();
            }

            //perform undo actions
            if (logUndo) {
                // The undo lists restart, so the next undo log describes only this batch.
                suctionedDirs.Clear();
                fileMoves.Clear();
                dirRemovals.Clear();
                dirCreations.Clear();
                dt = System.DateTime.Now;
            }


            // Each folder gets its own thread, and all of them share this form's counters, string
            // builders and undo lists, so suctionDirectory runs them one at a time. Dropped files
            // fail Directory.Exists and are ignored.
            foreach (string dir in dirList)
            {
                if (Directory.Exists(Path.Combine(@"\\?",dir)))
                {
                    //add the dir being suctioned to the undo log
                    if (logUndo)
                        suctionedDirs.Add(Path.Combine(@"\\?", dir));
                    // Incremented once per folder; each run of suctionDirectory decrements it when
                    // done.
                    dirCount++;
                    if (verbose)
                        vsb.AppendLine("+Directory to Suction:\t " + Path.Combine(@"\\?", dir));
                    ParameterizedThreadStart pThread = new ParameterizedThreadStart(suctionDirectory);
                    Thread aThread = new Thread(pThread);
                    // Foreground threads keep the process running after the form closes, until
                    // their folder is done.
                    aThread.IsBackground = false;
                    aThread.Start(Path.Combine(@"\\?", dir));
                }
            }
        }

        /// <summary>
        /// Handles one folder. It lists the direct subfolders and creates sort folders when sorting
        /// is on. It moves every file found at any depth below them up into the folder or its sort
        /// folder, resolving name clashes. It then deletes the subfolders unless they are kept,
        /// writes the undo log and logs, and updates the form.
        /// </summary>
        private void suctionDirectory(object obj)
        {
            // The whole run, including its log writes and both label updates, happens inside the
            // lock.
            lock (suctionLock)
            {
                if (verbose)
                    vsb.AppendLine("++In SuctionDirectory() - Param:\t" + (string)obj);
            
                // Invoke blocks until flipText has run on the UI thread, switching the label to
                // the processing text. The matching call at the end switches it back.
                lblStatus.Invoke(new flipTextDelegate(flipText));

                //this way the checkbox does not need to be hit if the user does not want to
                checkDupes = Properties.Settings.Default.checkDupes;

                string dir = (string)obj;

                // Only direct subfolders are listed, and before the sort folders are created. Sort
                // folders made in this run are therefore never walked, while ones left from an
                // earlier run are.
                string[] subDirs = Directory.GetDirectories(dir, "*", System.IO.SearchOption.TopDirectoryOnly);
                // Keyed by target path. For numbered renames the value is the next number to use;
                // for text renames it counts how often that name was handed out.
                Hashtable dupeFiles = new Hashtable(); //stores the files that have already been suctioned
                // Hashes of contents already known to be in the folder, so a later file with the
                // same content is skipped without reading the target again.
                Hashtable fileHash = new Hashtable(); //stores the hash of the file
                List<string> keepDirs = new List<string>(); //subfolders holding a file that could not be moved

                //file sorting preprocessing
                if (doSort) {

                    string[] dirStructure = { "Music", "Images", "Movies", "Misc" };
                    for (int i = 0; i < dirStructure.Length; i++) {

                        string tmpDir = dirStructure[i];
                        string tmpPath = Path.Combine(dir, tmpDir);

                        // Recorded even when the folder already exists, so the delete step never
                        // removes a sort folder that GetDirectories listed.
                        skipDirs.Add(tmpPath);

                        try {
                            if (!Directory.Exists(tmpPath)) {
                                // Only folders created now are logged for undo, so an undo deletes
                                // no sort folder that was there before.
                                Directory.CreateDirectory(tmpPath);
                                if (logUndo) {
                                    dirCreations.Add(tmpPath);
                                }
                                if (verbose) {
                                    vsb.AppendLine("--Created sorting directory:\t" + tmpPath);
                                }
                            }
                        }
                        catch (Exception ex) {
                            // The failure turns off the shared doSort field for the rest of the
                            // session, not only this folder. It comes back on only when the
                            // configuration dialog is confirmed with sorting enabled.
                            sbErr.AppendLine("Could not create directories for sorting. Error: " + ex.Message);
                            if (verbose) {
                                vsb.AppendLine("Could not create directories for sorting. Error: " + ex.Message);
                            }
                            //stop sorting if the permissions issue is encountered
                            doSort = false;
                        }
                    }
                }

                //go through all the files in all the subdirectories (This allows us to do our file renames
                //without worrying they'll be repeated - it will prepend a number)
                //This heavy for loop is to go through every file - this is why it takes time for a suction to occur.
                foreach (string subDir in subDirs)
                {
                    if (verbose)
                        vsb.AppendLine("+++Found Subfolder:\t" + subDir);
                    // AllDirectories reaches files at any depth, so nested folders are flattened
                    // straight into dir.
                    foreach (string file in Directory.GetFiles(subDir, "*", System.IO.SearchOption.AllDirectories))
                    {                    
                        // .NET doesn't like folder names with periods at the end, so I had to use the path cludge - this will cause issues if both (like folder test, file test.txt) reside
                        //in the same directory.
                        if (verbose)
                            vsb.AppendLine("+++++File to Suction:\t" + file);

                        string dstFile;

                        //file sorting
                        if (doSort) {
                            // Example: C:\A\sub\Song.MP3 gives .mp3. With mp3 in the music list
                            // the target is C:\A\Music\Song.MP3; otherwise it is C:\A\Song.MP3.
                            string extension = Path.GetExtension(Path.Combine(@"\\?", file)).ToLower();

                            // extSort ignores case, so "JPG" in a list matches .jpg files too.
                            if (extSort.Contains(extension)) {
                                dstFile = Path.Combine(Path.Combine(dir, (string)extSort[extension]), Path.GetFileName(Path.Combine(@"\\?", file)));
                            }

                            else {
                                // Files with unlisted extensions go to the top folder even when
                                // sorting is on.
                                dstFile = Path.Combine(dir, Path.GetFileName(Path.Combine(@"\\?", file)));
                            }
                                    
                        }

                        else {
                            dstFile = Path.Combine(dir, Path.GetFileName(Path.Combine(@"\\?", file)));
                        }

                        if (verbose)
                            vsb.AppendLine("++++++Destination file: \t" + dstFile);

                        // A file already in its sort folder, from an earlier suction, stays as it is.
                        if (dstFile == file)
                            continue;

                        if (Properties.Settings.Default.logMoves)
                            sb.Append("Moving \"" + file + "\" ==> \"" + dstFile + "\"\n");

                        //if the file already exists to the directory, rename it
                        if ((File.Exists(dstFile)) || (Directory.Exists(dstFile)))
                        {
                            // The clash test above also counts a folder of the same name. With
                            // checkDupes on, contents are compared before falling through to a
                            // rename.
                            if (checkDupes)
                            {
                                byte[] srcByte = getFileBytes(Path.Combine(@"\\?", file)); //if this becomes an issue I can just get it once, and add it to the dupeFiles hash, but memory usage will become too high

                                if (verbose)
                                    vsb.AppendLine("-------MD5 Hashing src:\t " + Path.Combine(@"\\?", file));

                                // getFileBytes returns a one-byte array for an empty file or a
                                // failed read, so such files are never hashed and always go on to
                                // a rename. A genuine one-byte file is treated the same way.
                                if (srcByte.Length > 1)
                                {
                                    string srcHash = md5Hash(srcByte);
                                    // A match with an earlier hash means this content already sits
                                    // in the folder. The file is left in its subfolder and, with
                                    // removeDirs on, deleted along with it unless that subfolder
                                    // is kept.
                                    if (fileHash.Contains(srcHash))
                                    {
                                        if (Properties.Settings.Default.logMoves)
                                            sb.Append("\tFile already exists - Skipping (Hash Match)\n");
                                        continue;
                                    }

                                    // When the target is a folder there is nothing to hash, so the
                                    // file goes straight to a rename.
                                    if (!Directory.Exists(dstFile))
                                    {
                                        byte[] dstByte = getFileBytes(dstFile);
                                        if (verbose)
                                            vsb.AppendLine("-------MD5 Hashing dest:\t" + dstFile);
                                        string dstHash = md5Hash(dstByte);
                                        // Equal hashes mean the same content, so the source is
                                        // skipped and the hash stored for later files.
                                        if (srcHash == dstHash)
                                        {
                                            fileHash.Add(dstHash, "");
                                            if (Properties.Settings.Default.logMoves)
                                                sb.Append("\tFile already exists - Skipping (Hash Match)\n");
                                            if (verbose)
                                                vsb.AppendLine("--------File already exists. skipping(Hash Match)");
                                            continue;
                                        }
                                        // The contents differ, so both hashes are remembered and a
                                        // later file matching either one is skipped.
                                        fileHash.Add(srcHash, "");
                                        // Another clash with the same target has stored its hash already.
                                        fileHash[dstHash] = "";
                                    }
                                }

                            }
                            //rename logic here
                            string newFilePath = "";
                        
                            // Numbered rename example: the first clash on C:\A\a.txt stores 2 and
                            // uses 1, giving C:\A\a (1).txt, or C:\A\(1) a.txt when prepending.
                            // The next clash on the same target uses 2.
                            if (!useText)
                            {
                                int renNum = 1;
                                //rename, and update the hash table
                                if (dupeFiles.Contains(dstFile))
                                {
                                    renNum = (int)dupeFiles[dstFile];
                                    dupeFiles[dstFile] = renNum + 1;
                                }
                                else
                                {
                                    dupeFiles[dstFile] = 2;
                                }
                                //rename, as according to the user options
                                if (doPrepend)
                                {
                                    newFilePath = Path.GetDirectoryName(dstFile) + "\\(" + renNum + ") " + Path.GetFileName(dstFile);
                                }
                                else
                                {
                                    newFilePath = Path.GetDirectoryName(dstFile) + "\\" + Path.GetFileNameWithoutExtension(dstFile) + " (" + renNum + ")" +
                                                  Path.GetExtension(dstFile);
                                }
                            }
                            //with text
                            else if (useText)
                            {
                                // Example: renameText "from %dir%" with a file in
                                // C:\A\Photos\a.txt gives C:\A\a-from Photos.txt, or C:\A\from
                                // Photos-a.txt when prepending.
                                string tempRenameTxt = Regex.Replace(renameText, "%dir%", Directory.GetParent(Path.Combine(@"\\?",file)).Name, RegexOptions.IgnoreCase);
                                if (doPrepend)
                                {
                                    newFilePath = Path.GetDirectoryName(dstFile) + "\\" + tempRenameTxt + "-" + Path.GetFileName(dstFile);
                                }
                                else
                                {
                                    newFilePath = Path.GetDirectoryName(dstFile) + "\\" + Path.GetFileNameWithoutExtension(dstFile) + "-" + tempRenameTxt +
                                                  Path.GetExtension(dstFile);
                                }
                                int renNum = 1;
                                // The first use of a text name stores 1. A second use of the same
                                // name takes that 1 and stores 2, giving a-from Photos (1).txt,
                                // then (2) and so on.
                                if (dupeFiles.Contains(newFilePath))
                                {
                                    renNum = (int)dupeFiles[newFilePath];
                                    dupeFiles[newFilePath] = renNum + 1;
                                    if (doPrepend)
                                    {
                                        newFilePath = Path.GetDirectoryName(dstFile) + "\\" + tempRenameTxt + " (" + renNum + ")-" + Path.GetFileName(dstFile);
                                    }
                                    else
                                    {
                                        newFilePath = Path.GetDirectoryName(dstFile) + "\\" + Path.GetFileNameWithoutExtension(dstFile) + "-" + tempRenameTxt + " (" + renNum + ")" +
                                                      Path.GetExtension(dstFile);
                                    }
                                }
                                else
                                {
                                    dupeFiles[newFilePath] = 1; //only if we haven't used this file name before
                                }
                            }

                            if (verbose)
                                vsb.AppendLine("+++++++Dupe found - New file name:\t" + newFilePath);
                            if (Properties.Settings.Default.logMoves)
                                sb.Append("\tDuplicate found - renamed to: " + newFilePath + "\n");

                            //rename the file
                            try
                            {
                                // The new name is not checked against files already on disk. If it
                                // exists, File.Move throws, the error is counted and the file stays in
                                // its subfolder, which is then kept.
                                File.Move(Path.Combine(@"\\?", file), Path.Combine(@"\\?", newFilePath));
                                // The pair is recorded for undo only after the move succeeds, so a
                                // failed move is never reversed.
                                if (logUndo)
                                    fileMoves.Add(file + "==>" + newFilePath);
                                fileCount++;
                                if (verbose)
                                    vsb.AppendLine("*********File Move1:\t" + Path.Combine(@"\\?", file) + " ==> " + Path.Combine(@"\\?", newFilePath));
                            }
                            catch (Exception ex)
                            {
                                errorCount++;
                                // The subfolder is kept so the delete step does not remove the
                                // file that could not be moved.
                                keepDirs.Add(subDir);
                                if (Properties.Settings.Default.logErrors)
                                    sbErr.Append("File " + file + " could not be moved - " + ex.Message + "\n");
                                if (verbose)
                                    vsb.AppendLine("File " + file + " could not be moved - " + ex.Message);
                            }

                        }
                        else
                        {
                            //there was no duplicate, so just move the file to the base directory
                            try
                            {
                                // Same handling as the rename branch: a failure is counted, logged
                                // and keeps its subfolder.
                                File.Move(Path.Combine(@"\\?", file), Path.Combine(@"\\?", dstFile));
                                if (logUndo)
                                    fileMoves.Add(file + "==>" + dstFile);
                                fileCount++;
                                if (verbose)
                                    vsb.AppendLine("*********File Move2:\t" + Path.Combine(@"\\?", file) + " ==> " + Path.Combine(@"\\?", dstFile));
                            }
                            catch (Exception ex)
                            {
                                errorCount++;
                                keepDirs.Add(subDir);
                                if (Properties.Settings.Default.logErrors)
                                    sbErr.Append("File " + file + " could not be moved - " + ex.Message + "\n");
                                if (verbose)
                                    vsb.AppendLine("File " + file + " could not be moved - " + ex.Message);
                            }
                        }
                    }

                }

                //time to delete all the subdirectories
                if (Properties.Settings.Default.removeDirs)
                {
                    // Only the subfolders listed at the start are considered. Files skipped as
                    // duplicates are still inside them and go with them.
                    foreach (string subDir in subDirs)
                    {
                        // Skip removing directory just created for sorting, or one still holding a
                        // file that could not be moved
                        if (!skipDirs.Contains(subDir) && !keepDirs.Contains(subDir)) {
                            if (Properties.Settings.Default.logMoves) {
                                sb.Append("Deleting directory " + subDir + "\n");
                            }
                            if (verbose) {
                                vsb.AppendLine("*Deleting directory:\t" + Path.Combine(@"\\?", subDir));
                            }

                            //does the user want to use the recycle bin
                            try {
                                if (Properties.Settings.Default.useRecyleBin) {
                                    // The Visual Basic helper sends the folder to the Recycle Bin,
                                    // where undoSuction looks for it. Directory.Delete removes it
                                    // and its contents outright.
                                    FileSystem.DeleteDirectory(subDir, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                                }
                                else {
                                    Directory.Delete(subDir, true);
                                }
                                if (logUndo) {
                                    // Logged only after a delete without exception, so undo looks
                                    // only for folders that were actually removed.
                                    dirRemovals.Add(subDir);
                                }
                            }
                            catch (Exception ex) {
                                errorCount++;
                                if (Properties.Settings.Default.logErrors) {
                                    sbErr.Append("Could not delete directory " + subDir + " - " + ex.Message + "\n");
                                }
                                if (verbose)
                                    vsb.Append("Could not delete directory " + subDir + " - " + ex.Message + "\n");
                            }
                        }
                    }
                }

                if (logUndo) {
                    // The undo file is rewritten after every folder from the shared lists, so
                    // after a batch it covers all folders processed so far.
                    writeUndoLog();
                }
                writeLogs();

                lblStatus.Invoke(new flipTextDelegate(flipText));

                // The counter drops only after the logs are written. With autoExit set, the run
                // that brings it to zero exits the application.
                dirCount--;
                if (Properties.Settings.Default.autoExit)
                {
                    if (dirCount == 0)
                    {
                        // Exit runs on the UI thread through Invoke, like the label updates.
                        this.Invoke(new doExitDelegate(doExit));
                    }
                }
            }
        }

        #region Updating UI Functions
        /// <summary>
        /// Toggles on the label text itself. The idle text set in the designer becomes the
        /// processing text and hides the count. Any other text goes back to idle and shows
        /// fileCount, e.g. 12345 as 12,345 with the current culture's group separator.
        /// </summary>
        private void flipText()
        {
            if (lblStatus.Text == "Drag and drop directories here")
            {
                lblStatus.Text = "Processing Files, Please Wait...";
                lblLastJob.Visible = false;
            }
            else
            {
                lblStatus.Text = "Drag and drop directories here";
                lblLastJob.Text = "Suctioned " + String.Format("{0:n0}", fileCount) + " files";
                lblLastJob.Visible = true;
            }
        }

        private void doExit()
        {
            Application.Exit();
        }
        #endregion

        #region Updating Registry For Sendto key
        //updates the registry, if needed, for shortcuts with send to
        private void updateRegistry()
        {
            try
            {
                // Only an existing Directory\shell\Suction entry is updated; if it is absent, the
                // method returns without creating one. Any exception, including from a missing
                // command subkey, is swallowed.
                RegistryKey spotRemover = Registry.ClassesRoot.OpenSubKey(@"Directory\shell\Suction", true);
                if (spotRemover == null)
                    return;
                // Builds a command like "C:\Tools\Suction.exe" "%1" "%*", with the shell filling
                // %1 with the clicked folder.
                string exePath = "\"" + Assembly.GetExecutingAssembly().Location.ToString() + "\" \"%1\" \"%*\"";
                spotRemover = spotRemover.OpenSubKey("command", true);
                spotRemover.SetValue("", exePath, RegistryValueKind.String);
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region Logging Methods
        private void writeLogs()
        {
            if ((Properties.Settings.Default.logErrors) || (Properties.Settings.Default.logMoves))
            {
                try
                {
                    // fileCount runs across the batch, so with two folders of 3 and 5 moves the
                    // log shows 3 after the first and 8 after the second.
                    sb.Append("\n" + "Suctioned " + String.Format("{0:n0}", fileCount) + " files" + "\n");
                    StreamWriter sw = new StreamWriter(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString()) + "\\Suction_Log.txt", true);
                    // The moves log is written whenever either setting is on, and errors follow
                    // only when logErrors is set. Both go to Suction_Log.txt beside the
                    // executable, appended, and what was written is cleared from the builders.
                    if (Properties.Settings.Default.logMoves)
                    {
                        sw.Write(sb.ToString());
                    }
                    if ((Properties.Settings.Default.logErrors) && (!Properties.Settings.Default.logMoves))
                    {
                        sw.Write(sb.ToString());
                    }
                    if (Properties.Settings.Default.logErrors)
                        sw.Write("\n" + errorCount + " Errors\n" + sbErr.ToString());

                    if (Properties.Settings.Default.autoExit)
                    {
                        sw.Write("\nExiting upon Completion\n\n");
                    }
                    else
                    {
                        sw.Write("\n");
                    }

                    sw.Close();
                    sb.Clear();
                    sbErr.Clear();
                    // errorCount is reset only here, so while neither log setting is on it keeps
                    // counting across batches.
                    errorCount = 0;

                    if (verbose)
                    {
                        // The verbose log goes to its own appended file and is written only after
                        // the main log succeeded.
                        sw = new StreamWriter(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString()) + "\\Suction_Verbose_Log.txt", true);
                        sw.Write(vsb.ToString());
                        sw.Close();
                        vsb.Clear();
                    }

                }
                catch (Exception ex)
                {
                    // A failure anywhere above, including in the verbose log, shows a message box
                    // from the worker thread. The builders are not cleared if it happens before
                    // the clears.
                    MessageBox.Show("Could not generate Suction log - " + ex.Message, "Suction Log Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region File Dupe Checking
        //returns the md5 hash of the data as a hex string
        private string md5Hash(byte[] data)
        {
            // Returns the 16-byte MD5 digest as 32 lowercase hex characters, two per byte through
            // the x2 format.
            MD5 md5hash = new MD5CryptoServiceProvider();
            byte[] hashBytes = md5hash.ComputeHash(data);
            StringBuilder hashStr = new StringBuilder();
            for (int i = 0; i < hashBytes.Length; i++)
            {
                hashStr.Append(hashBytes[i].ToString("x2"));
            }
            return hashStr.ToString();
        }

        //gets the bytes of the file
        private byte[] getFileBytes(string fileName)
        {
            // The whole file is read, so two files hash the same only when their contents match.
            try
            {
                FileInfo fi = new FileInfo(fileName);
                long fileSize = fi.Length;

                // An empty file returns a one-byte array, the same as a failed read, which the
                // Length > 1 test in suctionDirectory sets apart from real content.
                if (fileSize == 0) //will it even happen?
                {
                    return (new byte[1]);
                }

                // File.Open with only a FileMode asks for read and write access, so a file that
                // cannot be opened for writing throws and falls to the catch.
                FileStream tmpFile = File.Open(fileName, FileMode.Open);
                // Convert.ToInt32 throws OverflowException for files over Int32.MaxValue bytes,
                // and the catch then returns the one-byte array.
                byte[] fileBytes = new byte[Convert.ToInt32(fileSize)];
                tmpFile.Read(fileBytes, 0, fileBytes.Length);
                tmpFile.Close();

                return (fileBytes);
            }
            catch (Exception ex)
            {
                if (Properties.Settings.Default.logErrors)
                    sbErr.Append("Cannot calculate file hash - " + ex.Message);
                return (new byte[1]);
            }
        }
        #endregion

        private void btnInfo_Click(object sender, EventArgs e)
        {
            AboutForm about = new AboutForm();
            about.ShowDialog();
        }

        /// <summary>
        /// Unlike prepSuction, this adds to dirCount and the logs without resetting counters or
        /// undo lists. Its threads are background threads, which end when the process does.
        /// </summary>
        private void processCommandLine(string[] dirList)
        {
            sb.Append("Running from the command line\n\n");
            foreach (string dir in dirList)
            {
                if (Directory.Exists(Path.Combine(@"\\?",dir)))
                {
                    dirCount++;
                    ParameterizedThreadStart pThread = new ParameterizedThreadStart(suctionDirectory);
                    Thread aThread = new Thread(pThread);
                    aThread.IsBackground = true;
                    aThread.Start(Path.Combine(@"\\?", dir));
                }
            }
        }

        #region Configuration
        private void btnConfig_Click(object sender, EventArgs e)
        {
            // Settings are reread only when the dialog returns OK; a cancel keeps the values in
            // use.
            Configuration conf = new Configuration();
            if (conf.ShowDialog() == DialogResult.OK)
            {
                //update settings
                doPrepend = Properties.Settings.Default.renPrepend;
                useText = Properties.Settings.Default.renUseText;
                renameText = Properties.Settings.Default.renText;
                logUndo = Properties.Settings.Default.enableUndo;
                doSort = Properties.Settings.Default.enableSorting;
                this.TopMost = Properties.Settings.Default.keepOnTop;
                btnUndo.Enabled = logUndo;
                // Cleared so sort folders of earlier runs no longer shield any subfolder from
                // deletion.
                skipDirs.Clear();

                if (doSort) {
                    // Cleared first so extensions taken out of a list are dropped. When sorting is
                    // off, the old map is kept but not consulted.
                    extSort.Clear();

                    string imageExts = Properties.Settings.Default.imagesExtList;
                    foreach (string el in imageExts.Split(new char[] { ',' })) {
                        // Same mapping as at load: trimmed, dotted keys, with a later list winning
                        // for an extension listed twice.
                        extSort["." + el.Trim()] = "Images";
                    }

                    string musicExts = Properties.Settings.Default.musicExtList;
                    foreach (string el in musicExts.Split(new char[] { ',' })) {
                        extSort["." + el.Trim()] = "Music";
                    }

                    string movieExts = Properties.Settings.Default.moviesExtList;
                    foreach (string el in movieExts.Split(new char[] { ',' })) {
                        extSort["." + el.Trim()] = "Movies";
                    }

                    string miscExts = Properties.Settings.Default.miscExtList;
                    foreach (string el in miscExts.Split(new char[] { ',' })) {
                        extSort["." + el.Trim()] = "Misc";
                    }
                }

            }
        }
        #endregion

        #region Undo Code
        /// <summary>
        /// Overwrites Suction_Undo_Log.xml beside the executable with one suction element. It holds
        /// session_info, then suctioned_directory, directoryremoval, filemove and directorycreation
        /// entries, the names undoSuction reads back.
        /// </summary>
        private void writeUndoLog()
        {
            try
            {
                XmlWriterSettings xmlSettings = new XmlWriterSettings();
                xmlSettings.Indent = true;
                XmlWriter xw = XmlWriter.Create(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString()), "Suction_Undo_Log.xml"), xmlSettings);
                xw.WriteStartDocument();
                xw.WriteStartElement("suction");
                xw.WriteStartElement("session_info");
                // Date and time use the current culture's short date and long time patterns and
                // appear only in the restore report.
                xw.WriteElementString("date", dt.ToString("d"));
                xw.WriteElementString("time", dt.ToString("T"));
                // moves holds fileCount, the batch's running total when the file is written.
                xw.WriteElementString("moves", fileCount.ToString());
                xw.WriteEndElement();

                //suctioned directories - can be multiple
                foreach (string dir in suctionedDirs)
                {
                    xw.WriteStartElement("suctioned_directory");
                    xw.WriteElementString("path", dir);
                    xw.WriteEndElement();
                }

                //directory removals - can be multiple
                foreach (string dir in dirRemovals)
                {
                    xw.WriteStartElement("directoryremoval");
                    xw.WriteElementString("path", dir);
                    xw.WriteEndElement();
                }

                //file moves - can be multiple
                foreach (string moves in fileMoves)
                {

                    // tmpArr[0] is the file's original location and tmpArr[1] the place it was
                    // moved to.
                    string[] tmpArr = moves.Split(new string[] { "==>" }, StringSplitOptions.None);
                    xw.WriteStartElement("filemove");
                    xw.WriteElementString("source", tmpArr[0]);
                    xw.WriteElementString("destination", tmpArr[1]);
                    xw.WriteEndElement();
                }

                //sorting specific - create directories to remove on undo
                foreach (string dir in dirCreations) {
                    xw.WriteStartElement("directorycreation");
                    xw.WriteElementString("path", dir);
                    xw.WriteEndElement();
                }

                xw.WriteEndElement();
                xw.WriteEndDocument();

                xw.Close();
            }
            catch (Exception ex)
            {
                if (Properties.Settings.Default.logErrors)
                    sbErr.Append("Could not generate undo log  - " + ex.Message + "\n");
                // A failure is noted in the error log and shown in a message box from the worker
                // thread; the moves already made stay as they are.
                MessageBox.Show("Could not generate undo log - " + ex.Message, "Undo Log Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Update
        private void checkForUpgrade()
        {
            //upgrade the user settings, if needed - this helps for new features in the future...
            if (Properties.Settings.Default.performSettingsUpgrade)
            {
                // Upgrade copies user settings from the previous version. Clearing and saving the
                // flag makes later starts skip this step.
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.performSettingsUpgrade = false; //don't upgrade from the new defaults 
                Properties.Settings.Default.Save();
            }
        }

        private void doUpdateCheck()
        {
            System.TimeSpan ts = System.DateTime.Now - Properties.Settings.Default.lastUpdateCheck;
            // Days counts whole days, so the check runs only once at least 24 hours have passed.
            // The new time is saved before UpdateClient is called.
            if (ts.Days >= 1)
            {
                Properties.Settings.Default.lastUpdateCheck = System.DateTime.Now;
                Properties.Settings.Default.Save();
                UpdateClient updateClient = new UpdateClient();
                updateClient.checkForUpdates();
            }
        }
        #endregion

        #region Undo Functions
        private void btnUndo_Click(object sender, EventArgs e)
        {
            StringBuilder tmpSB = new StringBuilder();
            tmpSB.AppendLine("Reversing your last Suction action has the potential to really make a mess of things, though it will likely be just fine.");
            tmpSB.AppendLine();
            tmpSB.AppendLine("Would you like to give it a shot anyways?");
            // Nothing is undone unless the user answers Yes.
            if (MessageBox.Show(tmpSB.ToString(), "Proceed with undo?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                undoSuction();
            }
        }

        /// <summary>
        /// Reverses the last logged suction in a fixed order: restore removed folders from the
        /// Recycle Bin, move files back into them, then delete the sort folders that were created.
        /// Folders come first because File.Move needs the original folder to exist; sort folders go
        /// last, once emptied.
        /// </summary>
        private void undoSuction()
        {
            StringBuilder tmpLog = new StringBuilder();
            String logDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString());

            //open the xml log
            System.Xml.XmlDocument undoDocument = new System.Xml.XmlDocument();
            // With no resolver set, loading fetches no external DTDs or entities.
            undoDocument.XmlResolver = null;
            try
            {
                undoDocument.Load(Path.Combine(logDirectory, "Suction_Undo_Log.xml"));
            }
            catch (Exception ex)
            {
                // A missing or unreadable undo log stops the undo here, before anything is
                // changed.
                tmpLog.AppendLine("Could not open undo log, cancelling undo - " + ex.Message);
                System.Windows.Forms.MessageBox.Show("Could not open undo log - " + ex.Message, "File Open Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                writeRestoreLog(tmpLog.ToString());
                return;
            }

            //begin writing to the log file
            tmpLog.AppendLine("Suction Undo Report - " + System.DateTime.Now.ToString("M/dd/yyyy h:m:s tt"));
            tmpLog.AppendLine();

            //get some of the info about the suction, to give the user information about what they are about to undo
            System.Xml.XmlNodeList sessionInfo = undoDocument.GetElementsByTagName("session_info");
            foreach (System.Xml.XmlNode si in sessionInfo)
            {
                tmpLog.AppendLine("Reversing Suction Actions from " + si["time"].InnerText + " " + si["date"].InnerText + " - " + si["moves"].InnerText + " file moves");
                tmpLog.AppendLine();
            }

            //dirs that were scanned
            tmpLog.AppendLine("Suctioned Directories: ");
            sessionInfo = undoDocument.GetElementsByTagName("suctioned_directory");
            foreach (System.Xml.XmlNode sd in sessionInfo)
            {
                tmpLog.AppendLine("\t" + sd["path"].InnerText);
            }
            tmpLog.AppendLine();

            //restore dirs from the recycle bin
            Shell32.Shell shell = new Shell32.ShellClass();
            //use the Shell32 Namespace to read the Recycle Bin
            Hashtable rbHash = new Hashtable();
            // Recycle Bin items are keyed by detail column 1 joined with column 0, so they can be
            // looked up by the full paths in directoryremoval entries. Of several items with the
            // same key, only the first is kept.
            try
            {
                Shell32.Folder recycleBin = shell.NameSpace(10);
                foreach (Shell32.FolderItem rbItem in recycleBin.Items())
                {
                    //avoid duplicates
                    if (!rbHash.Contains(Path.Combine(recycleBin.GetDetailsOf(rbItem, 1), recycleBin.GetDetailsOf(rbItem, 0))))
                    {
                        rbHash.Add(Path.Combine(recycleBin.GetDetailsOf(rbItem, 1), recycleBin.GetDetailsOf(rbItem, 0)), rbItem);
                    }
                }
            }
            catch (Exception ex)
            {
                // If the Recycle Bin cannot be read, nothing has been changed yet and the undo
                // stops.
                tmpLog.AppendLine("Could not access the Recycle Bin, cancelling undo - " + ex.Message);
                System.Windows.Forms.MessageBox.Show("Could access the Recycle Bin - " + ex.Message, "Shell Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                writeRestoreLog(tmpLog.ToString());
                return;
            }

            sessionInfo = undoDocument.GetElementsByTagName("directoryremoval");
            foreach (System.Xml.XmlNode dr in sessionInfo)
            {
                // Folders deleted without the Recycle Bin are not found here and are only
                // reported.
                if (rbHash.Contains(dr["path"].InnerText))
                {
                    //found it, restore it
                    try
                    {
                        Shell32.FolderItem fi = (Shell32.FolderItem)(rbHash[dr["path"].InnerText]);
                        foreach (Shell32.FolderItemVerb fiVerb in fi.Verbs())
                        {
                            // The verb name is lowercased and compared together with its
                            // accelerator ampersand.
                            if (fiVerb.Name.ToLower() == "r&estore")
                                fiVerb.DoIt();
                        }
                        tmpLog.AppendLine("Restored folder: " + dr["path"].InnerText);
                    }
                    catch (Exception ex)
                    {
                        tmpLog.AppendLine("Could not restore folder: " + dr["path"].InnerText + " - " + ex.Message);
                    }
                }
                else
                {
                    tmpLog.AppendLine("Could not locate the folder in the Recycle Bin: " + dr["path"].InnerText);
                }
            }
            tmpLog.AppendLine();

            // The shell COM object is released once the Recycle Bin work is done.
            if (System.Runtime.InteropServices.Marshal.IsComObject(shell))
                System.Runtime.InteropServices.Marshal.FinalReleaseComObject(shell); //garbage disposal
            //reverse file moves
            sessionInfo = undoDocument.GetElementsByTagName("filemove");
            // Each move is reversed on its own; a failure is logged and the rest continue.
            foreach (System.Xml.XmlNode fm in sessionInfo)
            {
                try
                {
                    //reverse the move during an undo
                    File.Move(fm["destination"].InnerText, Path.Combine(@"\\?", fm["source"].InnerText));
                    tmpLog.AppendLine("Relocated File: " + fm["destination"].InnerText);
                    tmpLog.AppendLine("\t\t\t\t\tTo: " + fm["source"].InnerText);
                }
                catch (Exception ex)
                {
                    tmpLog.AppendLine("Could not move: " + fm["destination"].InnerText);
                    tmpLog.AppendLine("\t\t\t\t\t\tTo: " + fm["source"].InnerText);
                    tmpLog.AppendLine("The error was: " + ex.Message);
                }
                tmpLog.AppendLine();
            }

            //remove directories that were created true sorting
            sessionInfo = undoDocument.GetElementsByTagName("directorycreation");
            // Sort folders created by the suction go to the Recycle Bin only after their files
            // have been moved back out.
            foreach (System.Xml.XmlNode dc in sessionInfo) {
                try {
                    Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(dc["path"].InnerText, Microsoft.VisualBasic.FileIO.UIOption.OnlyErrorDialogs, Microsoft.VisualBasic.FileIO.RecycleOption.SendToRecycleBin);
                    tmpLog.AppendLine("Deleted: " + dc["path"].InnerText + " to the Recycle Bin");
                }
                catch (Exception ex) {
                    tmpLog.AppendLine("Could not delete: " + dc["path"].InnerText);
                    tmpLog.AppendLine("\t\tThe error was: " + ex.Message);
                }
                tmpLog.AppendLine();
            }

            // The report is saved even when some steps failed.
            writeRestoreLog(tmpLog.ToString());

            if (MessageBox.Show("Undo Complete.\r\n\r\nView the file restoration log?", "Undo Complete", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Opens the log with whatever program is associated with .txt files.
                System.Diagnostics.Process.Start(Path.Combine(logDirectory, "Suction_Restore_Log.txt"));
            }
        }

        private void writeRestoreLog(string errorLog)
        {
            // Without the append flag the restore log is overwritten, so it holds only the latest
            // undo or failed attempt.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location.ToString()), "Suction_Restore_Log.txt"));
            sw.Write(errorLog);
            sw.Close();
        }
        #endregion
    }
}
