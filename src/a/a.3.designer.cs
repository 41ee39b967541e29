using ipbe;
using ipbe.presenter;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;
namespace a {
    internal sealed class TreeNodeFactory : SelectionProvider {
        private static DriveDesigner.RegistryStream<ipbe.presenter.SQL.Call, ipbe.presenter.DataViewModel> selector;

        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42444);
            }
        }

        public sealed override string ShowDevice {
            get {
                return PaneTreeLineSite.ChangeCommand(this);
            }
        }

        public sealed override string name {
            get {
                return ActionTree.ChangeCommand(42410);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SQL.Call).TypeHandle))};
            }
        }

        public sealed override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            ipbe.presenter.DataViewModel[] models = items;
            if (TreeNodeFactory.selector == null) {
                TreeNodeFactory.selector = new DriveDesigner.RegistryStream<ipbe.presenter.SQL.Call, ipbe.presenter.DataViewModel>(TreeNodeFactory.SplitCommand);
            }
            ipbe.presenter.SQL.Call[] calls = DriveDesigner.ChangeCommand<ipbe.presenter.SQL.Call, ipbe.presenter.DataViewModel>(models, TreeNodeFactory.selector);
            if (!AssistantCollection.ChangeCommand(directory)) {
                System.IO.DirectoryInfo created = NetworkEditor.ChangeCommand(directory);
            }
            string path = SelectionQueue.ChangeCommand(directory, ActionTree.ChangeCommand(42469));
            bool written = ToolboxEditor.ChangeCommand(path, ipbe.presenter.SQL.CallHistoryReader.ToCsv(calls), DiskTree.ChangeCommand());
        }

        private static ipbe.presenter.SQL.Call SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.SQL.Call;
        }
    }

    internal sealed class QueueCollection : SelectionProvider {
        private static DriveDesigner.RegistryStream<ipbe.presenter.SQL.Note, ipbe.presenter.DataViewModel> selector;

        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42502);
            }
        }

        public sealed override string ShowDevice {
            get {
                return PaneTreeLineSite.ChangeCommand(this);
            }
        }

        public sealed override string name {
            get {
                return ActionTree.ChangeCommand(42513);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SQL.Note).TypeHandle))};
            }
        }

        public sealed override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            ipbe.presenter.DataViewModel[] models = items;
            if (QueueCollection.selector == null) {
                QueueCollection.selector = new DriveDesigner.RegistryStream<ipbe.presenter.SQL.Note, ipbe.presenter.DataViewModel>(QueueCollection.SplitCommand);
            }
            ipbe.presenter.SQL.Note[] notes = DriveDesigner.ChangeCommand<ipbe.presenter.SQL.Note, ipbe.presenter.DataViewModel>(models, QueueCollection.selector);
            if (!AssistantCollection.ChangeCommand(directory)) {
                System.IO.DirectoryInfo created = NetworkEditor.ChangeCommand(directory);
            }
            for (int index = 0; index < notes.Length; index++) {
                string path = PathConverter.ChangeCommand(ActionTree.ChangeCommand(42522), directory, System.IO.Path.DirectorySeparatorChar, index + 1, notes[index].deleted ? ActionTree.ChangeCommand(42567) : string.Empty);
                bool written = ToolboxEditor.ChangeCommand(path, StoreOptions.ChangeCommand(notes[index]), DiskTree.ChangeCommand());
            }
        }

        private static ipbe.presenter.SQL.Note SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.SQL.Note;
        }
    }

    internal sealed class MethodInfo : SelectionProvider {
        private static DriveDesigner.RegistryStream<ipbe.presenter.SQL.WhatsAppMessage, ipbe.presenter.DataViewModel> selector;

        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42584);
            }
        }

        public sealed override string ShowDevice {
            get {
                return PaneTreeLineSite.ChangeCommand(this);
            }
        }

        public sealed override string name {
            get {
                return ActionTree.ChangeCommand(42410);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SQL.WhatsAppMessage).TypeHandle))};
            }
        }

        public sealed override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            ipbe.presenter.DataViewModel[] models = items;
            if (MethodInfo.selector == null) {
                MethodInfo.selector = new DriveDesigner.RegistryStream<ipbe.presenter.SQL.WhatsAppMessage, ipbe.presenter.DataViewModel>(MethodInfo.SplitCommand);
            }
            ipbe.presenter.SQL.WhatsAppMessage[] messages = DriveDesigner.ChangeCommand<ipbe.presenter.SQL.WhatsAppMessage, ipbe.presenter.DataViewModel>(models, MethodInfo.selector);
            if (!AssistantCollection.ChangeCommand(directory)) {
                System.IO.DirectoryInfo created = NetworkEditor.ChangeCommand(directory);
            }
            string path = SelectionQueue.ChangeCommand(directory, ActionTree.ChangeCommand(42619));
            bool written = ToolboxEditor.ChangeCommand(path, OptionsResolver.AddAspect(messages), DiskTree.ChangeCommand());
        }

        private static ipbe.presenter.SQL.WhatsAppMessage SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.SQL.WhatsAppMessage;
        }
    }

    [DomainProvider(1, false, false, 1)]
    internal sealed class ConfigToken : SelectionProvider {
        private static DriveDesigner.RegistryStream<ipbe.presenter.SQL.Sms, ipbe.presenter.DataViewModel> selector;

        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42660);
            }
        }

        public sealed override string ShowDevice {
            get {
                return PaneTreeLineSite.ChangeCommand(this);
            }
        }

        public sealed override string name {
            get {
                return ActionTree.ChangeCommand(42410);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SQL.Sms).TypeHandle))};
            }
        }

        public sealed override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            ipbe.presenter.DataViewModel[] models = items;
            if (ConfigToken.selector == null) {
                ConfigToken.selector = new DriveDesigner.RegistryStream<ipbe.presenter.SQL.Sms, ipbe.presenter.DataViewModel>(ConfigToken.SplitCommand);
            }
            ipbe.presenter.SQL.Sms[] messages = DriveDesigner.ChangeCommand<ipbe.presenter.SQL.Sms, ipbe.presenter.DataViewModel>(models, ConfigToken.selector);
            if (!AssistantCollection.ChangeCommand(directory)) {
                System.IO.DirectoryInfo created = NetworkEditor.ChangeCommand(directory);
            }
            string path = SelectionQueue.ChangeCommand(directory, ActionTree.ChangeCommand(42667));
            bool written = ToolboxEditor.ChangeCommand(path, MenuEventArgs.ChangeCommand(messages), DiskTree.ChangeCommand());
        }

        private static ipbe.presenter.SQL.Sms SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.SQL.Sms;
        }
    }

    [DomainProvider(1, false, false, 0)]
    public sealed class MemoryInvoker : SelectionProvider {
        private static DriveDesigner.RegistryStream<ipbe.presenter.SQL.Sms, ipbe.presenter.DataViewModel> selector;

        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42660);
            }
        }

        public sealed override string ShowDevice {
            get {
                return PaneTreeLineSite.ChangeCommand(this);
            }
        }

        public sealed override string name {
            get {
                return ActionTree.ChangeCommand(42513);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SQL.Sms).TypeHandle))};
            }
        }

        public sealed override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            ipbe.presenter.DataViewModel[] models = items;
            if (MemoryInvoker.selector == null) {
                MemoryInvoker.selector = new DriveDesigner.RegistryStream<ipbe.presenter.SQL.Sms, ipbe.presenter.DataViewModel>(MemoryInvoker.SplitCommand);
            }
            ipbe.presenter.SQL.Sms[] messages = DriveDesigner.ChangeCommand<ipbe.presenter.SQL.Sms, ipbe.presenter.DataViewModel>(models, MemoryInvoker.selector);
            if (!AssistantCollection.ChangeCommand(directory)) {
                System.IO.DirectoryInfo created = NetworkEditor.ChangeCommand(directory);
            }
            string path = SelectionQueue.ChangeCommand(directory, ActionTree.ChangeCommand(42667));
            bool written = ToolboxEditor.ChangeCommand(path, MenuEventArgs.ChangeCommand(messages), DiskTree.ChangeCommand());
        }

        private static ipbe.presenter.SQL.Sms SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.SQL.Sms;
        }
    }
}
