/*
 * Builds a navigable tree of backup items from a BitmapInvoker source, grouping directory and file
 * entries under nodes made from each domain's path segments. ChangeCommand clears every map and
 * creates domain chains while it collects directories. It then attaches directories, and after
 * them files, whose parent key is already known, and places any leftovers with synthesized
 * intermediate folders. The parent/child entries it records go to the view as one outline, and
 * sourceByItem ties each node to the entry the selection and action handlers act on. The
 * ActionAttribute must be attached before the MemoryHelper, and the helper before any action
 * handler runs.
 */
using System;
using System.Collections.Generic;
using ipbe.presenter;
using a;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;

namespace calriVio.IPB
{
    public sealed class GroupTree : NetworkTree
    {
        /// <summary>
        /// Maps each tree node to the directory or file it stands for. Domain-segment nodes start
        /// mapped to null, and only final domain nodes get a placeholder directory at the end of a
        /// rebuild.
        /// </summary>
        private Dictionary<BackupItemVM, FSBase> sourceByItem = new Dictionary<BackupItemVM, FSBase>();

        /// <summary>
        /// Keys come from ReduceXmlFile as domain, separator and path. TryAttach looks up an
        /// entry's parent key here, so an entry can attach only once its parent has been
        /// registered.
        /// </summary>
        private Dictionary<string, BackupItemVM> itemByKey = new Dictionary<string, BackupItemVM>();

        /// <summary>
        /// Maps a domain path to the node for its last segment, which is the parent of that
        /// domain's top-level entries.
        /// </summary>
        private Dictionary<string, BackupItemVM> outputList = new Dictionary<string, BackupItemVM>();

        /// <summary>
        /// Keyed by segment text alone, so the same segment string in two domain paths resolves to
        /// one shared node.
        /// </summary>
        private Dictionary<string, BackupItemVM> windowLength = new Dictionary<string, BackupItemVM>();

        /// <summary>
        /// Holds parent/child pairs in insertion order; they are handed to the view's outline at
        /// the end of a rebuild.
        /// </summary>
        private List<RegistryManager> entries = new List<RegistryManager>();

        /// <summary>
        /// buildLock serializes rebuilds, while versionLock guards only the counter, so a caller
        /// can take a version number without waiting for a running rebuild.
        /// </summary>
        private object buildLock = new object();

        private object versionLock = new object();

        /// <summary>
        /// Supplies get_EditTreeNode() to the action handlers; set by SplitCommand(MemoryHelper).
        /// </summary>
        private MemoryHelper parentLock;

        private ActionAttribute view;

        private BackupItemVM selectedItem;

        private BitmapInvoker invoker;

        /// <summary>
        /// Incremented by each ChangeCommand call. A rebuild that finds a newer value once it holds
        /// buildLock returns without touching the tree.
        /// </summary>
        private uint buildVersion;

        /// <summary>
        /// Cached once, so every instance subscribes the same delegate instances for the two static
        /// handlers.
        /// </summary>
        private static OptionsTree pageHandler;

        private static OptionsTree pathHandler;

        public void SplitCommand(MemoryHelper helper)
        {
            // view must already be set by SplitCommand(ActionAttribute); otherwise this throws a
            // NullReferenceException.
            view.ShowDevice(visible: false, enabled: false, selected: false);
            parentLock = helper;
        }

        public void SplitCommand(ActionAttribute attribute)
        {
            // Each event is bound to whichever overload matches its delegate type.
            view = attribute;
            attribute.AddAspect += SplitCommand;
            attribute.EditTreeNode += SplitCommand;
            attribute.UnregisterWindow += BatchBuildImage;
            attribute.QuoteMenuItem += ShowBuilder;
            attribute.BatchBuildBuilder += FormatControl;
            ActionAttribute obj = attribute;
            if (pageHandler == null)
            {
                pageHandler = HidePage;
            }
            obj.ChangeCommand += pageHandler;
            attribute.TestDatabase += pathHandler ?? (pathHandler = HidePath);
        }

