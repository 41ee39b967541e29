/*
 * Holds the application's shared components in static fields and wires them to the main form in
 * one setup call. Setup builds a table that pairs fifteen model and file view-model types with
 * members of the AspectDesigner obtained for the form. It then creates the stream and an options
 * object for ClientSite, and connects the image list, selection dialog, template designer and
 * progress window to form members. Handlers attached at the end run when the form raises events:
 * one gives each item in the form's TestDatabase collection a directory selector that screens
 * chosen paths, and the other forwards a chosen backup node to the dialog.
 */
using System;
using System.Collections.Generic;
using ipbe.presenter;
using ipbe.presenter.SQL;
using a;
using ipbe;
using ipbe.data;
using MemoryStream = a.MemoryStream;

namespace iPhoneBackupExtractor
{
    public static class NetworkDictionary
    {
        /// <summary>
        /// Null until setup runs; each setup call then replaces it with a freshly built table.
        /// </summary>
        public static Dictionary<DVMTagAttribute, byte[]> Translations;

        public static TextFileEditor mainForm;

        public static ImageList imageList;

        /// <summary>
        /// These three are created when the class is first used and kept across repeated setup
        /// calls, because setup only wires them and never reassigns them.
        /// </summary>
        public static TemplateDesigner templateDesigner = new TemplateDesigner();
        public static AspectTree directorySelectionDialog = new AspectTree();
        public static MemoryStream Stream;

        public static DiskStream progressInformationWindow = new DiskStream();

        public static readonly int Width = 4;
        /// <summary>
        /// Created on the first setup only and reused afterwards, while Stream is rebuilt from it
        /// on every setup.
        /// </summary>
        private static EditorResolver resolver;

