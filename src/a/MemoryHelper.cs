using System;
using System.Collections.Generic;
using System.IO;
using ipbe.presenter.Data;

namespace a
{
    /// <summary>
    /// An opened backup folder: its index read into file and folder entries, the files of each
    /// category, the databases the readers need, and an editor for the index.
    /// </summary>
    public sealed class MemoryHelper
    {
        private const string HomeDomain = "HomeDomain";

        /// <summary>
        /// The backup folder.
        /// </summary>
        public readonly string rootCaption;

        /// <summary>
        /// True when the backup's index could be read.
        /// </summary>
        public readonly bool oj;

        /// <summary>
        /// The keybag of an encrypted backup (from its manifest), or null; passed to every file
        /// read.
        /// </summary>
        public readonly object ou;

        /// <summary>
        /// Pictures, SQLite databases, property lists and voicemail recordings, each filled on
        /// first use by crx, csq, csi and csm and cleared when the index changes.
        /// </summary>
        public Dictionary<string, MenuItemAttribute> pc;
        public Dictionary<string, MenuItemAttribute> pb;
        public Dictionary<string, MenuItemAttribute> oz;
        public Dictionary<string, MenuItemAttribute> pa;

        private readonly Dictionary<string, MenuItemAttribute> files = new Dictionary<string, MenuItemAttribute>();

        private readonly Dictionary<string, PcitureScope> folders = new Dictionary<string, PcitureScope>();

        private readonly EditorConverter editor;

        private readonly object syncRoot = new object();

        private Action<MemoryHelper> changed;

        public MemoryHelper(string directory)
        {
            this.rootCaption = directory;
            List<DeviceSite> records = new List<DeviceSite>();
            Dictionary<string, int> index = new Dictionary<string, int>();
            try
            {
                long totalSize;
                foreach (DeviceSite record in DeviceList.ChangeCommand(directory, null, out totalSize))
                {
                    string id = null;
                    // The top four bits of the mode give the kind: 4 is a folder, 8 a file.
                    if (record.get_ChangeCommand() == 4)
                    {
                        PcitureScope folder = PcitureScope.ChangeCommand(record);
                        id = folder.get_AddAspect();
                        this.folders[id] = folder;
                    }
                    else if (record.get_ChangeCommand() == 8)
                    {
                        MenuItemAttribute file = MenuItemAttribute.ChangeCommand(directory, record);
                        id = file.ChangeCommand();
                        this.files[id] = file;
                    }
                    records.Add(record);
                    if (id != null)
                    {
                        index[id] = records.Count - 1;
                    }
                }
                this.oj = true;
            }
            catch (Exception)
            {
                this.oj = false;
            }
            this.ou = ReadKeyBag(directory);
            this.editor = new EditorConverter(records, index, this, 0L);
            this.editor.Changed += this.OnIndexChanged;
        }

