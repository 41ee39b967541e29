using System;
using System.Collections.Generic;
using System.IO;
using calriVio.IPB;
using ipbe;
using ipbe.presenter;
using iPhoneBackupExtractor;

namespace a
{
    /// <summary>
    /// Finds the backups in the backup folder, lists them on the main pane and opens the one the
    /// user picks; wr is the file tree that shows the opened backup.
    /// </summary>
    public sealed class AspectTree
    {
        public readonly GroupTree wr = new GroupTree();

        private DockingPaneType view;

        private readonly List<BackupVM> backups = new List<BackupVM>();

        /// <summary>
        /// Raised with each backup opened.
        /// </summary>
        public event Action<MemoryHelper> AddAspect;

        /// <summary>
        /// Attaches to the pane and lists every backup of the default backup folder.
        /// </summary>
        public void ChangeCommand(DockingPaneType pane, ActionStack options)
        {
            this.view = pane;
            this.wr.SplitCommand(pane.SaveAddin);
            pane.ReduceDevice += this.Open;
            string root = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Apple Computer", "MobileSync", "Backup");
            if (Directory.Exists(root))
            {
                foreach (string folder in Directory.GetDirectories(root))
                {
                    this.ChangeCommand(folder, false);
                }
            }
            pane.CleanCondition(ConnectionSettings.windowLength);
        }

        /// <summary>
        /// Lists the backup in folder (once) and, when select is set, picks it, which opens it.
        /// False when the folder holds no backup index.
        /// </summary>
        public bool ChangeCommand(string folder, bool select)
        {
            if (!DeviceList.ChangeCommand(folder))
            {
                return false;
            }
            string path = System.IO.Path.GetFullPath(folder);
            BackupVM backup = this.backups.Find(b => string.Equals(b.path, path, StringComparison.OrdinalIgnoreCase));
            if (backup != null)
            {
                if (select)
                {
                    this.view.HidePath(backup);
                }
                return true;
            }
            backup = ReadBackup(path);
            this.backups.Add(backup);
            this.view.ExitProject(backup, select);
            return true;
        }

        /// <summary>
        /// Device details from the backup's Info.plist; the folder's own date stands in when it
        /// has none.
        /// </summary>
        private static BackupVM ReadBackup(string folder)
        {
            BackupVM backup = new BackupVM();
            backup.path = folder;
            backup.folderName = System.IO.Path.GetFileName(folder);
            backup.name = backup.folderName;
            backup.date = Directory.GetLastWriteTime(folder);
            string infoPath = System.IO.Path.Combine(folder, "Info.plist");
            if (File.Exists(infoPath))
            {
                Dictionary<string, DiskSite> info = DiskSite.ChangeCommand(infoPath).ChangeCommand();
                DiskSite value;
                if (info.TryGetValue("Device Name", out value) && value.to is string)
                {
                    backup.name = (string)value.to;
                }
                if (info.TryGetValue("Product Type", out value))
                {
                    backup.device = value.to as string;
                }
                if (info.TryGetValue("Serial Number", out value))
                {
                    backup.serial = value.to as string;
                }
                if (info.TryGetValue("IMEI", out value))
                {
                    backup.imei = value.to as string;
                }
                if (info.TryGetValue("Product Version", out value))
                {
                    backup.firmware = value.to as string;
                }
                if (info.TryGetValue("Last Backup Date", out value) && value.to is DateTime)
                {
                    backup.date = (DateTime)value.to;
                }
            }
            return backup;
        }

        /// <summary>
        /// Opens the picked backup; the pane shows the loading state meanwhile.
        /// </summary>
        private void Open(BackupVM backup)
        {
            this.view.CleanCondition(ConnectionSettings.parentLock);
            MemoryHelper helper = new MemoryHelper(backup.path);
            if (!helper.oj)
            {
                this.view.CleanCondition(ConnectionSettings.windowLength);
                return;
            }
            Action<MemoryHelper> handler = this.AddAspect;
            if (handler != null)
            {
                handler(helper);
            }
            this.view.CleanCondition(ConnectionSettings.outputList);
        }
    }
}
