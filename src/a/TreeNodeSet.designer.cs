using Activation;
using BackupExtractor;
using ipbe;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
namespace a {
    public abstract class TreeNodeSet : FileEditor, NetworkTree {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string directory;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool flatten;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool merge;

        private System.Action<float> progressChanged;

        protected int extractedCount;

        protected int totalCount;

        protected int deletedCount;

        private bool includeAll;

        private static System.Action<float> noOpProgress;

        protected TreeNodeSet() {
            if (TreeNodeSet.noOpProgress == null) {
                TreeNodeSet.noOpProgress = new System.Action<float>(TreeNodeSet.ReduceXmlFile);
            }
            this.progressChanged = TreeNodeSet.noOpProgress;
        }

        private int ItemLimit {
            get {
                return NetworkDictionary.Width;
            }
        }

        public void ChangeCommand(BitmapInvoker b) {
            TreeNodeSet.StreamEditor state = new TreeNodeSet.StreamEditor();
            state.source = b;
            state.owner = this;
            state.items = AssemblyType.ChangeCommand();
            state.level = ClientSite.dgi();
            ControlStack limitReached = new ControlStack(state.ChangeCommand);
            this.extractedCount = (this.deletedCount = (this.totalCount = 0));
            ipbe.presenter.DVMTagAttribute tag;
            System.Collections.Generic.IEnumerator<ipbe.presenter.DVMTagAttribute> tags = XmlFileConverter.ChangeCommand(state.source.BatchBuildBuilder());
            try {
                while (ClientInvoker.ChangeCommand(tags)) {
                    tag = PaneDictionary.ChangeCommand(tags);
                    if (FileToken.ChangeCommand(limitReached)) {
                        continue;
                    }
                    if (!this.AddAspect(tag)) {
                        continue;
                    }
                    this.totalCount += state.source.QuoteMenuItem(tag);
                    ipbe.presenter.DataViewModel model;
                    System.Collections.Generic.IEnumerator<ipbe.presenter.DataViewModel> models = Addin.ChangeCommand(state.source.AddAspect(tag));
                    try {
                        while (ClientInvoker.ChangeCommand(models)) {
                            model = DeviceEditor.ChangeCommand(models);
                            if (FileToken.ChangeCommand(limitReached)) {
                                break;
                            }
                            if (model.selected || this.includeAll) {
                                ImageManager.ChangeCommand(state.items, model);
                                if (model.deleted) {
                                    this.deletedCount++;
                                }
                                else {
                                    this.extractedCount++;
                                }
                            }
                        }
                    }
                    finally {
                        if (models != null) {
                            DriveLayout.ChangeCommand(models);
                        }
                    }
                }
            }
            finally {
                if (tags != null) {
                    DriveLayout.ChangeCommand(tags);
                }
            }
            this.BatchBuildBuilder(DockingPaneServiceLineSite.ChangeCommand(state.items), DirectoryTokenLineSite.ChangeCommand(this));
        }

        public bool AddAspect(ipbe.presenter.DVMTagAttribute b) {
            foreach (ipbe.presenter.DVMTagAttribute supported in this.AllocatePage) {
                if (ActivatorHelper.ChangeCommand(b, supported)) {
                    return true;
                }
            }
            return false;
        }

        protected void SplitCommand(float b) {
            MenuHelperLineSite.ChangeCommand(this.progressChanged, b);
        }

        public event System.Action<float> SearchDockingPane {
            add {
                System.Action<float> current = this.progressChanged;
                System.Action<float> previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<System.Action<float>>(ref this.progressChanged, (System.Action<float>)PartitionInvoker.ChangeCommand(previous, value), previous);
                } while ((object)current != (object)previous);
            }

            remove {
                System.Action<float> current = this.progressChanged;
                System.Action<float> previous;
                do {
                    previous = current;
                    current = System.Threading.Interlocked.CompareExchange<System.Action<float>>(ref this.progressChanged, (System.Action<float>)LineTable.ChangeCommand(previous, value), previous);
                } while ((object)current != (object)previous);
            }
        }

        private static void ReduceXmlFile(float b) {
        }

        public abstract int QuoteMenuItem {
            get;
        }

        public abstract string UnregisterWindow {
            get;
        }

        public abstract string ShowDevice {
            get;
        }

        public abstract string name {
            get;
        }

        protected abstract ipbe.presenter.DVMTagAttribute[] AllocatePage {
            get;
        }

        public abstract void BatchBuildBuilder(ipbe.presenter.DataViewModel[] items, string directory);

        public string extractDirectory {
            get {
                return this.directory;
            }
            set {
                this.directory = value;
            }
        }

        public bool flattenDirectories {
            get {
                return this.flatten;
            }
            set {
                this.flatten = value;
            }
        }

        public bool mergeDomains {
            get {
                return this.merge;
            }
            set {
                this.merge = value;
            }
        }

        public int ChangeOutline {
            get {
                return this.extractedCount;
            }
        }

        public int Enable {
            get {
                return this.totalCount;
            }
        }

        public int TestDatabase {
            get {
                return this.deletedCount;
            }
        }

        public bool CloseLine {
            get {
                return this.includeAll;
            }
            set {
                this.includeAll = value;
            }
        }

        private sealed class StreamEditor {
            internal int level;

            internal BitmapInvoker source;

            internal System.Collections.Generic.List<ipbe.presenter.DataViewModel> items;

            internal TreeNodeSet owner;

            internal bool ChangeCommand() {
                if (this.level > 1 && (this.level > 2 || !this.source.ChangeCommand)) {
                    return false;
                }
                return CommandTable.ChangeCommand(this.items) >= this.owner.ItemLimit;
            }
        }
    }
}
