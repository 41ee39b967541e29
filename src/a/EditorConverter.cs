using System.Collections.Generic;
using System.IO;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    /// <summary>
    /// Editable index: fileDatas holds records in file order, and fileIndex maps each Id to its
    /// position in that list.
    /// </summary>
    public sealed class EditorConverter : ImageInfo
    {
        private MemoryHelper parser;

        private List<DeviceSite> fileDatas;

        private Dictionary<string, int> fileIndex;

        private long maxFileOffset;

        private int mostCommonDataType;

        private int mostCommonFileType;

        private static NetworkStream defaultHandler;

        public event NetworkStream Changed;

        /// <summary>
        /// True here marks this backup as editable.
        /// </summary>
        public bool ChangeCommand
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Counts every record's data type and file type and keeps the most frequent of each; on a
        /// tie the first value seen wins. With an empty list both stay 0.
        /// </summary>
        public EditorConverter(List<DeviceSite> fileDatas, Dictionary<string, int> fileIndex, MemoryHelper parser, long maxFileOffset)
        {
            if (EditorConverter.defaultHandler == null)
            {
                EditorConverter.defaultHandler = new NetworkStream(EditorConverter.OnChanged);
            }
            this.Changed = EditorConverter.defaultHandler;
            this.parser = parser;
            this.maxFileOffset = maxFileOffset;
            Dictionary<int, int> dataTypeCounts = new Dictionary<int, int>();
            Dictionary<int, int> fileTypeCounts = new Dictionary<int, int>();
            foreach (DeviceSite current in fileDatas)
            {
                if (!ConditionTable.ChangeCommand(dataTypeCounts, current.uo))
                {
                    ResourceSet.ChangeCommand(dataTypeCounts, current.uo, 1);
                }
                else
                {
                    ResourceSet.ChangeCommand(dataTypeCounts, current.uo, AddinTable.ChangeCommand(dataTypeCounts, current.uo) + 1);
                }
                if (!ConditionTable.ChangeCommand(fileTypeCounts, current.up))
                {
                    ResourceSet.ChangeCommand(fileTypeCounts, current.up, 1);
                }
                else
                {
                    ResourceSet.ChangeCommand(fileTypeCounts, current.up, AddinTable.ChangeCommand(fileTypeCounts, current.up) + 1);
                }
                // maxFileOffset becomes the largest uq seen, so new records get a value above
                // every existing one.
                if (current.uq > this.maxFileOffset)
                {
                    this.maxFileOffset = current.uq;
                }
            }
            int highestDataTypeCount = 0;
            Dictionary<int, int>.Enumerator dataTypeEnumerator = SolutionStream.ChangeCommand(dataTypeCounts);
            try
            {
                while (DockingPane.ChangeCommand(ref dataTypeEnumerator))
                {
                    KeyValuePair<int, int> keyValuePair = IconInfo.ChangeCommand(ref dataTypeEnumerator);
                    if (ContextLoader.ChangeCommand(ref keyValuePair) > highestDataTypeCount)
                    {
                        highestDataTypeCount = ContextLoader.ChangeCommand(ref keyValuePair);
                        this.mostCommonDataType = ComponentDesigner.ChangeCommand(ref keyValuePair);
                    }
                }
            }
            finally
            {
                dataTypeEnumerator.Dispose();
            }
            int highestFileTypeCount = 0;
            Dictionary<int, int>.Enumerator fileTypeEnumerator = SolutionStream.ChangeCommand(fileTypeCounts);
            try
            {
                while (DockingPane.ChangeCommand(ref fileTypeEnumerator))
                {
                    KeyValuePair<int, int> keyValuePair2 = IconInfo.ChangeCommand(ref fileTypeEnumerator);
                    if (ContextLoader.ChangeCommand(ref keyValuePair2) > highestFileTypeCount)
                    {
                        highestFileTypeCount = ContextLoader.ChangeCommand(ref keyValuePair2);
                        this.mostCommonFileType = ComponentDesigner.ChangeCommand(ref keyValuePair2);
                    }
                }
            }
            finally
            {
                fileTypeEnumerator.Dispose();
            }
            this.fileDatas = fileDatas;
            this.fileIndex = fileIndex;
        }

        /// <summary>
        /// Drops a record from the index file and the lookup tables but leaves the stored content
        /// file in place.
        /// </summary>
        public bool QuoteMenuItem(string Id, out string errMessage)
        {
            if (!ComponentList.ChangeCommand(this.fileIndex, Id))
            {
                errMessage = ActionTree.ChangeCommand(21599);
                return false;
            }
            int index = StreamList.ChangeCommand(this.fileIndex, Id);
            DeviceSite deviceSite = AspectDictionary.ChangeCommand(this.fileDatas, index);
            string path = SelectionQueue.ChangeCommand(this.parser.rootCaption, ActionTree.ChangeCommand(15512));
            string text = GroupType.ChangeCommand();
            System.IO.FileStream fileStream = DockingPaneStream.ChangeCommand(path);
            try
            {
                System.IO.FileStream tempStream = ActivityStream.ChangeCommand(text);
                try
                {
                    // Bytes before the removed record are copied unchanged; its own bytes are
                    // skipped by resuming at the next record's offset.
                    int recordOffset = (int)BookmarkInvoker.ChangeCommand(ref deviceSite.parentLock);
                    byte[] array = new byte[recordOffset];
                    TreeNodeToken.ChangeCommand(fileStream, array, 0, recordOffset);
                    DiskService.ChangeCommand(tempStream, array, 0, recordOffset);
                    int nextIndex = StreamList.ChangeCommand(this.fileIndex, Id) + 1;
                    if (nextIndex < AspectSerializer.ChangeCommand(this.fileDatas))
                    {
                        int nextOffset = (int)BookmarkInvoker.ChangeCommand(ref AspectDictionary.ChangeCommand(this.fileDatas, nextIndex).parentLock);
                        // Every later record moves up by the removed record's length. For example,
                        // removing a record at 100 whose successor sits at 160 gives shift 60, so
                        // a record at 300 becomes 240.
                        int shift = nextOffset - recordOffset;
                        DeploymentTable.ChangeCommand(fileStream, nextOffset, SeekOrigin.Begin);
                        array = DriveDesigner.ReadAllBytes(fileStream);
                        DiskService.ChangeCommand(tempStream, array, 0, array.Length);
                        for (int i = nextIndex; i < AspectSerializer.ChangeCommand(this.fileDatas); i++)
                        {
                            DeviceSite following = AspectDictionary.ChangeCommand(this.fileDatas, i);
                            long? offset = following.parentLock;
                            long? newOffset;
                            // Records without an offset keep no offset.
                            if (VectorStream.ChangeCommand(ref offset))
                            {
                                newOffset = PluginEventArgs.ChangeCommand(ref offset) - shift;
                            }
                            else
                            {
                                newOffset = null;
                            }
                            following.parentLock = newOffset;
                        }
                    }
                }
                finally
                {
                    if (tempStream != null)
                    {
                        DriveLayout.ChangeCommand(tempStream);
                    }
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    DriveLayout.ChangeCommand(fileStream);
                }
            }
            // The temp file replaces the index only after both streams are closed.
            TreeNodeTable.ChangeCommand(text, path, true);
            ComponentEditor.ChangeCommand(this.fileDatas, index);
            bool res = FileOptions.ChangeCommand(this.fileIndex, Id);
            List<string> list = MemoryConverter.ChangeCommand(PaneCollection.ChangeCommand(this.fileIndex));
            int keyIndex = 0;
            // Positions after the removed entry drop by one so fileIndex stays aligned with
            // fileDatas.
            while (keyIndex < DialogHelper.ChangeCommand(this.fileIndex))
            {
                if (StreamList.ChangeCommand(this.fileIndex, RegistryTable.ChangeCommand(list, keyIndex)) > index)
                {
                    string item = RegistryTable.ChangeCommand(list, keyIndex);
                    ConditionService.ChangeCommand(this.fileIndex, item, StreamList.ChangeCommand(this.fileIndex, item) - 1);
                }
                keyIndex++;
            }
            bool res2 = DatabaseType.ChangeCommand(this.parser.get_ChangeCommand(), Id);
            errMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Same index rewrite as QuoteMenuItem, but it also deletes the content file if present. It
        /// returns true only when that file existed.
        /// </summary>
        private bool RemoveEntry(string Id, out string errMessage)
        {
            if (!ComponentList.ChangeCommand(this.fileIndex, Id))
            {
                errMessage = ActionTree.ChangeCommand(21654);
                return false;
            }
            int index = StreamList.ChangeCommand(this.fileIndex, Id);
            DeviceSite deviceSite = AspectDictionary.ChangeCommand(this.fileDatas, index);
            string path = SelectionQueue.ChangeCommand(this.parser.rootCaption, ActionTree.ChangeCommand(15512));
            string text = GroupType.ChangeCommand();
            System.IO.FileStream fileStream = DockingPaneStream.ChangeCommand(path);
            try
            {
                System.IO.FileStream tempStream = ActivityStream.ChangeCommand(text);
                try
                {
                    int recordOffset = (int)BookmarkInvoker.ChangeCommand(ref deviceSite.parentLock);
                    byte[] array = new byte[recordOffset];
                    TreeNodeToken.ChangeCommand(fileStream, array, 0, recordOffset);
                    DiskService.ChangeCommand(tempStream, array, 0, recordOffset);
                    int nextIndex = StreamList.ChangeCommand(this.fileIndex, Id) + 1;
                    if (nextIndex < AspectSerializer.ChangeCommand(this.fileDatas))
                    {
                        int nextOffset = (int)BookmarkInvoker.ChangeCommand(ref AspectDictionary.ChangeCommand(this.fileDatas, nextIndex).parentLock);
                        int shift = nextOffset - recordOffset;
                        DeploymentTable.ChangeCommand(fileStream, nextOffset, SeekOrigin.Begin);
                        array = DriveDesigner.ReadAllBytes(fileStream);
                        DiskService.ChangeCommand(tempStream, array, 0, array.Length);
                        for (int i = nextIndex; i < AspectSerializer.ChangeCommand(this.fileDatas); i++)
                        {
                            DeviceSite following = AspectDictionary.ChangeCommand(this.fileDatas, i);
                            long? offset = following.parentLock;
                            long? newOffset;
                            if (VectorStream.ChangeCommand(ref offset))
                            {
                                newOffset = PluginEventArgs.ChangeCommand(ref offset) - shift;
                            }
                            else
                            {
                                newOffset = null;
                            }
                            following.parentLock = newOffset;
                        }
                    }
                }
                finally
                {
                    if (tempStream != null)
                    {
                        DriveLayout.ChangeCommand(tempStream);
                    }
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    DriveLayout.ChangeCommand(fileStream);
                }
            }
            TreeNodeTable.ChangeCommand(text, path, true);
            // The content path is looked up before the record leaves the parser's table, because
            // it cannot be found afterwards.
            bool fileExists = ImageDesigner.ChangeCommand(ComponentService.ChangeCommand(this.parser.get_ChangeCommand(), Id).sw);
            if (fileExists)
            {
                PaneConverter.ChangeCommand(ComponentService.ChangeCommand(this.parser.get_ChangeCommand(), Id).sw);
            }
            ComponentEditor.ChangeCommand(this.fileDatas, index);
            bool res = FileOptions.ChangeCommand(this.fileIndex, Id);
            List<string> list = MemoryConverter.ChangeCommand(PaneCollection.ChangeCommand(this.fileIndex));
            int keyIndex = 0;
            while (keyIndex < DialogHelper.ChangeCommand(this.fileIndex))
            {
                if (StreamList.ChangeCommand(this.fileIndex, RegistryTable.ChangeCommand(list, keyIndex)) > index)
                {
                    string item = RegistryTable.ChangeCommand(list, keyIndex);
                    ConditionService.ChangeCommand(this.fileIndex, item, StreamList.ChangeCommand(this.fileIndex, item) - 1);
                }
                keyIndex++;
            }
            bool res2 = StreamManager.ChangeCommand(this.parser.get_ChangeCommand(), Id);
            if (fileExists)
            {
                errMessage = ActionTree.ChangeCommand(21699);
                return true;
            }
            errMessage = ActionTree.ChangeCommand(21714);
            return false;
        }

        /// <summary>
        /// Raises Changed only after a successful removal.
        /// </summary>
        public bool AddAspect(string Id, out string errMessage)
        {
            if (!this.RemoveEntry(Id, out errMessage))
            {
                return false;
            }
            FunctionSite.ChangeCommand(this.Changed);
            return true;
        }

        /// <summary>
        /// Adds a file record under the nearest matching parent, copying its protection data when
        /// it isn't given explicitly.
        /// </summary>
        private bool AddFile(string fileOrPath, string backupPath, CommandDictionary protectionClass, out string errMsg)
        {
            uint num = DeviceList.AddAspect(ConditionCollection.ChangeCommand());
            byte[] array = ActivityCollection.ChangeCommand(fileOrPath);
            if (!this.FindParent(backupPath, protectionClass))
            {
                errMsg = ActionTree.ChangeCommand(21803);
                return false;
            }
            DeviceSite deviceSite = new DeviceSite
            {
                uk = protectionClass.parentLock,
                outputList = MenuOptions.ChangeCommand(backupPath, ActionTree.ChangeCommand(20890), AddinDictionary.ChangeCommand(fileOrPath)),
                uq = this.maxFileOffset += 1L,
                ul = SolutionContext.ChangeCommand(StubManager.ss, array),
                ur = num,
                ut = num,
                us = num,
                uu = (long)array.Length,
                uo = protectionClass.sn,
                up = protectionClass.outputList,
                colorAvailable = 0,
                uw = NodeDictionary.ChangeCommand(),
                windowLength = null,
                uv = 0,
                um = null,
                un = 32768
            };
            MenuItemAttribute menuItemAttribute = MenuItemAttribute.ChangeCommand(this.parser.rootCaption, deviceSite);
            // Refuses to overwrite a content file that already exists at the computed path.
            if (ImageDesigner.ChangeCommand(menuItemAttribute.sw))
            {
                errMsg = ActionTree.ChangeCommand(21848);
                return false;
            }
            // Content is copied before the record is appended, so a failed copy leaves the index
            // untouched.
            ToolbarSet.ChangeCommand(fileOrPath, menuItemAttribute.sw);
            this.AppendRecord(deviceSite, menuItemAttribute);
            errMsg = ActionTree.ChangeCommand(21699);
            return true;
        }

        /// <summary>
        /// Adds a folder record. It has no content or hash, and its size is 0.
        /// </summary>
        public bool UnregisterWindow(string directoryName, string parentPath, CommandDictionary protectionClass, out string errMsg)
        {
            uint num = DeviceList.AddAspect(ConditionCollection.ChangeCommand());
            if (!this.FindParent(parentPath, protectionClass))
            {
                errMsg = ActionTree.ChangeCommand(21803);
                return false;
            }
            DeviceSite deviceSite = new DeviceSite
            {
                uk = protectionClass.parentLock,
                outputList = MenuOptions.ChangeCommand(parentPath, ActionTree.ChangeCommand(20890), directoryName),
                uq = this.maxFileOffset += 1L,
                ul = null,
                ur = num,
                ut = num,
                us = num,
                uu = 0L,
                uo = protectionClass.sn,
                up = protectionClass.outputList,
                colorAvailable = 0,
                uw = NodeDictionary.ChangeCommand(),
                windowLength = null,
                uv = 0,
                um = null,
                un = 16384
            };
            PcitureScope p = PcitureScope.ChangeCommand(deviceSite);
            this.AppendRecord(deviceSite, p);
            errMsg = ActionTree.ChangeCommand(21699);
            return true;
        }

        /// <summary>
        /// Picks an entry whose directory matches the path, or a type-4 entry whose own path
        /// matches it. Otherwise it takes the shallowest entry that SymbolSet matches. Fills unset
        /// fields of protectionClass from that entry.
        /// </summary>
        private bool FindParent(string fileOrPath, CommandDictionary protectionClass)
        {
            DeviceSite deviceSite = null;
            List<DeviceSite>.Enumerator enumerator = ConfigConverter.ChangeCommand(this.fileDatas);
            try
            {
                while (DockingPaneQueue.ChangeCommand(ref enumerator))
                {
                    DeviceSite current = ControlService.ChangeCommand(ref enumerator);
                    string directory;
                    string name;
                    string extension;
                    DriveDesigner.ChangeCommand(current.outputList, out directory, out name, out extension);
                    string text = directory;
                    if (VectorAttribute.ChangeCommand(text, fileOrPath) || (current.get_ChangeCommand() == 4 && VectorAttribute.ChangeCommand(fileOrPath, current.outputList)))
                    {
                        protectionClass.ChangeCommand(current);
                        return true;
                    }
                    if (SymbolSet.ChangeCommand(text, fileOrPath))
                    {
                        if (deviceSite != null)
                        {
                            deviceSite = this.PickShallower(deviceSite, current);
                        }
                        else
                        {
                            deviceSite = current;
                        }
                    }
                }
            }
            finally
            {
                enumerator.Dispose();
            }
            if (deviceSite != null)
            {
                protectionClass.ChangeCommand(deviceSite);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Ties keep the first entry, so earlier records win.
        /// </summary>
        private DeviceSite PickShallower(DeviceSite first, DeviceSite second)
        {
            if (this.GetDepth(first) <= this.GetDepth(second))
            {
                return first;
            }
            return second;
        }

        /// <summary>
        /// Depth is the number of '/' separators: "a/b/c" gives 2.
        /// </summary>
        private int GetDepth(DeviceSite fileData)
        {
            return SymbolConverter.ChangeCommand(fileData.outputList, new char[]
            {
                '/'
            }).Length - 1;
        }

        /// <summary>
        /// Rewrites the index with fileData placed after the current last record. Its offset is the
        /// temp stream position at that point. Requires at least one existing record.
        /// </summary>
        private void AppendRecord(DeviceSite fileData, MenuItemAttribute sfif)
        {
            DeviceSite deviceSite = AspectDictionary.ChangeCommand(this.fileDatas, AspectSerializer.ChangeCommand(this.fileDatas) - 1);
            string path = SelectionQueue.ChangeCommand(this.parser.rootCaption, ActionTree.ChangeCommand(15512));
            string text = GroupType.ChangeCommand();
            System.IO.FileStream fileStream = DockingPaneStream.ChangeCommand(path);
            try
            {
                System.IO.FileStream tempStream = ActivityStream.ChangeCommand(text);
                try
                {
                    // Copies everything before the last record, then rewrites that record followed
                    // by the new one.
                    int length = (int)BookmarkInvoker.ChangeCommand(ref deviceSite.parentLock);
                    byte[] array = new byte[length];
                    TreeNodeToken.ChangeCommand(fileStream, array, 0, length);
                    DiskService.ChangeCommand(tempStream, array, 0, length);
                    DeviceList.ChangeCommand(tempStream, deviceSite);
                    fileData.parentLock = XmlFileService.ChangeCommand(tempStream);
                    DeviceList.ChangeCommand(tempStream, fileData);
                }
                finally
                {
                    if (tempStream != null)
                    {
                        DriveLayout.ChangeCommand(tempStream);
                    }
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    DriveLayout.ChangeCommand(fileStream);
                }
            }
            TreeNodeTable.ChangeCommand(text, path, true);
            AssistantLoader.ChangeCommand(this.parser.get_ChangeCommand(), AddinDictionary.ChangeCommand(sfif.sw), sfif);
            ProcessQueue.ChangeCommand(this.fileDatas, fileData);
            // The new entry's position is the final list index, so it matches fileDatas.
            AddinStack.ChangeCommand(this.fileIndex, AddinDictionary.ChangeCommand(sfif.sw), AspectSerializer.ChangeCommand(this.fileDatas) - 1);
        }

        /// <summary>
        /// Folder counterpart of AppendRecord; it registers the entry under its computed key.
        /// </summary>
        private void AppendRecord(DeviceSite fileData, PcitureScope fileDeleteEntent)
        {
            DeviceSite deviceSite = AspectDictionary.ChangeCommand(this.fileDatas, AspectSerializer.ChangeCommand(this.fileDatas) - 1);
            string path = SelectionQueue.ChangeCommand(this.parser.rootCaption, ActionTree.ChangeCommand(15512));
            string text = GroupType.ChangeCommand();
            System.IO.FileStream fileStream = DockingPaneStream.ChangeCommand(path);
            try
            {
                System.IO.FileStream tempStream = ActivityStream.ChangeCommand(text);
                try
                {
                    int length = (int)BookmarkInvoker.ChangeCommand(ref deviceSite.parentLock);
                    byte[] array = new byte[length];
                    TreeNodeToken.ChangeCommand(fileStream, array, 0, length);
                    DiskService.ChangeCommand(tempStream, array, 0, length);
                    DeviceList.ChangeCommand(tempStream, deviceSite);
                    fileData.parentLock = XmlFileService.ChangeCommand(tempStream);
                    DeviceList.ChangeCommand(tempStream, fileData);
                }
                finally
                {
                    if (tempStream != null)
                    {
                        DriveLayout.ChangeCommand(tempStream);
                    }
                }
            }
            finally
            {
                if (fileStream != null)
                {
                    DriveLayout.ChangeCommand(fileStream);
                }
            }
            TreeNodeTable.ChangeCommand(text, path, true);
            AssemblyService.ChangeCommand(this.parser.get_AddAspect(), fileDeleteEntent.get_AddAspect(), fileDeleteEntent);
            ProcessQueue.ChangeCommand(this.fileDatas, fileData);
            AddinStack.ChangeCommand(this.fileIndex, fileDeleteEntent.get_AddAspect(), AspectSerializer.ChangeCommand(this.fileDatas) - 1);
        }

        /// <summary>
        /// Raises Changed only when the file was added.
        /// </summary>
        public bool EditTreeNode(string fileOrPath, string backupPath, CommandDictionary protectionClass, out string errMsg)
        {
            if (!this.AddFile(fileOrPath, backupPath, protectionClass, out errMsg))
            {
                return false;
            }
            FunctionSite.ChangeCommand(this.Changed);
            return true;
        }

        /// <summary>
        /// Replaces content by updating size and hash, removing the old entry and content file,
        /// then appending the record again with new data.
        /// </summary>
        public bool BatchBuildBuilder(string Id, string replacementPath, out string errMessage)
        {
            if (!ComponentList.ChangeCommand(this.fileIndex, Id))
            {
                errMessage = ActionTree.ChangeCommand(21654);
                return false;
            }
            int index = StreamList.ChangeCommand(this.fileIndex, Id);
            DeviceSite deviceSite = AspectDictionary.ChangeCommand(this.fileDatas, index);
            MenuItemAttribute sfif = ComponentService.ChangeCommand(this.parser.get_ChangeCommand(), Id);
            byte[] bytes = ActivityCollection.ChangeCommand(replacementPath);
            // Hash and size are set before RemoveEntry, which deletes the old content file.
            deviceSite.um = null;
            deviceSite.uv = 4;
            deviceSite.ul = SolutionContext.ChangeCommand(StubManager.ss, bytes);
            deviceSite.uu = (long)bytes.Length;
            // If removal fails, the record object is left with the changed fields.
            if (!this.RemoveEntry(Id, out errMessage))
            {
                return false;
            }
            MenuItemAttribute sfif2 = MenuItemAttribute.ChangeCommand(this.parser.rootCaption, deviceSite);
            this.AppendRecord(deviceSite, sfif2);
            // Copies the new content to the path that held the old file.
            TreeNodeTable.ChangeCommand(replacementPath, sfif.sw, true);
            FunctionSite.ChangeCommand(this.Changed);
            return true;
        }

        private static void OnChanged()
        {
        }
    }
}