        public static void ChangeCommand(TextFileEditor MainForm, AspectScope preferences)
        {
            // Assigned first because every AspectDesigner lookup, the options and the event wiring
            // below read mainForm.
            mainForm = MainForm;
            // Filled locally; Translations is pointed at it only after all fifteen registrations
            // have run, seven for content models and eight for file view models.
            Dictionary<DVMTagAttribute, byte[]> translations = new Dictionary<DVMTagAttribute, byte[]>();

            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(Appointment)), AspectDesigner.ChangeCommand(mainForm).DeleteNode);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(Call)), AspectDesigner.ChangeCommand(mainForm).SortTemplate);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(Contact)), AspectDesigner.ChangeCommand(mainForm).CloseAddin);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(Location)), AspectDesigner.ChangeCommand(mainForm).IncreaseDirectory);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(Note)), AspectDesigner.ChangeCommand(mainForm).RebuildDevice);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(Sms)), AspectDesigner.ChangeCommand(mainForm).DisposePlugin);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(WhatsAppMessage)), AspectDesigner.ChangeCommand(mainForm).InsertGroup);

            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(FileVM)), AspectDesigner.ChangeCommand(mainForm).ChangeQueue);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(SqliteDatabaseVM)), AspectDesigner.ChangeCommand(mainForm).QuoteContext);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(PlistVM)), AspectDesigner.ChangeCommand(mainForm).CheckDomain);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(ImageVM)), AspectDesigner.ChangeCommand(mainForm).DeployAssistant);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(SoundVM)), AspectDesigner.ChangeCommand(mainForm).EditNode);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(VideoVM)), AspectDesigner.ChangeCommand(mainForm).ConnectReference);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(RecordingVM)), AspectDesigner.ChangeCommand(mainForm).QuoteView);
            ImageLoader.ChangeCommand(translations, DriveDesigner.ChangeCommand(typeof(VoicemailVM)), AspectDesigner.ChangeCommand(mainForm).RegisterDevice);

            Translations = translations;

            if (resolver == null)
            {
                // The lambda reads CommandDesigner.ChangeCommand only when the resolver invokes
                // it, not when the resolver is constructed.
                resolver = new EditorResolver(() => CommandDesigner.ChangeCommand);
            }

            Stream = new MemoryStream(resolver);

            // Every option is set before ClientSite.ChangeCommand receives the object, and the
            // same instance is later given to directorySelectionDialog along with the form's
            // AddAspect member.
            ActionStack options = new ActionStack();
            options.parentLock = AspectDesigner.ChangeCommand(mainForm).AddAspect;
            options.outputList = AspectDesigner.ChangeCommand(mainForm).ChangeCommand;
            options.windowLength = ActionTree.ChangeCommand(29433);
            options.colorAvailable = ActionTree.ChangeCommand(29442);
            options.cbr = AddinTree.ChangeCommand(ContextType.ChangeCommand(DatabaseProvider.ChangeCommand(XmlFileScope.ChangeCommand(AspectDesigner.ChangeCommand(mainForm).EditTreeNode))));

            List<KeyValuePair<String, String>> valuesChain = new List<KeyValuePair<String, String>>();
            valuesChain.Add(new KeyValuePair<String, String>(ActionTree.ChangeCommand(29493), ActionTree.ChangeCommand(29504)));
            valuesChain.Add(new KeyValuePair<String, String>(ActionTree.ChangeCommand(29826), ActionTree.ChangeCommand(29837)));
            options.cbu = valuesChain;

            options.keywordsDisposed = ActionTree.ChangeCommand(30159);
            options.cbx = true;
            options.cbs = preferences;
            options.optionsID = ActionTree.ChangeCommand(30405);
            options.ccb = new NetworkStream(mainForm.SearchDockingPane);
            options.ccc = new NetworkStream(mainForm.ChangeOutline);
            options.cbz = true;

            // cby keeps its default unless the parameter list derived from ConnectionHelper holds
            // the looked-up string; List.Contains uses default string equality, so case must
            // match.
            List<String> parameters = MemoryConverter.ChangeCommand(ConnectionHelper.ChangeCommand());
            if (parameters.Contains(ActionTree.ChangeCommand(30432)))
            {
                options.cby = true;
            }
            ClientSite.ChangeCommand(options);

            // Uses the Stream created above; the selection dialog goes to imageList first and only
            // then receives the options that ClientSite already has.
            Stream.ChangeCommand(SymbolScope.ChangeCommand(mainForm));
            imageList = new ImageList(mainForm.BatchBuildBuilder.ChangeOutline());
            imageList.ChangeCommand(mainForm.UnregisterWindow, directorySelectionDialog);
            directorySelectionDialog.ChangeCommand(mainForm.AddAspect, options);
            templateDesigner.AddAspect(ImageToken.ChangeCommand(mainForm));
            progressInformationWindow.ChangeCommand(mainForm.ShowDevice);
            // One list serves both calls, so TextFile (together with the dialog's wr member) and
            // NetworkAttribute work from the same items.
            List<NetworkTree> updatePlugin = DiskEventArgs.ChangeCommand(mainForm.Enable);
            TextFile.ChangeCommand(updatePlugin, directorySelectionDialog.wr);
            DockingPaneDictionary.ChangeCommand(mainForm, NetworkAttribute.ChangeCommand(updatePlugin));

            // Attached after all shared components are assigned, so neither handler can run during
            // the wiring above.
            mainForm.AddAspect.CloseLine += new ResourceScope(AttachDirectorySelectors);
            directorySelectionDialog.AddAspect += new Action<MemoryHelper>(OnBackupSelected);
            ClientSite.AddAspect();
        }
        /// <summary>
        /// Acts on the static templateDesigner, the instance that setup connected to the form's
        /// pane; DiskProvider receives it before ClientSite.EditTreeNode is called.
        /// </summary>
        public static void ChangeCommand()
        {
            DiskProvider.ChangeCommand(templateDesigner);
            ClientSite.EditTreeNode();
        }
        /// <summary>
        /// Runs each time the form's AddAspect member raises CloseLine, and attaches a fresh
        /// selector that calls SelectDirectory to every item in TestDatabase at that moment.
        /// </summary>
        private static void AttachDirectorySelectors()
        {
            foreach (NetworkTree m in mainForm.TestDatabase)
            {
                m.ChangeCommand(new AddinConverter(new TemplateEditor(SelectDirectory)));
            }
        }

        /// <summary>
        /// DriveDesigner.parentLock is reset to an empty string before either consumer sees the new
        /// node.
        /// </summary>
        private static void OnBackupSelected(MemoryHelper TreeNode)
        {
            DriveDesigner.parentLock = String.Empty;
            DockingPaneDictionary.ChangeCommand(TreeNode);
            directorySelectionDialog.wr.SplitCommand(TreeNode);
        }
        /// <summary>
        /// Returns true only when the user confirms a folder and DriveDesigner's classification of
        /// it matches none of the three DirectoryScope cases below; a cancelled dialog returns
        /// false, with backupDirectory left as ShowDevice set it.
        /// </summary>
        private static bool SelectDirectory(string PackageDescription, out string backupDirectory)
        {
            if (!RegistryEditor.ChangeCommand(mainForm).ShowDevice(out backupDirectory, PackageDescription, ActionTree.ChangeCommand(30459)))
            {
                return false;
            }
            // Each listed case shows a message built from looked-up strings and rejects the path;
            // in the outputList case the path is also handed to directorySelectionDialog before
            // the rejection.
            switch (DriveDesigner.ChangeCommand(backupDirectory))
            {
                case DriveDesigner.DirectoryScope.windowLength:
                    mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(30526), ActionTree.ChangeCommand(30557));
                    return false;
                case DriveDesigner.DirectoryScope.outputList:
                    mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(31041), ActionTree.ChangeCommand(31074));
                    bool bCanContinue = directorySelectionDialog.ChangeCommand(backupDirectory, true);
                    return false;
                case DriveDesigner.DirectoryScope.colorAvailable:
                    mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(31418), ActionTree.ChangeCommand(31429));
                    return false;
            }
            return true;
        }
    }

}