        private void SplitCommand()
        {
            // Refreshes every node's selected flag from its source. It then passes an AspectQueue
            // carrying the current invoker, the FileVM tag and all flags false to
            // BuilderTree.ChangeCommand.
            foreach (KeyValuePair<BackupItemVM, FSBase> item in sourceByItem)
            {
                if (item.Key != null)
                {
                    item.Key.selected = TreeNodeEditor.ChangeCommand(item.Value);
                }
            }
            AspectQueue param = new AspectQueue();
            param.aap = new ResourceEditor[0];
            param.aaq = new FileEditor[1] { ConditionTree.ChangeCommand(DockingPaneDictionary.zw, 0) };
            param.aar = invoker;
            param.aao = DriveDesigner.ChangeCommand(typeof(FileVM));
            param.colorAvailable = false;
            param.keywordsDisposed = false;
            param.parentLock = false;
            param.outputList = false;
            param.windowLength = false;
            BuilderTree.ChangeCommand(param, ActionTree.ChangeCommand(5261));
        }

        private void SplitCommand(BackupItemVM item)
        {
            // The selection is stored before the controls are updated, so the action handlers read
            // the new node.
            selectedItem = item;
            if (item == null)
            {
                view.ShowDevice(visible: false, enabled: false, selected: false);
            }
            else
            {
                // Files are shown and selected, and every node except non-final domain segments is
                // enabled. For example, a folder ends up hidden, enabled and unselected.
                view.ShowDevice(item.type == ServerCollection.windowLength, item.type != ServerCollection.parentLock, item.type == ServerCollection.windowLength);
            }
        }

        private void SplitCommand(RegistryManager entry, FSBase source)
        {
            if (entry == null)
            {
                // A null entry is refused before anything is recorded. The source may be null, and
                // a repeated node overwrites its earlier mapping.
                throw new ArgumentNullException();
            }
            entries.Add(entry);
            sourceByItem[entry.outputList] = source;
        }

        public void ChangeCommand(BitmapInvoker source)
        {
            uint version;
            lock (versionLock)
            {
                // Example: calls A and B take versions 1 and 2. If A reaches buildLock after B has
                // incremented, A sees 2 ≠ 1 and returns, leaving the rebuild to B.
                version = ++buildVersion;
            }
            lock (buildLock)
            {
                if (version != buildVersion)
                {
                    return;
                }
                view.Enable(enabled: true);
                invoker = source;
                view.AllocatePage();
                // Resets the selection and controls before the maps are emptied, since the old
                // selected node would have no source afterwards.
                SplitCommand((BackupItemVM)null);
                itemByKey.Clear();
                entries.Clear();
                outputList.Clear();
                sourceByItem.Clear();
                windowLength.Clear();
                // Directories are collected first because that pass creates the domain nodes that
                // TryAttach needs for root-level entries.
                List<DirectoryVM> list = SplitCommand(source);
                SplitCommand(list);
                AddFiles(source);
                // Each final domain node with no root directory entry gets a placeholder
                // DirectoryVM with its domain and an empty path, so it has a source for the
                // handlers.
                foreach (KeyValuePair<string, BackupItemVM> output in outputList)
                {
                    if (!sourceByItem.ContainsKey(output.Value) || sourceByItem[output.Value] == null)
                    {
                        sourceByItem[output.Value] = new DirectoryVM(new PcitureScope
                        {
                            outputList = output.Key,
                            so = string.Empty
                        });
                        ActivityQueue.ChangeCommand(output.Value, true);
                    }
                }
                // The outline is built only after all entries exist, so the view receives the
                // whole tree in one call.
                view.ChangeOutline(ViewLayout.ChangeCommand(entries));
                view.Enable(enabled: false);
            }
        }

