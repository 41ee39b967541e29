using ipbe;
using ipbe.data;
using iPhoneBackupExtractor;
namespace a {
    using System;
    using System.Collections.Generic;
    using ipbe.presenter;
    using ipbe.presenter.SQL;

    /// <summary>Class AddinConverter.</summary>
    /// <seealso cref="ActionSite" />
    public sealed class AddinConverter : ActionSite
    {
        private string parentLock = string.Empty;
        private static AddinCollection contactCollection;
        private static AddinCollection outputList;
        private static AddinCollection windowLength;
        private static AddinCollection colorAvailable;
        private static AddinCollection keywordsDisposed;
        private static AddinCollection optionsID;
        private static AddinCollection activeWindow;
        /// <summary>Initializes a new instance of the <see cref="AddinConverter"/> class.</summary>
        /// <param name="parentLock">The parentLock.</param>
        public AddinConverter(TemplateEditor parentLock)
            : base(false)
        {
            // Factories keyed by item type that read each category from the temporary file named
            // in the parentLock field; they read the field at call time, so they see the path the
            // matching entry below stored.
            var parentLock1 =
                new Dictionary<Type, ActivityEditor>
                {
                    { typeof(Contact), () => AspectLoader.ChangeCommand(this.parentLock) },
                    { typeof(Appointment), () => QueueToken.cwe(this.parentLock) },
                    { typeof(Sms), () => MenuEventArgs.ChangeCommand(this.parentLock, true) },
                    { typeof(WhatsAppMessage), () => OptionsResolver.cwp(this.parentLock) },
                    { typeof(Note), () => StoreOptions.ChangeCommand(this.parentLock) },
                    { typeof(Call), () => ipbe.presenter.SQL.CallHistoryReader.ReadCalls(this.parentLock) },
                    { typeof(Location), () => QueueTable.BatchBuildBuilder(this.parentLock) }
                };

            // Each entry calls DockingPaneInfo.ChangeCommand with the out parameter bound to the
            // parentLock field, so running it replaces the path that the loaders above will read.
            var parentLock2 =
                new Dictionary<Type, ControlStack>
                {
                    { typeof(Contact), () => DockingPaneInfo.ChangeCommand(parentLock, ActionTree.ChangeCommand(38410), out this.parentLock) },
                    { typeof(Appointment), () => DockingPaneInfo.ChangeCommand(parentLock, ActionTree.ChangeCommand(38794), out this.parentLock) },
                    { typeof(Sms), () => DockingPaneInfo.ChangeCommand(parentLock, ActionTree.ChangeCommand(39172), out this.parentLock) },
                    { typeof(WhatsAppMessage), () => DockingPaneInfo.ChangeCommand(parentLock, ActionTree.ChangeCommand(39518), out this.parentLock) },
                    { typeof(Note), () => DockingPaneInfo.ChangeCommand(parentLock, ActionTree.ChangeCommand(39690), out this.parentLock) },
                    { typeof(Call), () => DockingPaneInfo.ChangeCommand(parentLock, ActionTree.ChangeCommand(40070), out this.parentLock) },
                    { typeof(Location), () => DockingPaneInfo.ChangeCommand(parentLock, ActionTree.ChangeCommand(40452), out this.parentLock) }
                };

            // The collections are static and created once on first use, so every AddinConverter
            // shares the same seven instances.
            var parentLock3 =
                new Dictionary<Type, AddinCollection>
                {
                    { typeof(Contact), contactCollection ?? (contactCollection = new AddinCollection(SearchDockingPane)) },
                    { typeof(Appointment), outputList ?? (outputList = new AddinCollection(ChangeOutline)) },
                    { typeof(Sms), windowLength ?? (windowLength = new AddinCollection(Enable)) },
                    { typeof(WhatsAppMessage), colorAvailable ?? (colorAvailable = new AddinCollection(TestDatabase)) },
                    { typeof(Note), keywordsDisposed ?? (keywordsDisposed = new AddinCollection(CloseLine)) },
                    { typeof(Call), optionsID ?? (optionsID = new AddinCollection(ReduceDevice)) },
                    { typeof(Location), activeWindow ?? (activeWindow = new AddinCollection(SplitCommand)) }
                };
            // The three maps share the same seven type keys; a category added to one map needs an
            // entry in the other two as well.
            this.SearchDockingPane(parentLock1, parentLock3, parentLock2, DialogToken.parentLock);
            this.name = ActionTree.ChangeCommand(38395);
        }

        /// <summary>
        /// Each of these placeholder methods returns -1 and is handed to one category's
        /// AddinCollection.
        /// </summary>
        private static Int32 SearchDockingPane() { return -1;}
        private static Int32 ChangeOutline() { return -1;}
        private static Int32 Enable() { return -1;}
        private static Int32 TestDatabase() { return -1;}
        private static Int32 CloseLine() { return -1;}
        private static Int32 ReduceDevice() { return -1;}
        private static Int32 SplitCommand() { return -1;}
    }
}
