/*
 * Five SelectionProvider subclasses, each tagged with a DomainProvider attribute, turn a selection
 * of DataViewModel items into content and hand it, with a path under a given folder, to
 * ToolboxEditor.ChangeCommand. Each class supplies its UnregisterWindow and name strings from
 * ActionTree.ChangeCommand ids, a ShowDevice string from PaneTreeLineSite.ChangeCommand(this), and
 * an AllocatePage tag naming the one record type it accepts, Appointment or Contact.
 * BatchBuildBuilder narrows the items to that type through the class's private SplitCommand, runs
 * the folder check, then builds the path and content. GroupEventArgs alone makes one path and one
 * call per contact instead of one for the whole set.
 */
using ipbe.presenter.SQL;
using a;
using ipbe.data;
using IPhoneBackupUtil.a;

namespace ipbe.presenter
{
    /// <summary>
    /// Positional attribute arguments map to precedence 1, combine true, alwaysOverride false and
    /// displayOrder 0; across the five classes only displayOrder varies, taking the values 0, 2, 1,
    /// 1 and 0.
    /// </summary>
    [DomainProvider(1, true, false, 0)]
    internal sealed class GroupList : SelectionProvider
    {
        public override string UnregisterWindow => ActionTree.ChangeCommand(42682);

        public override string ShowDevice => PaneTreeLineSite.ChangeCommand(this);

        public override string name => ActionTree.ChangeCommand(42732);