        private List<DirectoryVM> SplitCommand(BitmapInvoker source)
        {
            List<DirectoryVM> list = new List<DirectoryVM>();
            // Each unseen domain gets its segment chain before any of its directories is attached.
            foreach (DirectoryVM item in source.AddAspect(DriveDesigner.ChangeCommand(typeof(DirectoryVM))))
            {
                if (!outputList.ContainsKey(item.domain))
                {
                    SplitCommand(item.domain);
                }
                list.Add(item);
            }
            return list;
        }

        private void SplitCommand(List<DirectoryVM> directories)
        {
            int num = 0;
            // Repeats passes until the list is empty or a pass attaches nothing; num starts at 0,
            // so a non-empty list always gets one pass. Example: with [child, parent] and the
            // parent's parent known, the first pass attaches only the parent (2 to 1) and the
            // second attaches the child (1 to 0).
            while (directories.Count > 0 && directories.Count != num)
            {
                num = directories.Count;
                for (int i = 0; i < directories.Count; i++)
                {
                    if (TryAttach(directories[i]))
                    {
                        // i-- keeps the index on the element that shifted into the removed slot.
                        directories.RemoveAt(i--);
                    }
                }
            }
            // Entries whose parent never appeared are placed under synthesized folders.
            foreach (DirectoryVM item in directories)
            {
                SplitCommand((FSBase)item);
            }
        }

        private void AddFiles(BitmapInvoker source)
        {
            List<FileVM> list = new List<FileVM>();
            foreach (FileVM item in source.AddAspect(DriveDesigner.ChangeCommand(typeof(FileVM))))
            {
                list.Add(item);
            }
            // Files get a single pass, made after all directories are in place.
            for (int i = 0; i < list.Count; i++)
            {
                if (TryAttach(list[i]))
                {
                    list.RemoveAt(i--);
                }
            }
            foreach (FileVM item2 in list)
            {
                SplitCommand((FSBase)item2);
            }
        }

        private void SplitCommand(FSBase source)
        {
            if (!outputList.ContainsKey(source.domain))
            {
                SplitCommand(source.domain);
            }
            // tParent walks down from the domain node to the deepest folder of the path.
            BackupItemVM tParent = outputList[source.domain];
            string[] array = source.itemPath.Split('/');
            // Only segments 1 through Length-2 become folder nodes; the first segment only
            // contributes to the prefix text, and the last is the item itself. Example: "a/b/c/d"
            // gives folder "b", then "c" under it, and "d" under "c".
            for (int i = 1; i < array.Length - 1; i++)
            {
                string text = string.Empty;
                // The prefix is rebuilt from segment 0 to i, each segment followed by the
                // separator string, so entries that share a prefix compute the same key at every
                // depth.
                for (int j = 0; j <= i; j++)
                {
                    text = string.Concat(text, array[j], ActionTree.ChangeCommand(20890));
                }
                ReduceXmlFile(source.domain, text, out var folderKey, out var _);
                // An existing folder key is reused, so siblings share one synthesized folder. A
                // new folder gets a placeholder DirectoryVM for its prefix path.
                if (!itemByKey.ContainsKey(folderKey))
                {
                    RegistryManager folderEntry = new RegistryManager();
                    folderEntry.parentLock = tParent;
                    BackupItemVM folderItem = new BackupItemVM();
                    ActivityQueue.ChangeCommand(folderItem, true);
                    folderItem.DisplayName = array[i];
                    folderItem.type = ServerCollection.colorAvailable;
                    itemByKey[folderKey] = folderItem;
                    folderEntry.outputList = folderItem;
                    SplitCommand(folderEntry, new DirectoryVM(new PcitureScope
                    {
                        outputList = source.domain,
                        so = SymbolStream.ChangeCommand(text, new char[1] { '/' })
                    }));
                }
                tParent = itemByKey[folderKey];
            }
            // The item's own key replaces any node registered under it earlier.
            ReduceXmlFile(source.domain, source.itemPath, out var itemKey, out var _);
            RegistryManager itemEntry = new RegistryManager();
            itemEntry.parentLock = tParent;
            BackupItemVM backupItemVM2 = new BackupItemVM();
            backupItemVM2.DisplayName = source.name;
            backupItemVM2.type = ((source is FileVM) ? ServerCollection.windowLength : ServerCollection.colorAvailable);
            itemByKey[itemKey] = backupItemVM2;
            itemEntry.outputList = backupItemVM2;
            SplitCommand(itemEntry, source);
        }

