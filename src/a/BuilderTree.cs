/*
 * Plans and runs exports of a source's tagged items. cvy turns the source's tags into export
 * queues, attaches the resource and file exporters that accept each tag, and ranks those exporters
 * by their DomainProvider entries; ProcessSet turns the queues into titled entries with item
 * counts. The export method takes one queue through a fixed order: it checks each tag, runs the
 * optional resource export, confirms app details taken from a tag every counted item shares,
 * settles the file exporters and the folder, then queues a job that exports file by file with
 * progress and a closing summary. Both export calls go through one runner that turns known
 * failures into messages and returns false. The two nested enumerators do no work until the first
 * MoveNext, and they must be reached through GetEnumerator, as foreach does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using b;
using BackupExtractor;
using ipbe;
using ipbe.data;
using ipbe.presenter;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    internal static partial class BuilderTree
    {
        /// <summary>
        /// Culture handed to the naming helper when a queue asks for a separate subfolder per file;
        /// it is built once, when the class is first used.
        /// </summary>
        private static CultureInfo culture = ActionManager.ChangeCommand(ActionTree.ChangeCommand(41847), false);

        /// <summary>
        /// Returns a lazy sequence of export entries for the source and options, and no work runs
        /// until enumeration. State -2 marks an instance that no GetEnumerator has claimed yet, so
        /// calling MoveNext on it directly returns false; foreach goes through GetEnumerator, which
        /// first moves the state to 0.
        /// </summary>
        [DebuggerHidden]
        public static IEnumerable<ConnectionConverter> ChangeCommand(BitmapInvoker source, MenuTree options)
        {
            BuilderTree.ProcessSet @thisCondition = new BuilderTree.ProcessSet();
            @thisCondition.parentLock = source;
            @thisCondition.aax = options;
            @thisCondition.windowLength = -2;
            return @thisCondition;
        }

        /// <summary>
        /// Same lazy pattern for the walk over item types used to choose the tag for app details.
        /// option limits the walk to selected items, and types lists item types to leave out; state
        /// -2 means GetEnumerator has not claimed the instance yet.
        /// </summary>
        [DebuggerHidden]
        private static IEnumerable<BuilderTree.ViewConverter> ChangeCommand(bool option, BitmapInvoker source, params Type[] types)
        {
            BuilderTree.VectorEventArgs @thisCondition = new BuilderTree.VectorEventArgs();
            @thisCondition.parentLock = source;
            @thisCondition.abp = option;
            @thisCondition.abt = types;
            @thisCondition.abz = -2;
            return @thisCondition;
        }

        /// <summary>
        /// Exports one queue built by cvy. Order matters: every tag is checked, then the resource
        /// export runs if there is one, then app details are confirmed, then the file exporters and
        /// folder are settled, and only then is the per-file work queued. Returning early at any
        /// step cancels everything after it. saveAs only reaches the log entry written after each
        /// file.
        /// </summary>
        public static void ChangeCommand(AspectQueue queue, string saveAs = null)
        {
            // Any tag of the queue's action site that EditTreeNode rejects stops the whole export
            // before anything is written.
            using (IEnumerator<ipbe.presenter.DVMTagAttribute> enumerator = XmlFileConverter.ChangeCommand(queue.aar.BatchBuildBuilder()))
            {
                while (ClientInvoker.ChangeCommand(enumerator))
                {
                    ipbe.presenter.DVMTagAttribute current = PaneDictionary.ChangeCommand(enumerator);
                    if (!queue.aar.EditTreeNode(current))
                    {
                        return;
                    }
                }
            }
            ResourceEditor[] array = queue.aap;
            ResourceEditor resource = null;
            // With several resource exporters the user picks one, and making no choice returns
            // null and cancels. With none, resource stays null and the export goes straight to the
            // files.
            if (array.Length > 1)
            {
                resource = BuilderTree.ChangeCommand(array, ActionTree.ChangeCommand(40648));
                if (resource == null)
                {
                    return;
                }
            }
            else if (array.Length == 1)
            {
                resource = array[0];
            }
            bool result = true;
            if (resource != null)
            {
                // The progress display is shown around the resource export and hidden right after,
                // whether the export succeeded or failed.
                DockingPaneDictionary.parentLock.AddAspect.GenerateProject(true, 0f, true);
                // isBackup is true here, so a StoreQueue failure message uses the backup wording;
                // the name shown comes from the queue's tag.
                bool flag = BuilderTree.ChangeCommand(new NetworkStream(() => resource.ChangeCommand(queue.aar)), ProjectService.ChangeCommand(queue.aao), null, true);
                DockingPaneDictionary.parentLock.AddAspect.GenerateProject(false, 1f, true);
                // A failed resource export stops the export, and so does a false result from
                // ReduceDevice, which is told whether any file exporters follow.
                result = flag && resource.ReduceDevice(queue.aaq.Length > 0);
            }
            if (!result)
            {
                return;
            }
            // Picks the tag whose details describe the app. option is the inverse of
            // keywordsDisposed, so only selected items count unless the queue exports everything,
            // and directory entries are left out of the choice.
            ipbe.presenter.DVMTagAttribute dataViewModel = BuilderTree.ChangeCommand(queue.aar, !queue.keywordsDisposed, new Type[]
            {
                typeof(ipbe.presenter.DirectoryVM)
            });
            // Defaults for when no common tag is found: the main form's image bytes and two fixed
            // texts for name and version.
            byte[] updateCaching = AspectDesigner.ChangeCommand(NetworkDictionary.mainForm).ChangeConnection;
            int generateEventSource;
            // Counts the same way as the entry built in ProcessSet: all items when
            // keywordsDisposed is set, otherwise only selected non-directory items.
            if (queue.keywordsDisposed)
            {
                generateEventSource = BuilderTree.ChangeCommand(queue.aar);
            }
            else
            {
                generateEventSource = BuilderTree.AddAspect(queue.aar);
            }
            int num = generateEventSource;
            string appName = ActionTree.ChangeCommand(40723);
            string appVersion = ActionTree.ChangeCommand(40734);
            // When a tag was found, the image, name and version come from it instead of the
            // defaults.
            if (ResourceLoader.ChangeCommand(dataViewModel, null))
            {
                updateCaching = EmulatorConverter.ChangeCommand(NetworkDictionary.Translations, dataViewModel);
                appName = ComponentStack.ChangeCommand(dataViewModel);
                appVersion = ActivityProvider.ChangeCommand(dataViewModel);
            }
            // The encryption flag is read from the queue's action site.
            bool encrypted = queue.aar.ChangeCommand;
            // A false result from this call with the gathered details cancels the export.
            if (!NetworkDictionary.Stream.ChangeCommand(ToolboxInvoker.ChangeCommand(appName, appVersion, encrypted, num, updateCaching), true))
            {
                return;
            }
            // The queue's file exporters, in the order ProcessSet sorted them.
            List<FileEditor> files = IconType.ChangeCommand(queue.aaq);
            // With more than one file exporter, each one is tested through its DomainProvider
            // entry. One failed test is enough to make the user pick a single exporter instead of
            // running all of them.
            if (ConnectionLayout.ChangeCommand(files) > 1)
            {
                bool flag2 = true;
                List<FileEditor>.Enumerator enumerator2 = MenuSet.ChangeCommand(files);
                try
                {
                    while (DriveEditor.ChangeCommand(ref enumerator2))
                    {
                        FileEditor current2 = Selection.ChangeCommand(ref enumerator2);
                        if (!MenuAttribute.ChangeCommand(BuilderTree.ChangeCommand((NetworkTree)current2)))
                        {
                            flag2 = false;
                        }
                    }
                }
                finally
                {
                    enumerator2.Dispose();
                }
                if (!flag2)
                {
                    // Making no choice cancels the export; otherwise only the chosen exporter
                    // runs.
                    FileEditor @object = BuilderTree.ChangeCommand((NetworkTree[])GroupHelper.AddAspect(files), ActionTree.ChangeCommand(40749)) as FileEditor;
                    if (@object == null)
                    {
                        return;
                    }
                    files = new List<FileEditor>
                    {
                        @object
                    };
                }
            }
            // With no file exporter left there is nothing to do, so no folder is asked for.
            if (ConnectionLayout.ChangeCommand(files) == 0)
            {
                return;
            }
            string folder;
            // The folder prompt gets the queue's colorAvailable flag; cancelling it ends the
            // export.
            if (!DriveDesigner.ChangeCommand(out folder, queue.colorAvailable))
            {
                return;
            }
            // The rest runs later as one queued job, and files are exported one after another, so
            // progress and messages follow file order.
            NetworkDictionary.mainForm.BatchBuildBuilder.AddAspect(new NetworkStream(() =>
            {
                // index is shared with the progress callback below: the loop writes it and the
                // callback reads it.
                int index = 0;
                DockingPaneDictionary.parentLock.AddAspect.CleanCondition(ConnectionSettings.parentLock);
                DockingPaneDictionary.parentLock.AddAspect.GenerateProject(true, 0f, true);
                // Maps one file's progress onto the whole run. With 4 files, file index 2 at 0.5
                // reports (0.5 + 2) / 4 = 0.625. The callback reads index when it fires, not when
                // it is created.
                Action<float> progress = (float value) => DockingPaneDictionary.parentLock.AddAspect.GenerateProject(true, (value + index) / ConnectionLayout.ChangeCommand(files), false);
                List<string> messages = TreeNodeStream.ChangeCommand();
                for (index = 0; index < ConnectionLayout.ChangeCommand(files); index++)
                {
                    FileEditor file = ConditionTree.ChangeCommand(files, index);
                    // Tells each file whether to export everything or only the selection.
                    file.CloseLine = queue.keywordsDisposed;
                    DockingPaneType pane = DockingPaneDictionary.parentLock.AddAspect;
                    string statusFormat = ActionTree.ChangeCommand(41858);
                    string fileName = file.UnregisterWindow;
                    string deviceSuffix;
                    if (file.ShowDevice == null)
                    {
                        deviceSuffix = string.Empty;
                    }
                    else
                    {
                        deviceSuffix = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(1965), file.ShowDevice);
                    }
                    // The status line names the file and, when it has one, its device.
                    pane.GenerateProject(StoreService.ChangeCommand(statusFormat, fileName, deviceSuffix));
                    // The callback is hooked only while this file runs and unhooked right after
                    // it, so one file's events do not move the bar during another file's turn.
                    file.SearchDockingPane += progress;
                    string target;
                    // With windowLength set, each file gets a subfolder named from its name using
                    // the class culture; otherwise all files share the chosen folder.
                    if (queue.windowLength)
                    {
                        target = SelectionQueue.ChangeCommand(folder, WindowAttributeLineSite.ChangeCommand(ProcessEventArgsLineSite.ChangeCommand(BuilderTree.culture), file.UnregisterWindow));
                    }
                    else
                    {
                        target = folder;
                    }
                    // The target folder and the queue's parentLock and outputList values are
                    // handed to the file before it runs.
                    LineSiteLineSite.ChangeCommand(file, target);
                    DeviceScopeLineSite.ChangeCommand(file, queue.parentLock);
                    WindowService.ChangeCommand(file, queue.outputList);
                    // isBackup is false here, so StoreQueue failures use the non-backup wording. A
                    // failure is reported by the runner and the loop goes on with the next file.
                    bool success = BuilderTree.ChangeCommand(new NetworkStream(() => file.ChangeCommand(queue.aar)), file.UnregisterWindow, file.ShowDevice, false);
                    file.SearchDockingPane -= progress;
                    string messageFormat = ActionTree.ChangeCommand(41893);
                    object[] args = new object[4];
                    string countText;
                    // A single count is shown when ChangeOutline equals Enable or Enable is -1;
                    // otherwise both numbers are joined. For example, 7 and 10 show both numbers,
                    // while 7 and -1 show just 7.
                    if (file.ChangeOutline == file.Enable || file.Enable == -1)
                    {
                        countText = file.ChangeOutline.ToString();
                    }
                    else
                    {
                        countText = DialogSite.ChangeCommand((object)file.ChangeOutline, ActionTree.ChangeCommand(41940), (object)file.Enable);
                    }
                    args[0] = countText;
                    args[1] = file.UnregisterWindow;
                    if (file.ShowDevice == null)
                    {
                        args[2] = string.Empty;
                    }
                    else
                    {
                        args[2] = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(1965), file.ShowDevice);
                    }
                    // A positive TestDatabase adds extra text with the file name and that number;
                    // zero or less leaves this slot empty.
                    if (file.TestDatabase > 0)
                    {
                        args[3] = TemplateDictionary.ChangeCommand(new object[]
                        {
                            ActionTree.ChangeCommand(28684),
                            file.UnregisterWindow,
                            ActionTree.ChangeCommand(41949),
                            file.TestDatabase,
                            ActionTree.ChangeCommand(41956)
                        });
                    }
                    else
                    {
                        args[3] = string.Empty;
                    }
                    // One summary line per file, whether or not it succeeded, is collected for the
                    // final message.
                    BuilderLoader.ChangeCommand(messages, PathConverter.ChangeCommand(messageFormat, args));
                    // Logs the outcome of each file, with saveAs as the context.
                    BuilderTree.ChangeCommand(success, file, saveAs);
                }
                // After every file has run, a single message lists all the summary lines.
                DockingPaneDictionary.parentLock.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(41973), SelectionSite.ChangeCommand(ActionTree.ChangeCommand(42016), ToolbarQueue.ChangeCommand(messages)));
                // The progress display is hidden and the pane state is changed back once the whole
                // run is done.
                DockingPaneDictionary.parentLock.AddAspect.GenerateProject(false, 1f, true);
                DockingPaneDictionary.parentLock.AddAspect.CleanCondition(ConnectionSettings.windowLength);
                CommandSet.ChangeCommand(folder);
            }));
        }

        /// <summary>
        /// Returns a tag held by every counted item, or null. dictionary starts as the tags of the
        /// first item's type and loses each tag that a later item's type lacks, while dictionary2
        /// keeps each item's own tag in first-seen order. The result is the first own tag still in
        /// dictionary. Example: own T1 with tags {T1, T2}, then own T2 with {T1, T2}, gives T1. If
        /// the second were own T3 with {T2, T3}, the common set {T2} holds neither T1 nor T3, so
        /// the result is null.
        /// </summary>
        private static ipbe.presenter.DVMTagAttribute ChangeCommand(BitmapInvoker source, bool option, params Type[] types)
        {
            Dictionary<ipbe.presenter.DVMTagAttribute, int> dictionary = ToolbarTree.ChangeCommand();
            Dictionary<ipbe.presenter.DVMTagAttribute, int> dictionary2 = ToolbarTree.ChangeCommand();
            using (IEnumerator<BuilderTree.ViewConverter> enumerator = PartitionLoader.ChangeCommand(BuilderTree.ChangeCommand(option, source, types)))
            {
                while (ClientInvoker.ChangeCommand(enumerator))
                {
                    BuilderTree.ViewConverter current = EmulatorOptions.ChangeCommand(enumerator);
                    ReferenceSettings.ChangeCommand(dictionary2, current.Item, 0);
                    // Seeding happens only while the set is empty, which is just the first item,
                    // because a set emptied by pruning ends the loop below.
                    if (SymbolTable.ChangeCommand(dictionary) == 0)
                    {
                        foreach (ipbe.presenter.DVMTagAttribute current2 in current.Items)
                        {
                            ReferenceSettings.ChangeCommand(dictionary, current2, 0);
                        }
                    }
                    // Removal runs over a copy of the keys, so the dictionary can shrink inside
                    // the loop.
                    List<ipbe.presenter.DVMTagAttribute> list = FileStack.ChangeCommand(TreeNodeQueue.ChangeCommand(dictionary));
                    List<ipbe.presenter.DVMTagAttribute>.Enumerator enumerator3 = ActionTable.ChangeCommand(list);
                    try
                    {
                        while (BookmarkConverter.ChangeCommand(ref enumerator3))
                        {
                            ipbe.presenter.DVMTagAttribute current3 = StoreSite.ChangeCommand(ref enumerator3);
                            if (!ControlType.ChangeCommand(current.Items, current3))
                            {
                                bool flag = PackageConverter.ChangeCommand(dictionary, current3);
                            }
                        }
                    }
                    finally
                    {
                        enumerator3.Dispose();
                    }
                    // No tag is common to all items so far; null records that and ends the search,
                    // so the method returns null.
                    if (SymbolTable.ChangeCommand(dictionary) == 0)
                    {
                        dictionary = null;
                        break;
                    }
                }
            }
            // Also reached with an empty set when no item was counted; dictionary2 is then empty
            // too and the result is null.
            if (dictionary != null)
            {
                Dictionary<ipbe.presenter.DVMTagAttribute, int>.KeyCollection.Enumerator enumerator4 = MenuItemFactory.ChangeCommand(TreeNodeQueue.ChangeCommand(dictionary2));
                try
                {
                    while (FormQueue.ChangeCommand(ref enumerator4))
                    {
                        ipbe.presenter.DVMTagAttribute current4 = XmlFileSet.ChangeCommand(ref enumerator4);
                        if (TextFileQueue.ChangeCommand(dictionary, current4))
                        {
                            return current4;
                        }
                    }
                }
                finally
                {
                    enumerator4.Dispose();
                }
            }
            return null;
        }

        /// <summary>
        /// Total item count of the source: the per-tag values from source.QuoteMenuItem, added up
        /// over all its tags.
        /// </summary>
        private static int ChangeCommand(BitmapInvoker source)
        {
            int num = 0;
            using (IEnumerator<ipbe.presenter.DVMTagAttribute> enumerator = XmlFileConverter.ChangeCommand(source.BatchBuildBuilder()))
            {
                while (ClientInvoker.ChangeCommand(enumerator))
                {
                    ipbe.presenter.DVMTagAttribute current = PaneDictionary.ChangeCommand(enumerator);
                    num += source.QuoteMenuItem(current);
                }
            }
            return num;
        }

        /// <summary>
        /// Counts selected items over all tags and leaves directory entries out even when they are
        /// selected. For example, 2 selected files and 1 selected directory count as 2.
        /// </summary>
        private static int AddAspect(BitmapInvoker source)
        {
            int num = 0;
            using (IEnumerator<ipbe.presenter.DVMTagAttribute> enumerator = XmlFileConverter.ChangeCommand(source.BatchBuildBuilder()))
            {
                while (ClientInvoker.ChangeCommand(enumerator))
                {
                    ipbe.presenter.DVMTagAttribute current = PaneDictionary.ChangeCommand(enumerator);
                    List<ipbe.presenter.DataViewModel> list = DirectoryQueue.ChangeCommand(source.AddAspect(current, ToolbarScope.outputList));
                    for (int i = 0; i < CommandTable.ChangeCommand(list); i++)
                    {
                        if (ViewSet.ChangeCommand(list, i) is ipbe.presenter.DirectoryVM)
                        {
                            continue;
                        }
                        if (ViewSet.ChangeCommand(list, i).selected)
                        {
                            num++;
                        }
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Typed wrapper over the choice below. The exporters are passed as NetworkTree and the
        /// pick is cast back, which gives null when no choice is made.
        /// </summary>
        private static ResourceEditor ChangeCommand(ResourceEditor[] items, string title)
        {
            ResourceEditor[] array = items;
            NetworkTree[] array2 = System.Array.ConvertAll<ResourceEditor, NetworkTree>(array, (ResourceEditor n) => n);
            return BuilderTree.ChangeCommand(array2, title) as ResourceEditor;
        }

        /// <summary>
        /// Shows the items by name, one color per item, in a choice dialog and returns the picked
        /// item. names and colors get one entry per item in item order, so the returned index maps
        /// straight back into items; a negative index means no choice and gives null.
        /// </summary>
        private static NetworkTree ChangeCommand(NetworkTree[] items, string title)
        {
            List<string> names = TreeNodeStream.ChangeCommand();
            List<Color> colors = XmlFileList.ChangeCommand();
            foreach (NetworkTree item in items)
            {
                BuilderLoader.ChangeCommand(names, OutlineEventArgs.ChangeCommand(item));
                NetworkManager.ChangeCommand(colors, MenuItemProvider.ChangeCommand());
            }
            int index = DockingPaneDictionary.parentLock.QuoteMenuItem.ChangeCommand(string.Empty, title, ToolbarQueue.ChangeCommand(names), ClientList.ChangeCommand(colors));
            NetworkTree selected;
            if (index >= 0)
            {
                selected = items[index];
            }
            else
            {
                selected = null;
            }
            return selected;
        }

        /// <summary>
        /// Writes one log entry per exported file. A failure and a QuoteMenuItem of -1 get the same
        /// status text, while 1 and any other value each get their own. The context text is built
        /// from context with a fixed format.
        /// </summary>
        private static void ChangeCommand(bool success, FileEditor file, string context)
        {
            string text;
            if (DeploymentCollection.ChangeCommand(file.UnregisterWindow, file.ShowDevice) == null)
            {
                text = string.Empty;
            }
            else
            {
                text = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(1965), file.ShowDevice);
            }
            string text2 = text;
            string text3;
            if (!success)
            {
                text3 = ActionTree.ChangeCommand(40854);
            }
            else if (file.QuoteMenuItem == 1)
            {
                text3 = ActionTree.ChangeCommand(40879);
            }
            else if (file.QuoteMenuItem == -1)
            {
                text3 = ActionTree.ChangeCommand(40854);
            }
            else
            {
                text3 = ActionTree.ChangeCommand(40900);
            }
            string text4 = text3;
            QueueStack log = ClientSite.cah;
            string contextText;
            if (DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(38380), context) == null)
            {
                contextText = string.Empty;
            }
            else
            {
                contextText = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(40941), context);
            }
            log.ChangeCommand(contextText, text2, text4, -1);
        }

        /// <summary>
        /// Runs an export action and returns true only if it finishes without throwing. Each known
        /// failure type shows one error message and returns false, and ProjectStream is also passed
        /// to ClientSite first. Any other exception goes up to the caller.
        /// </summary>
        private static bool ChangeCommand(NetworkStream action, string name, string device, bool isBackup)
        {
            bool result = false;
            try
            {
                FunctionSite.ChangeCommand(action);
                result = true;
            }
            catch (ProjectStream ex)
            {
                ClientSite.ChangeCommand((Exception)ex);
                DockingPaneDictionary.parentLock.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(31418), MenuOptions.ChangeCommand(ActionTree.ChangeCommand(40954), name, ActionTree.ChangeCommand(41069)));
            }
            catch (StoreQueue ex2)
            {
                IconSet messageBox = DockingPaneDictionary.parentLock.QuoteMenuItem;
                string title = ActionTree.ChangeCommand(31418);
                string format = ActionTree.ChangeCommand(41120);
                object[] array = new object[4];
                // The message holds the exception's text, a backup or non-backup wording chosen by
                // isBackup, the name and, when a device is given, a device suffix.
                array[0] = GroupOptions.ChangeCommand(ex2);
                if (isBackup)
                {
                    array[1] = ActionTree.ChangeCommand(41209);
                }
                else
                {
                    array[1] = ActionTree.ChangeCommand(41226);
                }
                array[2] = name;
                if (device == null)
                {
                    array[3] = string.Empty;
                }
                else
                {
                    array[3] = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(41243), device);
                }
                messageBox.ChangeCommand(title, PathConverter.ChangeCommand(format, array));
            }
            catch (System.IO.FileNotFoundException)
            {
                // FileNotFoundException is caught before IOException, which it derives from, so a
                // missing file gets its own message rather than the general I/O one.
                DockingPaneDictionary.parentLock.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(31418), ActionTree.ChangeCommand(41252));
            }
            catch (System.IO.IOException ex4)
            {
                // I/O and access errors share one format, filled with the exception's text.
                DockingPaneDictionary.parentLock.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(31418), ControlTable.ChangeCommand(ActionTree.ChangeCommand(41506), GroupOptions.ChangeCommand(ex4)));
            }
            catch (UnauthorizedAccessException ex5)
            {
                DockingPaneDictionary.parentLock.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(31418), ControlTable.ChangeCommand(ActionTree.ChangeCommand(41506), GroupOptions.ChangeCommand(ex5)));
            }
            catch (BadImageFormatException)
            {
                DockingPaneDictionary.parentLock.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(31418), ActionTree.ChangeCommand(41593));
            }
            return result;
        }

        /// <summary>
        /// Returns true as soon as one file's TemplateScope.AddAspect value passes the XmlFileType
        /// test against type; an empty array gives false.
        /// </summary>
        private static bool ChangeCommand(FileEditor[] files, Type type)
        {
            FileEditor[] array = files;
            for (int i = 0; i < array.Length; i++)
            {
                if (XmlFileType.ChangeCommand(TemplateScope.AddAspect(array[i]), type))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds one export queue per tag, with no duplicates. Tags listed in options.aak come
        /// first, in their order; the source's other tags are added only when options.aaj is set
        /// and the tag is not matched in options.aal. Each queue then gets the resource and file
        /// exporters that accept its tag, reduced to the highest level unless windowLength or
        /// outputList keeps them all, pruned further below, and an action site for that one tag.
        /// </summary>
        public static List<AspectQueue> cvy(BitmapInvoker source, MenuTree options)
        {
            List<AspectQueue> queues = AddinManager.ChangeCommand();
            List<ipbe.presenter.DVMTagAttribute> added = FileDictionary.ChangeCommand();
            // added keeps each tag only once, so a tag in both aak and the source list gets one
            // queue, at its aak position.
            Action<ipbe.presenter.DVMTagAttribute> action = (ipbe.presenter.DVMTagAttribute item) =>
            {
                if (!ControlType.ChangeCommand(added, item))
                {
                    XmlFileTree.ChangeCommand(queues, new AspectQueue
                    {
                        aao = item
                    });
                    DeploymentType.ChangeCommand(added, item);
                }
            };
            List<ipbe.presenter.DVMTagAttribute> list = FileStack.ChangeCommand(source.BatchBuildBuilder());
            for (int i = 0; i < PartitionScope.ChangeCommand(options.aak); i++)
            {
                FormEventArgs.ChangeCommand(action, PackageTable.ChangeCommand(options.aak, i));
            }
            foreach (ipbe.presenter.DVMTagAttribute current in list)
            {
                ipbe.presenter.DVMTagAttribute candidate = current;
                // A tag matched by any entry of options.aal is left out.
                bool flag = DriveDesigner.ChangeCommand((IEnumerable)options.aal, new Predicate<object>((object item) => NodeAttributeLineSite.ChangeCommand(item as ipbe.presenter.DVMTagAttribute, candidate)));
                if (flag || !options.aaj)
                {
                    continue;
                }
                FormEventArgs.ChangeCommand(action, candidate);
            }
            foreach (AspectQueue current2 in queues)
            {
                // Exporters come from the shared lists zx and zw, keeping those whose AddAspect
                // accepts the queue's tag.
                List<ResourceEditor> list2 = BuilderTree.ChangeCommand<ResourceEditor>((IEnumerable<ResourceEditor>)DockingPaneDictionary.zx, current2.aao);
                List<FileEditor> list3 = BuilderTree.ChangeCommand<FileEditor>((IEnumerable<FileEditor>)DockingPaneDictionary.zw, current2.aao);
                // Without windowLength only the resource exporters with the highest level remain;
                // without outputList the same holds for file exporters.
                if (!options.windowLength)
                {
                    list2 = BuilderTree.ChangeCommand<ResourceEditor>((IEnumerable<ResourceEditor>)list2);
                }
                if (!options.outputList)
                {
                    list3 = BuilderTree.ChangeCommand<FileEditor>((IEnumerable<FileEditor>)list3);
                }
                // Lower-level exporters flagged by IconDictionary are dropped even when all levels
                // were kept above.
                BuilderTree.ChangeCommand<ResourceEditor>(ref list2);
                BuilderTree.ChangeCommand<FileEditor>(ref list3);
                ActionSite settingsFocus = new ActionSite(source, new ipbe.presenter.DVMTagAttribute[]
                {
                    current2.aao
                });
                current2.aap = StoreDesigner.AddAspect(list2);
                current2.aaq = GroupHelper.AddAspect(list3);
                current2.aar = settingsFocus;
            }
            return queues;
        }

        /// <summary>
        /// Folds every item's level through GroupTable starting from 0, then drops each item whose
        /// level is below that result and whose DomainProvider passes the IconDictionary test; the
        /// rest keep their order.
        /// </summary>
        private static void ChangeCommand<A>(ref List<A> items) where A : NetworkTree
        {
            int num = 0;
            using (List<A>.Enumerator enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    A current = enumerator.Current;
                    num = GroupTable.ChangeCommand(num, ProcessInvoker.ChangeCommand(BuilderTree.ChangeCommand((NetworkTree)current)));
                }
            }
            int num2 = 0;
            while (num2 < items.Count)
            {
                DomainProvider domainProvider = BuilderTree.ChangeCommand((NetworkTree)items[num2]);
                if (ProcessInvoker.ChangeCommand(domainProvider) < num && IconDictionary.ChangeCommand(domainProvider))
                {
                    // The index is stepped back after a removal, so the item that slides into this
                    // slot is tested next.
                    items.RemoveAt(num2--);
                }
                num2++;
            }
        }

        /// <summary>
        /// Keeps, in order, the items whose AddAspect accepts owner.
        /// </summary>
        private static List<A> ChangeCommand<A>(IEnumerable<A> items, ipbe.presenter.DVMTagAttribute owner) where A : NetworkTree
        {
            List<A> list = new List<A>();
            foreach (A current in items)
            {
                if (current.AddAspect(owner))
                {
                    list.Add(current);
                }
            }
            return list;
        }

        /// <summary>
        /// Keeps only the items with the highest level, in their order. Levels below 0 are never
        /// kept, since the bar starts at 0 and only rises. For example, levels 1, 3, 3, 2 keep the
        /// two 3s, and levels that are all -1 give an empty list.
        /// </summary>
        private static List<A> ChangeCommand<A>(IEnumerable<A> items) where A : NetworkTree
        {
            int num = 0;
            List<A> list = new List<A>();
            foreach (A current in items)
            {
                DomainProvider domainProvider = BuilderTree.ChangeCommand((NetworkTree)current);
                if (ProcessInvoker.ChangeCommand(domainProvider) < num)
                {
                    continue;
                }
                if (ProcessInvoker.ChangeCommand(domainProvider) > num)
                {
                    num = ProcessInvoker.ChangeCommand(domainProvider);
                    // A new highest level discards the items kept so far.
                    list.Clear();
                }
                list.Add(current);
            }
            return list;
        }

        /// <summary>
        /// Reads the DomainProvider entry for the node's type. When the lookup finds none,
        /// DomainProvider(0, false, false, 0) is returned, so callers get an entry even for types
        /// that carry none.
        /// </summary>
        private static DomainProvider ChangeCommand(NetworkTree treeNode)
        {
            object[] array = ViewSettings.ChangeCommand(TemplateScope.AddAspect(treeNode), typeof(DomainProvider), true);
            if (array.Length == 0)
            {
                return new DomainProvider(0, false, false, 0);
            }
            return array[0] as DomainProvider;
        }

        /// <summary>
        /// Pair yielded by VectorEventArgs: Item is the own tag of an item's type, and Items is
        /// every tag of that type.
        /// </summary>
        private sealed class ViewConverter
        {
            public readonly ipbe.presenter.DVMTagAttribute Item;
            public readonly List<ipbe.presenter.DVMTagAttribute> Items;

            public ViewConverter(ipbe.presenter.DVMTagAttribute item, List<ipbe.presenter.DVMTagAttribute> items)
            {
                Item = item;
                Items = items;
            }
        }

        private sealed partial class ProcessSet : IEnumerable, IEnumerable<ConnectionConverter>, IEnumerator, IDisposable, IEnumerator<ConnectionConverter>
        {
            /// <summary>
            /// Source and options captured from the call; they are the only fields a copy made by
            /// GetEnumerator takes over.
            /// </summary>
            internal BitmapInvoker parentLock;
            internal MenuTree aax;
            /// <summary>
            /// aay holds every queue from cvy, and abc holds the queues kept because they have file
            /// exporters.
            /// </summary>
            internal List<AspectQueue> aay;
            /// <summary>
            /// aaz is first the loop index over aay, then the count of entries already yielded,
            /// which serves as the key for the title lookup.
            /// </summary>
            internal int aaz;
            internal AspectQueue aba;
            internal int outputList;
            internal string abb;
            internal List<AspectQueue> abc;
            internal List<AspectQueue>.Enumerator abd;
            internal AspectQueue abe;
            internal ConnectionConverter abf;
            internal bool abg;
            /// <summary>
            /// windowLength holds the state: -2 unclaimed, 0 ready to start, 1 walking abc, -1
            /// finished or disposed.
            /// </summary>
            internal int windowLength;
            /// <summary>
            /// The comparison is cached in a static field, so it is created once and shared by all
            /// instances.
            /// </summary>
            private static Comparison<FileEditor> abh;

            ConnectionConverter IEnumerator<ConnectionConverter>.Current
            {
                get
                {
                    return abf;
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return abf;
                }
            }

            /// <summary>
            /// Marks the sequence finished; only in state 1 is there a live list enumerator to
            /// release.
            /// </summary>
            public void Dispose()
            {
                uint state = (uint)windowLength;
                abg = true;
                windowLength = -1;
                if (state == 1)
                {
                    abd.Dispose();
                }
            }

            /// <summary>
            /// One entry per export queue of the options (see cvy) that has an export. Each queue
            /// gets its exports in display order and the options' colorAvailable and
            /// keywordsDisposed flags. An entry is named by the options' aan title for its position,
            /// or else by the plural of its tag, and counts what a click on it exports: every item,
            /// or only the selected non-directory entries when keywordsDisposed is false (aau).
            /// </summary>
            public bool MoveNext()
            {
                try
                {
                    // The first call builds every queue and sorts its file exporters; later calls
                    // resume in state 1 from the list enumerator.
                    switch (windowLength)
                    {
                        case 0:
                            windowLength = -1;
                            if (abh == null)
                            {
                                abh = new Comparison<FileEditor>(QuoteMenuItem);
                            }
                            aay = BuilderTree.cvy(parentLock, aax);
                            abc = new List<AspectQueue>();
                            for (aaz = 0; aaz < aay.Count; aaz++)
                            {
                                aba = aay[aaz];
                                // Queues without file exporters produce no entry.
                                if (aba.aaq.Length == 0)
                                {
                                    continue;
                                }
                                List<FileEditor> files = new List<FileEditor>(aba.aaq);
                                // Sorts the file exporters through the cached comparison and
                                // stores the sorted array back on the queue that the export method
                                // later reads.
                                files.Sort(abh);
                                aba.aaq = files.ToArray();
                                aba.colorAvailable = aax.colorAvailable;
                                aba.keywordsDisposed = aax.keywordsDisposed;
                                abc.Add(aba);
                            }
                            // From here aaz counts yielded entries, so titles are keyed by
                            // position among the kept queues. If queues 0 and 2 are kept, their
                            // titles are looked up under 0 and 1.
                            aaz = 0;
                            abd = abc.GetEnumerator();
                            windowLength = 1;
                            break;
                        case 1:
                            break;
                        default:
                            return false;
                    }
                    if (abd.MoveNext())
                    {
                        abe = abd.Current;
                        if (!aax.aan.TryGetValue(aaz, out abb))
                        {
                            abb = abe.aao.Plural;
                        }
                        aaz++;
                        // Counts the same way as the export method does: all items, or only
                        // selected non-directory ones.
                        outputList = abe.keywordsDisposed ? BuilderTree.ChangeCommand(abe.aar) : BuilderTree.AddAspect(abe.aar);
                        // aau is true when only the selection is exported.
                        abf = new ConnectionConverter
                        {
                            parentLock = abb,
                            aas = outputList,
                            aat = abe,
                            aau = !abe.keywordsDisposed
                        };
                        return true;
                    }
                    // When the queues run out, the sequence disposes itself, so later MoveNext
                    // calls return false.
                    Dispose();
                    return false;
                }
                catch
                {
                    // Any exception also ends the sequence before it is rethrown.
                    Dispose();
                    throw;
                }
            }

            public void Reset()
            {
                // Reset is not supported; enumerate again through GetEnumerator instead.
                throw ControlEditor.ChangeCommand();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<ConnectionConverter>)this).GetEnumerator();
            }

            IEnumerator<ConnectionConverter> IEnumerable<ConnectionConverter>.GetEnumerator()
            {
                // The first GetEnumerator on an unclaimed instance (state -2) moves it to 0 and
                // returns it. Later calls get a fresh copy whose state field defaults to 0, so it
                // is ready to run.
                if (NodeSet.ChangeCommand(ref windowLength, 0, -2) == -2)
                {
                    return this;
                }
                BuilderTree.ProcessSet copy = new BuilderTree.ProcessSet();
                copy.parentLock = parentLock;
                copy.aax = aax;
                return copy;
            }

            /// <summary>
            /// Orders two file exporters by comparing, through StoreProvider, the ConfigSettings
            /// values read from their DomainProvider entries.
            /// </summary>
            private static int QuoteMenuItem(FileEditor first, FileEditor second)
            {
                int order = ConfigSettings.ChangeCommand(BuilderTree.ChangeCommand((NetworkTree)first));
                return StoreProvider.ChangeCommand(ref order, ConfigSettings.ChangeCommand(BuilderTree.ChangeCommand((NetworkTree)second)));
            }
        }

        private sealed partial class VectorEventArgs : IEnumerable, IEnumerable<BuilderTree.ViewConverter>, IEnumerator, IDisposable, IEnumerator<BuilderTree.ViewConverter>
        {
            /// <summary>
            /// parentLock, abp and abt are the inputs and the only fields GetEnumerator copies; the
            /// remaining fields hold the state of the walk.
            /// </summary>
            internal BitmapInvoker parentLock;
            /// <summary>
            /// abn walks the source's tags, abq holds the current tag's items and abr the next
            /// index, so a later MoveNext resumes at the item after the one last yielded.
            /// </summary>
            internal IEnumerator<ipbe.presenter.DVMTagAttribute> abn;
            internal ipbe.presenter.DVMTagAttribute abo;
            internal bool abp;
            internal List<ipbe.presenter.DataViewModel> abq;
            internal int abr;
            /// <summary>
            /// abs, outputList, abu and abv hold the exclusion test for one item.
            /// </summary>
            internal Type abs;
            internal bool outputList;
            internal Type[] abt;
            internal Type[] abu;
            internal int abv;
            internal ipbe.presenter.DVMTagAttribute abw;
            internal IEnumerable<ipbe.presenter.DVMTagAttribute> abx;
            internal BuilderTree.ViewConverter aby;
            /// <summary>
            /// windowLength is only the disposed flag here. abz holds the state: -2 unclaimed, 0
            /// ready, 1 walking, -1 finished.
            /// </summary>
            internal bool windowLength;
            internal int abz;

            BuilderTree.ViewConverter IEnumerator<BuilderTree.ViewConverter>.Current
            {
                get
                {
                    return aby;
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return aby;
                }
            }

            /// <summary>
            /// Releases the tag enumerator if the walk had started and the enumerator exists.
            /// </summary>
            public void Dispose()
            {
                uint state = (uint)abz;
                windowLength = true;
                abz = -1;
                if (state == 1 || state == 2)
                {
                    if (abn != null)
                    {
                        DriveLayout.ChangeCommand(abn);
                    }
                }
            }

            /// <summary>
            /// Goes through the items of every tag of the source (only the selected ones when abp
            /// is set) and yields, for each item whose type is none of abt, the own tag of the
            /// item's type with all the tags of that type. Items of an untagged type are skipped.
            /// </summary>
            public bool MoveNext()
            {
                try
                {
                    switch (abz)
                    {
                        case 0:
                            abz = -1;
                            abq = null;
                            // The first call opens the tag enumerator; state 1 then means resume
                            // inside the walk.
                            abn = parentLock.BatchBuildBuilder().GetEnumerator();
                            abz = 1;
                            break;
                        case 1:
                            break;
                        default:
                            return false;
                    }
                    while (true)
                    {
                        if (abq != null)
                        {
                            while (abr < abq.Count)
                            {
                                ipbe.presenter.DataViewModel model = abq[abr++];
                                // With abp set, unselected items are skipped.
                                if (abp && !model.selected)
                                {
                                    continue;
                                }
                                abs = model.GetType();
                                outputList = false;
                                abu = abt;
                                for (abv = 0; abv < abu.Length; abv++)
                                {
                                    // IsAssignableFrom also matches subclasses, so an item whose
                                    // type derives from an excluded type is skipped too.
                                    if (abu[abv].IsAssignableFrom(abs))
                                    {
                                        outputList = true;
                                        break;
                                    }
                                }
                                if (outputList)
                                {
                                    continue;
                                }
                                // An item whose type has no own tag yields nothing.
                                abw = DriveDesigner.ChangeCommand(abs);
                                if (abw == null)
                                {
                                    continue;
                                }
                                abx = DriveDesigner.GetTagAttributes(abs);
                                // The type's tags are copied into a new list, so each yielded pair
                                // holds its own list.
                                aby = new BuilderTree.ViewConverter(abw, new List<ipbe.presenter.DVMTagAttribute>(abx));
                                return true;
                            }
                            // The current tag's items are used up; the next tag is loaded below.
                            abq = null;
                        }
                        if (!abn.MoveNext())
                        {
                            break;
                        }
                        abo = abn.Current;
                        // Copies the tag's items as returned for ToolbarScope.outputList; the list
                        // is read by index across calls.
                        abq = new List<ipbe.presenter.DataViewModel>(parentLock.AddAspect(abo, ToolbarScope.outputList));
                        abr = 0;
                    }
                    // With no tags left, the walk disposes itself and ends.
                    Dispose();
                    return false;
                }
                catch
                {
                    Dispose();
                    throw;
                }
            }

            public void Reset()
            {
                throw ControlEditor.ChangeCommand();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return ((IEnumerable<BuilderTree.ViewConverter>)this).GetEnumerator();
            }

            IEnumerator<BuilderTree.ViewConverter> IEnumerable<BuilderTree.ViewConverter>.GetEnumerator()
            {
                // Same claim rule as ProcessSet: the first caller takes this instance, and later
                // callers get a copy that starts at state 0.
                if (NodeSet.ChangeCommand(ref abz, 0, -2) == -2)
                {
                    return this;
                }
                BuilderTree.VectorEventArgs copy = new BuilderTree.VectorEventArgs();
                copy.parentLock = parentLock;
                copy.abp = abp;
                copy.abt = abt;
                return copy;
            }
        }
    }
}
