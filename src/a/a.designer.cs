using BackupExtractor;
using ipbe;
using ipbe.data;
using ipbe.presenter;
using IPhoneBackupUtil.a;
namespace a {
    [DomainProvider(0, true, true, 0)]
    internal class ToolboxProvider : TreeNodeSet {
        private int result;

        protected int outputList;

        protected int windowLength;

        protected int colorAvailable;

        protected int keywordsDisposed;

        private static DriveDesigner.RegistryStream<ipbe.presenter.FileVM, ipbe.presenter.DataViewModel> fileSelector;

        public override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            ipbe.presenter.DataViewModel[] models = items;
            if (ToolboxProvider.fileSelector == null) {
                ToolboxProvider.fileSelector = new DriveDesigner.RegistryStream<ipbe.presenter.FileVM, ipbe.presenter.DataViewModel>(ToolboxProvider.SplitCommand);
            }
            System.Collections.Generic.List<ipbe.presenter.FileVM> files = StubTreeLineSite.ChangeCommand(DriveDesigner.ChangeCommand<ipbe.presenter.FileVM, ipbe.presenter.DataViewModel>(models, ToolboxProvider.fileSelector));
            this.outputList = (this.windowLength = (this.colorAvailable = (this.keywordsDisposed = 0)));
            int done = 0;
            try {
                bool ignoreErrors = false;
                string path = null;
                ipbe.presenter.FileVM file;
                System.Collections.Generic.List<ipbe.presenter.FileVM>.Enumerator enumerator = ActivatorSet.ChangeCommand(files);
                try {
                    while (MethodCollection.ChangeCommand(ref enumerator)) {
                        file = ImageStack.ChangeCommand(ref enumerator);
                        if (!file.hasData) {
                            continue;
                        }
                        try {
                            TextFileInvoker.ChangeCommand(file.@file, directory, BuilderOptionsLineSite.ChangeCommand(this), ControlSetLineSite.ChangeCommand(this), file.keyBag, out path);
                            this.outputList++;
                        }
                        catch (FileConverter error) {
                            if (DiskDictionaryLineSite.ChangeCommand(error) is System.Security.Cryptography.CryptographicException) {
                                path = MenuOptions.ChangeCommand(StreamScope.ChangeCommand(path), ActionTree.ChangeCommand(42032), AddinDictionary.ChangeCommand(path));
                                try {
                                    TreeNodeTable.ChangeCommand(file.@file.sw, path, true);
                                    this.windowLength++;
                                }
                                catch {
                                    throw new FileConverter(PartitionInfo.ChangeCommand(new string[] {
                                                    ActionTree.ChangeCommand(42037), directory, ActionTree.ChangeCommand(42080), path, ActionTree.ChangeCommand(42083)}));
                                }
                            }
                            else {
                                if (!ignoreErrors) {
                                    ignoreErrors = DockingPaneDictionary.parentLock.UnregisterWindow.ChangeCommand(ActionTree.ChangeCommand(33070), ActionEditor.ChangeCommand(ActionTree.ChangeCommand(42134), file.@file.so, ActionTree.ChangeCommand(42195), GroupOptions.ChangeCommand(error)), new string[] {
                                                            ActionTree.ChangeCommand(42200), ActionTree.ChangeCommand(42205)}) == 1;
                                }
                                this.colorAvailable++;
                            }
                            this.keywordsDisposed++;
                        }
                        this.SplitCommand((float)(done = done + 1) / (float)WindowManager.ChangeCommand(files));
                    }
                }
                finally {
                    enumerator.Dispose();
                }
            }
            catch (System.Exception ex) {
                TextFileInvoker.ChangeCommand(ex);
            }
            if (this.keywordsDisposed >= this.outputList) {
                this.result = -1;
            }
            else {
                if (this.keywordsDisposed == 0 && this.outputList == WindowManager.ChangeCommand(files)) {
                    this.result = 1;
                }
                else {
                    this.result = 0;
                }
            }
            base.extractedCount = this.outputList + this.windowLength;
        }

        public override int QuoteMenuItem {
            get {
                return this.result;
            }
        }

        public override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42021);
            }
        }

        public override string ShowDevice {
            get {
                return null;
            }
        }

        public override string name {
            get {
                return null;
            }
        }

        protected override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.FileVM).TypeHandle))};
            }
        }

        private static ipbe.presenter.FileVM SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.FileVM;
        }
    }

    [DomainProvider(1, true, false, 0)]
    internal sealed class OutlineDictionary : ToolboxProvider {
        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42218);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.PlistVM).TypeHandle))};
            }
        }
    }

    [DomainProvider(1, true, false, 0)]
    internal sealed class DiskFactory : ToolboxProvider {
        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42231);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SqliteDatabaseVM).TypeHandle))};
            }
        }
    }

    [DomainProvider(1, true, false, 0)]
    internal sealed class BuilderService : ToolboxProvider {
        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42264);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.ImageVM).TypeHandle))};
            }
        }
    }

    [DomainProvider(1, true, false, 0)]
    internal sealed class RegistryFactory : ToolboxProvider {
        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42277);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.VideoVM).TypeHandle))};
            }
        }
    }

    [DomainProvider(1, true, false, 0)]
    internal sealed class AspectOptions : ToolboxProvider {
        private static DriveDesigner.RegistryStream<ipbe.presenter.SQL.VoicemailVM, ipbe.presenter.DataViewModel> voicemailSelector;

        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42290);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.SQL.VoicemailVM).TypeHandle))};
            }
        }

        public sealed override void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory) {
            base.BatchBuildBuilder(items, directory);
            ipbe.presenter.DataViewModel[] models = items;
            if (AspectOptions.voicemailSelector == null) {
                AspectOptions.voicemailSelector = new DriveDesigner.RegistryStream<ipbe.presenter.SQL.VoicemailVM, ipbe.presenter.DataViewModel>(AspectOptions.SplitCommand);
            }
            string content = EmulatorManager.ChangeCommand(DriveDesigner.ChangeCommand<ipbe.presenter.SQL.VoicemailVM, ipbe.presenter.DataViewModel>(models, AspectOptions.voicemailSelector));
            string path = SelectionQueue.ChangeCommand(directory, ActionTree.ChangeCommand(42309));
            bool written = ToolboxEditor.ChangeCommand(path, content, DiskTree.ChangeCommand());
        }

        private static ipbe.presenter.SQL.VoicemailVM SplitCommand(ipbe.presenter.DataViewModel b) {
            return b as ipbe.presenter.SQL.VoicemailVM;
        }
    }

    [DomainProvider(1, true, false, 0)]
    internal sealed class SolutionManager : ToolboxProvider {
        public sealed override string UnregisterWindow {
            get {
                return ActionTree.ChangeCommand(42336);
            }
        }

        protected sealed override ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get {
                return new ipbe.presenter.DVMTagAttribute[] {
                        DriveDesigner.ChangeCommand(ServerResolver.ChangeCommand(typeof(ipbe.presenter.RecordingVM).TypeHandle))};
            }
        }
    }
}
