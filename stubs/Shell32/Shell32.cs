// Stand-in for the Windows shell's COM library Shell32, which this machine cannot have: only
// the members that Suction's undo calls. Its one folder, the Recycle Bin (NameSpace(10)), is
// this user's freedesktop Trash: $XDG_DATA_HOME/Trash, else ~/.local/share/Trash, where
// files/NAME is a deleted item and info/NAME.trashinfo holds its original full path (Path=).
using System;
using System.Collections.Generic;
using System.IO;

namespace Shell32
{
    public interface Shell
    {
        Folder NameSpace(object vDir);
    }

    public class ShellClass : Shell
    {
        public Folder NameSpace(object vDir)
        {
            if (Convert.ToInt32(vDir) != 10)
                throw new ArgumentException("Only the Recycle Bin (10) is available.");
            string dataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (string.IsNullOrEmpty(dataHome))
                dataHome = Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".local", "share");
            return new Folder(Path.Combine(dataHome, "Trash"));
        }
    }

    public class Folder
    {
        private readonly string trash;

        internal Folder(string trash)
        {
            this.trash = trash;
        }

        public List<FolderItem> Items()
        {
            List<FolderItem> items = new List<FolderItem>();
            string infoDir = Path.Combine(trash, "info");
            if (!Directory.Exists(infoDir))
                return items;
            foreach (string infoFile in Directory.GetFiles(infoDir, "*.trashinfo"))
            {
                foreach (string line in File.ReadAllLines(infoFile))
                {
                    if (line.StartsWith("Path="))
                        items.Add(new FolderItem(Path.Combine(trash, "files", Path.GetFileNameWithoutExtension(infoFile)),
                            infoFile, Uri.UnescapeDataString(line.Substring(5))));
                }
            }
            return items;
        }

        /// <summary>Column 0 is the name the item had, column 1 the folder it was deleted from.</summary>
        public string GetDetailsOf(object vItem, int iColumn)
        {
            FolderItem item = (FolderItem)vItem;
            return iColumn == 0 ? Path.GetFileName(item.OriginalPath) : Path.GetDirectoryName(item.OriginalPath);
        }
    }

    public class FolderItem
    {
        internal readonly string TrashedPath, InfoPath, OriginalPath;

        internal FolderItem(string trashedPath, string infoPath, string originalPath)
        {
            TrashedPath = trashedPath;
            InfoPath = infoPath;
            OriginalPath = originalPath;
        }

        public List<FolderItemVerb> Verbs()
        {
            return new List<FolderItemVerb> { new FolderItemVerb("R&estore", this) };
        }
    }

    public class FolderItemVerb
    {
        private readonly FolderItem item;

        internal FolderItemVerb(string name, FolderItem item)
        {
            Name = name;
            this.item = item;
        }

        public string Name { get; private set; }

        /// <summary>"R&amp;estore" moves the item back to where it was deleted from and drops its trash entry.</summary>
        public void DoIt()
        {
            if (Directory.Exists(item.TrashedPath))
                Directory.Move(item.TrashedPath, item.OriginalPath);
            else
                File.Move(item.TrashedPath, item.OriginalPath);
            File.Delete(item.InfoPath);
        }
    }
}