        /// <summary>
        /// The BackupKeyBag of Manifest.plist when the manifest marks the backup as encrypted.
        /// </summary>
        private static object ReadKeyBag(string directory)
        {
            try
            {
                Dictionary<string, DiskSite> manifest = DiskSite.ChangeCommand(System.IO.Path.Combine(directory, "Manifest.plist")).ChangeCommand();
                DiskSite encrypted;
                DiskSite keyBag;
                if (manifest.TryGetValue("IsEncrypted", out encrypted) && encrypted.to is bool && (bool)encrypted.to && manifest.TryGetValue("BackupKeyBag", out keyBag))
                {
                    return keyBag.to;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// The file entries, keyed by id.
        /// </summary>
        public Dictionary<string, MenuItemAttribute> get_ChangeCommand()
        {
            return this.files;
        }

        /// <summary>
        /// The folder entries, keyed by id.
        /// </summary>
        public Dictionary<string, PcitureScope> get_AddAspect()
        {
            return this.folders;
        }

        /// <summary>
        /// Edits the backup's index: adds, replaces and removes files.
        /// </summary>
        public ImageInfo get_EditTreeNode()
        {
            return this.editor;
        }

        /// <summary>
        /// Raised with this backup after its index was edited.
        /// </summary>
        public void add_ChangeCommand(Action<MemoryHelper> handler)
        {
            lock (this.syncRoot)
            {
                this.changed += handler;
            }
        }

        public void remove_ChangeCommand(Action<MemoryHelper> handler)
        {
            lock (this.syncRoot)
            {
                this.changed -= handler;
            }
        }

        private void OnIndexChanged()
        {
            Action<MemoryHelper> handler;
            lock (this.syncRoot)
            {
                this.pc = null;
                this.pb = null;
                this.oz = null;
                this.pa = null;
                handler = this.changed;
            }
            if (handler != null)
            {
                handler(this);
            }
        }

        private Dictionary<string, MenuItemAttribute> Select(Predicate<MenuItemAttribute> match)
        {
            Dictionary<string, MenuItemAttribute> result = new Dictionary<string, MenuItemAttribute>();
            foreach (KeyValuePair<string, MenuItemAttribute> entry in this.files)
            {
                if (match(entry.Value))
                {
                    result.Add(entry.Key, entry.Value);
                }
            }
            return result;
        }

        /// <summary>
        /// Pictures: files with a picture extension.
        /// </summary>
        public IEnumerable<MenuItemAttribute> crx()
        {
            lock (this.syncRoot)
            {
                if (this.pc == null)
                {
                    this.pc = this.Select(DriveDesigner.ChangeCommand);
                }
                return this.pc.Values;
            }
        }

        /// <summary>
        /// SQLite databases, told by their content.
        /// </summary>
        public IEnumerable<MenuItemAttribute> csq()
        {
            lock (this.syncRoot)
            {
                if (this.pb == null)
                {
                    this.pb = this.Select(file => DriveDesigner.ChangeCommand(file, this));
                }
                return this.pb.Values;
            }
        }

        /// <summary>
        /// Property lists, XML or binary, told by their content.
        /// </summary>
        public IEnumerable<MenuItemAttribute> csi()
        {
            lock (this.syncRoot)
            {
                if (this.oz == null)
                {
                    this.oz = this.Select(file => DriveDesigner.ChangeCommand(file, this.ou) != DriveDesigner.MenuItemScope.parentLock);
                }
                return this.oz.Values;
            }
        }

        /// <summary>
        /// Voicemail recordings: the .amr files of the voicemail folder.
        /// </summary>
        public IEnumerable<MenuItemAttribute> csm()
        {
            lock (this.syncRoot)
            {
                if (this.pa == null)
                {
                    this.pa = this.Select(file => file.outputList == HomeDomain && file.so.StartsWith("Library/Voicemail/", StringComparison.Ordinal) && file.so.EndsWith(".amr", StringComparison.OrdinalIgnoreCase));
                }
                return this.pa.Values;
            }
        }

        /// <summary>
        /// The applications installed on the device, as listed in the backup's Info.plist.
        /// </summary>
        public IEnumerable<AppData> cry()
        {
            List<AppData> apps = new List<AppData>();
            string info = System.IO.Path.Combine(this.rootCaption, "Info.plist");
            DiskSite installed;
            if (File.Exists(info) && DiskSite.ChangeCommand(info).ChangeCommand().TryGetValue("Installed Applications", out installed))
            {
                foreach (DiskSite bundle in (DiskSite[])installed.to)
                {
                    AppData app = new AppData();
                    app.BundleID = bundle.to as string;
                    apps.Add(app);
                }
            }
            return apps;
        }

        /// <summary>
        /// The file at path in domain; FileNotFoundException when the backup has none.
        /// </summary>
        private MenuItemAttribute Find(string domain, string path)
        {
            MenuItemAttribute file = this.TryFind(domain, path);
            if (file == null)
            {
                throw new FileNotFoundException(path, domain + "-" + path);
            }
            return file;
        }

        private MenuItemAttribute TryFind(string domain, string path)
        {
            foreach (MenuItemAttribute file in this.files.Values)
            {
                if (file.outputList == domain && file.so == path)
                {
                    return file;
                }
            }
            return null;
        }

        /// <summary>
        /// Voicemail database.
        /// </summary>
        public MenuItemAttribute csa()
        {
            return this.Find(HomeDomain, "Library/Voicemail/voicemail.db");
        }

        /// <summary>
        /// Calendar database.
        /// </summary>
        public MenuItemAttribute csd()
        {
            return this.Find(HomeDomain, "Library/Calendar/Calendar.sqlitedb");
        }

        /// <summary>
        /// Notes database.
        /// </summary>
        public MenuItemAttribute csj()
        {
            return this.Find(HomeDomain, "Library/Notes/notes.sqlite");
        }

        /// <summary>
        /// Address book database.
        /// </summary>
        public MenuItemAttribute csn()
        {
            return this.Find(HomeDomain, "Library/AddressBook/AddressBook.sqlitedb");
        }

        /// <summary>
        /// Messages database.
        /// </summary>
        public MenuItemAttribute csr()
        {
            return this.Find(HomeDomain, "Library/SMS/sms.db");
        }

        /// <summary>
        /// Call history database: the newer one when the backup has it, else the older one.
        /// </summary>
        public MenuItemAttribute csu()
        {
            return this.TryFind(HomeDomain, "Library/CallHistoryDB/CallHistory.storedata") ?? this.Find("WirelessDomain", "Library/CallHistory/call_history.db");
        }

        /// <summary>
        /// Location cache database.
        /// </summary>
        public MenuItemAttribute csx()
        {
            return this.Find("RootDomain", "Library/Caches/locationd/consolidated.db");
        }

        /// <summary>
        /// WhatsApp chat database.
        /// </summary>
        public MenuItemAttribute cta()
        {
            return this.Find("AppDomain-net.whatsapp.WhatsApp", "Documents/ChatStorage.sqlite");
        }
    }
}
