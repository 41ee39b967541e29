using ipbe;
using ipbe.presenter;
using IPhoneBackupUtil.a;
namespace a {
    [DomainProvider(1, false, false, 0)]
    internal sealed class ReferenceSerializer : BookmarkSet {
        private static DriveDesigner.RegistryStream<ipbe.presenter.SQL.Location, ipbe.presenter.DataViewModel> selector;

        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42357);
            }
        }

        public sealed override string ShowDevice {
            get {
                return PaneTreeLineSite.ChangeCommand(this);
            }
        }

        public sealed override string name {
            get {
                return ActionTree.ChangeCommand(42376);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SQL.Location).TypeHandle))};
            }
        }

        public sealed override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            ipbe.presenter.DataViewModel[] models = items;
            if (ReferenceSerializer.selector == null) {
                ReferenceSerializer.selector = new DriveDesigner.RegistryStream<ipbe.presenter.SQL.Location, ipbe.presenter.DataViewModel>(ReferenceSerializer.SplitCommand);
            }
            ipbe.presenter.SQL.Location[] locations = DriveDesigner.ChangeCommand<ipbe.presenter.SQL.Location, ipbe.presenter.DataViewModel>(models, ReferenceSerializer.selector);
            if (!AssistantCollection.ChangeCommand(directory)) {
                System.IO.DirectoryInfo created = NetworkEditor.ChangeCommand(directory);
            }
            string path = SelectionQueue.ChangeCommand(directory, ActionTree.ChangeCommand(42383));
            bool written = ToolboxEditor.ChangeCommand(path, QueueTable.UnregisterWindow(locations), DiskTree.ChangeCommand());
        }

        private static ipbe.presenter.SQL.Location SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.SQL.Location;
        }
    }

    [DomainProvider(1, false, false, 1)]
    internal sealed class AssistantEventArgs : BookmarkSet {
        private static DriveDesigner.RegistryStream<ipbe.presenter.SQL.Location, ipbe.presenter.DataViewModel> selector;

        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42357);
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
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SQL.Location).TypeHandle))};
            }
        }

        public sealed override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            ipbe.presenter.DataViewModel[] models = items;
            if (AssistantEventArgs.selector == null) {
                AssistantEventArgs.selector = new DriveDesigner.RegistryStream<ipbe.presenter.SQL.Location, ipbe.presenter.DataViewModel>(AssistantEventArgs.SplitCommand);
            }
            ipbe.presenter.SQL.Location[] locations = DriveDesigner.ChangeCommand<ipbe.presenter.SQL.Location, ipbe.presenter.DataViewModel>(models, AssistantEventArgs.selector);
            if (!AssistantCollection.ChangeCommand(directory)) {
                System.IO.DirectoryInfo created = NetworkEditor.ChangeCommand(directory);
            }
            string path = SelectionQueue.ChangeCommand(directory, ActionTree.ChangeCommand(42417));
            bool written = ToolboxEditor.ChangeCommand(path, QueueTable.QuoteMenuItem(locations), DiskTree.ChangeCommand());
        }

        private static ipbe.presenter.SQL.Location SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.SQL.Location;
        }
    }
}