        private void ReduceXmlFile(string basePath, string name, out string key, out string parentKey)
        {
            // Both keys use the same separator. parentKey passes the directory part of name
            // through the same SymbolStream call used for synthesized folder paths, so a child's
            // parentKey is meant to equal its parent's key.
            key = string.Concat(basePath, ActionTree.ChangeCommand(22331), name);
            DriveDesigner.ChangeCommand(name, out var directory, out var _, out var _);
            parentKey = string.Concat(basePath, ActionTree.ChangeCommand(22331), SymbolStream.ChangeCommand(directory, new char[1] { '/' }));
        }

        public bool AddAspect(DVMTagAttribute tag)
        {
            // Returns true only for the FileVM and DirectoryVM tags.
            if (!Equals(tag, DriveDesigner.ChangeCommand(typeof(FileVM))))
            {
                return Equals(tag, DriveDesigner.ChangeCommand(typeof(DirectoryVM)));
            }
            return true;
        }

        private bool TryAttach(FSBase source)
        {
            ReduceXmlFile(source.domain, source.itemPath, out var key, out var parentKey);
            BackupItemVM backupItemVM = null;
            // An empty path marks a domain's root directory. It becomes the source of the domain
            // node, which must already be in outputList.
            if (source.itemPath == string.Empty)
            {
                backupItemVM = outputList[source.domain];
                sourceByItem[backupItemVM] = source;
            }
            else if (itemByKey.ContainsKey(parentKey))
            {
                // A node is created only when its parent key is registered; otherwise the method
                // returns false, leaving the entry for a later pass or the fallback placement.
                backupItemVM = new BackupItemVM();
                backupItemVM.DisplayName = source.name;
                backupItemVM.type = ((source is FileVM) ? ServerCollection.windowLength : ServerCollection.colorAvailable);
                SplitCommand(new RegistryManager
                {
                    parentLock = itemByKey[parentKey],
                    outputList = backupItemVM
                }, source);
            }
            if (backupItemVM != null)
            {
                // Registering the key lets later entries attach beneath this one.
                itemByKey[key] = backupItemVM;
                return true;
            }
            return false;
        }

        private void SplitCommand(string path)
        {
            // Segments are linked from the root: the first gets a null parent, and each later one
            // gets the previous segment's node.
            string[] array = TextFileInvoker.cuz(path);
            BackupItemVM backupItemVM = null;
            for (int i = 0; i < array.Length; i++)
            {
                BackupItemVM tBackupItemVM;
                if (windowLength.ContainsKey(array[i]))
                {
                    tBackupItemVM = windowLength[array[i]];
                }
                else
                {
                    tBackupItemVM = null;
                }
                BackupItemVM backupItemVM2 = tBackupItemVM;
                // A node is created only for unseen segment text. Its type is set at creation, so
                // a reused node keeps the type of its first use.
                if (backupItemVM2 == null)
                {
                    BackupItemVM backupItemVM3 = new BackupItemVM();
                    backupItemVM3.type = ((i == array.Length - 1) ? ServerCollection.outputList : ServerCollection.parentLock);
                    backupItemVM3.DisplayName = array[i];
                    windowLength[array[i]] = backupItemVM3;
                    backupItemVM2 = backupItemVM3;
                    SplitCommand(new RegistryManager
                    {
                        parentLock = backupItemVM,
                        outputList = backupItemVM2
                    }, null);
                }
                backupItemVM = backupItemVM2;
            }
            // The last segment's node stands for the whole domain path.
            outputList[path] = backupItemVM;
        }

