/*
 * Holds the plain fields of one backup entry, and a backup item with error, selection, type and
 * display-name properties. BackupVM builds its display text from name and date each time
 * displayName is read.
 */
using System;
using a;
using BackupExtractor;

namespace ipbe.presenter
{
    public class BackupVM
    {
        public BackupVM()
        {
        }

        public string path;
        public string folderName;
        public string name;
        public string device;
        public string serial;
        public string imei;
        public string firmware;
        public string status;
        public DateTime date;

        public string displayName
        {
            get
            {
                // The text is built again on every read and never cached. Because date goes in by
                // ref, the called method may read or overwrite the stored field.
                return StoreService.ChangeCommand(ActionTree.ChangeCommand(105722), name, CommandInfo.ChangeCommand(ref date));

            }
        }
    }
    public class BackupItemVM
    {
        /// <summary>
        /// Both flags start false, whatever the caller later sets.
        /// </summary>
        public BackupItemVM()
        {
            error = false;
            selected = false;
        }

        public bool error
        {
            get;
            set;
        }

        public bool selected
        {
            get;
            set;
        }

        public ServerCollection type
        {
            get;
            set;
        }

        public string DisplayName
        {
            set;
            get;
        }
    }
}