        /// <summary>
        /// A new one-element array is built on every read; its single tag wraps the runtime type
        /// handle of Appointment, which matches the type SplitCommand casts to below.
        /// </summary>
        protected override DVMTagAttribute[] AllocatePage => new DVMTagAttribute[] { DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(Appointment).TypeHandle)) };

        /// <summary>
        /// The steps run in a fixed order: narrow the items, check the folder, build filePath from
        /// the folder and a fixed name, then make one ToolboxEditor.ChangeCommand call for all
        /// records together.
        /// </summary>
        public override void BatchBuildBuilder(DataViewModel[] items, string folder)
        {
            // SplitCommand is the per-item converter passed in; because it casts with as, an item
            // that is not an Appointment yields null instead of throwing.
            Appointment[] records = DriveDesigner.ChangeCommand<Appointment, DataViewModel>(items, SplitCommand);
            // NetworkEditor.ChangeCommand runs on the folder only when
            // AssistantCollection.ChangeCommand returns false for it, and that happens before
            // filePath is built from the folder.
            if (!AssistantCollection.ChangeCommand(folder)) {
                NetworkEditor.ChangeCommand(folder);
            }
            string filePath = SelectionQueue.ChangeCommand(folder, ActionTree.ChangeCommand(42741));
            // The third argument is the one thing that varies between the otherwise parallel
            // classes: ActivatorToken.ChangeCommand(false) here, DiskTree.ChangeCommand() in
            // ProjectSerializer and CommandQueue, ProcessInfo.parentLock in RegistryQueue and
            // GroupEventArgs.
            ToolboxEditor.ChangeCommand(filePath, QueueToken.AddAspect(records), ActivatorToken.ChangeCommand(false));
        }

        private static Appointment SplitCommand(DataViewModel item)
        {
            return item as Appointment;
        }
    }

    [DomainProvider(1, true, false, 2)]
    internal sealed class ProjectSerializer : SelectionProvider
    {
        public override string UnregisterWindow => ActionTree.ChangeCommand(42766);

        public override string ShowDevice => PaneTreeLineSite.ChangeCommand(this);

        public override string name => ActionTree.ChangeCommand(42410);

        /// <summary>
        /// The tag wraps the type handle of Contact, so this class pairs with the Contact cast in
        /// its SplitCommand.
        /// </summary>
        protected override DVMTagAttribute[] AllocatePage => new DVMTagAttribute[] { DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(Contact).TypeHandle)) };

        public override void BatchBuildBuilder(DataViewModel[] items, string folder)
        {
            Contact[] records = DriveDesigner.ChangeCommand<Contact, DataViewModel>(items, SplitCommand);
            if (!AssistantCollection.ChangeCommand(folder)) {
                NetworkEditor.ChangeCommand(folder);
            }
            string filePath = SelectionQueue.ChangeCommand(folder, ActionTree.ChangeCommand(42783));
            // Contact records go to AspectLoader.AddAspect, while the appointment classes use the
            // QueueToken members for the same step.
            ToolboxEditor.ChangeCommand(filePath, AspectLoader.AddAspect(records), DiskTree.ChangeCommand());
        }

        private static Contact SplitCommand(DataViewModel item)
        {
            return item as Contact;
        }
    }

    [DomainProvider(1, true, false, 1)]
    internal sealed class CommandQueue : SelectionProvider
    {
        /// <summary>
        /// CommandQueue reuses the UnregisterWindow id of GroupList and the name id of
        /// ProjectSerializer, but uses its own file-name id and QueueToken.EditTreeNode in place of
        /// AddAspect.
        /// </summary>
        public override string UnregisterWindow => ActionTree.ChangeCommand(42682);

        public override string ShowDevice => PaneTreeLineSite.ChangeCommand(this);

        public override string name => ActionTree.ChangeCommand(42410);

        protected override DVMTagAttribute[] AllocatePage => new DVMTagAttribute[] { DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(Appointment).TypeHandle)) };

        public override void BatchBuildBuilder(DataViewModel[] items, string folder)
        {
            Appointment[] records = DriveDesigner.ChangeCommand<Appointment, DataViewModel>(items, SplitCommand);
            if (!AssistantCollection.ChangeCommand(folder)) {
                NetworkEditor.ChangeCommand(folder);
            }
            string filePath = SelectionQueue.ChangeCommand(folder, ActionTree.ChangeCommand(42707));
            ToolboxEditor.ChangeCommand(filePath, QueueToken.EditTreeNode(records), DiskTree.ChangeCommand());
        }

        private static Appointment SplitCommand(DataViewModel item)
        {
            return item as Appointment;
        }
    }

    [DomainProvider(1, true, false, 1)]
    internal sealed class RegistryQueue : SelectionProvider
    {
        public override string UnregisterWindow => ActionTree.ChangeCommand(42766);

        public override string ShowDevice => PaneTreeLineSite.ChangeCommand(this);

        public override string name => ActionTree.ChangeCommand(42808);

        protected override DVMTagAttribute[] AllocatePage => new DVMTagAttribute[] { DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(Contact).TypeHandle)) };

        public override void BatchBuildBuilder(DataViewModel[] items, string folder)
        {
            Contact[] records = DriveDesigner.ChangeCommand<Contact, DataViewModel>(items, SplitCommand);
            if (!AssistantCollection.ChangeCommand(folder)) {
                NetworkEditor.ChangeCommand(folder);
            }
            string filePath = SelectionQueue.ChangeCommand(folder, ActionTree.ChangeCommand(42819));
            // RegistryQueue is the contact counterpart of CommandQueue, with
            // AspectLoader.EditTreeNode building the content.
            ToolboxEditor.ChangeCommand(filePath, AspectLoader.EditTreeNode(records), ProcessInfo.parentLock);
        }

        private static Contact SplitCommand(DataViewModel item)
        {
            return item as Contact;
        }
    }

    [DomainProvider(1, true, false, 0)]
    internal sealed class GroupEventArgs : SelectionProvider
    {
        public override string UnregisterWindow => ActionTree.ChangeCommand(42766);

        public override string ShowDevice => PaneTreeLineSite.ChangeCommand(this);

        public override string name => ActionTree.ChangeCommand(42844);

        protected override DVMTagAttribute[] AllocatePage => new DVMTagAttribute[] { DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(Contact).TypeHandle)) };

        public override void BatchBuildBuilder(DataViewModel[] items, string folder)
        {
            Contact[] records = DriveDesigner.ChangeCommand<Contact, DataViewModel>(items, SplitCommand);
            if (!AssistantCollection.ChangeCommand(folder)) {
                NetworkEditor.ChangeCommand(folder);
            }
            // Each contact gets its own path and its own ToolboxEditor.ChangeCommand call, so the
            // number of calls equals the length of records.
            foreach (Contact contact in records) {
                // The name part is derived from the contact itself through TemplateStream,
                // ActivatorManager and ProcessInfo, with 50 passed as the second argument to the
                // ProcessInfo call.
                string safeName = ProcessInfo.ChangeCommand(ActivatorManager.ChangeCommand(TemplateStream.ChangeCommand(contact)), 50);
                // The parts go in as folder, the platform's directory separator, safeName and a
                // fixed suffix string; contacts whose derived names match produce identical parts.
                string filePath = ProcessInfo.ChangeCommand(TemplateDictionary.ChangeCommand(new object[] { folder, System.IO.Path.DirectorySeparatorChar, safeName, ActionTree.ChangeCommand(42857) }));
                // Content here comes from AspectLoader.ChangeCommand for the single contact rather
                // than from a whole-array builder.
                ToolboxEditor.ChangeCommand(filePath, AspectLoader.ChangeCommand(contact), ProcessInfo.parentLock);
            }
        }

        private static Contact SplitCommand(DataViewModel item)
        {
            return item as Contact;
        }
    }
}