        private void FormatControl()
        {
            // Continues only when the folder dialog is confirmed.
            if (RegistryEditor.ChangeCommand(NetworkDictionary.mainForm).ShowDevice(out var dstfolder, ActionTree.ChangeCommand(27389), ActionTree.ChangeCommand(27416)))
            {
                // Expects the selected node to map to a FileVM in sourceByItem. The bool result
                // chooses between the success message and a failure message that carries result.
                if (parentLock.get_EditTreeNode().BatchBuildBuilder((sourceByItem[selectedItem] as FileVM).file.ChangeCommand(), dstfolder, out var result))
                {
                    NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(27457), ActionTree.ChangeCommand(27472), DatabaseEditor.colorAvailable);
                }
                else
                {
                    NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(27525), result, DatabaseEditor.optionsID);
                }
                // Runs after either outcome.
                ClientSite.cal.UnregisterWindow();
            }
        }

        private void ShowBuilder()
        {
            if (RegistryEditor.ChangeCommand(NetworkDictionary.mainForm).ShowDevice(out var dirPath, ActionTree.ChangeCommand(27389), ActionTree.ChangeCommand(27566)))
            {
                // Works for any node type: the name comes from GetExportName, and the domain goes
                // into a CommandDictionary with both numbers set to -1.
                if (parentLock.get_EditTreeNode().EditTreeNode(dirPath, GetExportName(sourceByItem[selectedItem]), new CommandDictionary(sourceByItem[selectedItem].domain, -1, -1), out var result))
                {
                    NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(27457), ActionTree.ChangeCommand(27607), DatabaseEditor.colorAvailable);
                }
                else
                {
                    NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(27654), result, DatabaseEditor.optionsID);
                }
                ClientSite.cal.UnregisterWindow();
            }
        }

        private string GetExportName(FSBase source)
        {
            // A directory uses its full path. A file uses the first output of the same
            // DriveDesigner split that ReduceXmlFile treats as the directory part.
            if (source is DirectoryVM)
            {
                return source.itemPath;
            }
            DriveDesigner.ChangeCommand(source.itemPath, out var output, out var _, out var _);
            return output;
        }

        private void BatchBuildImage()
        {
            FileVM fileModel = sourceByItem[selectedItem] as FileVM;
            // Asks with two buttons, and the operation runs only when the first one (index 0) is
            // chosen. The message embeds the file's outputList and so values.
            if (NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(1594), string.Concat(ActionTree.ChangeCommand(27689), ((StubManager)fileModel.file).outputList, ActionTree.ChangeCommand(27754), fileModel.file.so, ActionTree.ChangeCommand(27759)), new string[2]
            {
                ActionTree.ChangeCommand(27830),
                ActionTree.ChangeCommand(27837)
            }, new System.Drawing.Color[2]
            {
                MenuItemProvider.ChangeCommand(),
                MenuItemQueue.ChangeCommand()
            }, DatabaseEditor.keywordsDisposed) == 0)
            {
                if (parentLock.get_EditTreeNode().AddAspect(fileModel.file.ChangeCommand(), out var result))
                {
                    NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(27457), ActionTree.ChangeCommand(27842), DatabaseEditor.colorAvailable);
                }
                else
                {
                    NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(27525), result, DatabaseEditor.optionsID);
                }
                ClientSite.cal.UnregisterWindow();
            }
        }

        public string name => ActionTree.ChangeCommand(27893);

        /// <summary>
        /// HidePage and HidePath differ only in their second string. Being static, they touch no
        /// instance state.
        /// </summary>
        private static void HidePage()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(27952), ActionTree.ChangeCommand(27963), string.Empty, -1);
        }

        private static void HidePath()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(27952), ActionTree.ChangeCommand(27984), string.Empty, -1);
        }
    }
}
