/*
 * Shows a sorted list of app entries with icons, a wrapper that relays name and icon changes from
 * each app's data, and a panel that arranges label and link pairs in columns. Control work is not
 * run directly: AddAspect, the clear call and DirectoryToken's fill are each wrapped in a
 * NetworkStream delegate and passed to BatchBuildBuilder on a shared context. The list and the
 * wrapper share the wrapper's dontNotify flag. A wrapper is built silenced, AddAspect unsilences
 * it once its row exists, and ClearItems silences every wrapper before the rows go. StreamLayout's
 * static constructor registers two assembly-resolve handlers so that an assembly named after a
 * resource can be supplied when it is requested.
 */
using System.Windows.Forms;
using System.Reflection;
using BackupExtractor;
using ICSharpCode.TextEditor.Tools;
using ipbe;
using ipbe.data;
using ipbe.presenter;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    public sealed class WindowAttribute : System.Windows.Forms.UserControl, VectorFactory
    {
        private System.Windows.Forms.BindingSource controlBindingSource;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader nameColumn = new System.Windows.Forms.ColumnHeader();
        /// <summary>
        /// Set while OnAppDataPropertyChanged removes and reinserts a row, so that the selection
        /// events this causes do not raise EditTreeNode.
        /// </summary>
        private bool updating;
        private System.Windows.Forms.BindingSource appDataListBindingSource;
        private System.Windows.Forms.BindingSource appDataBindingSource;
        private System.Windows.Forms.ImageList imageList = new System.Windows.Forms.ImageList();
        /// <summary>
        /// Shared by AddAspect and ClearItems, so that an add and a clear never interleave.
        /// </summary>
        private object syncRoot = new object();
        /// <summary>
        /// Ensures only the first row added after construction or after a clear is auto-selected;
        /// ClearItems resets it.
        /// </summary>
        private bool hasSelection;
        /// <summary>
        /// Raised with the selected wrapper's mistore. It starts with an empty delegate, so raising
        /// it needs no null check.
        /// </summary>
        public event System.Action<ControlAttribute> EditTreeNode = delegate { };
        private System.ComponentModel.IContainer components;

        public WindowAttribute()
        {
            this.InitializeComponent();
            DeploymentLayout.ChangeCommand(this.listView, new System.EventHandler(this.OnSelectionChanged));
            BitmapToken.ChangeCommand(this.listView, this.imageList);
            // The image added here sits at index 0. Every new row points at it until its own icon
            // is set, and ClearItems re-adds it so index 0 keeps that role.
            ActionLoader.ChangeCommand(Method.ChangeCommand(this.imageList), DriveType.ChangeCommand());
            AddinLayout.ChangeCommand(AspectInvoker.ChangeCommand(this.listView), this.nameColumn);
            ToolbarEditor.ChangeCommand(this.listView, System.Windows.Forms.ColumnHeaderStyle.None);
            // Layout events resize the name column, so it follows the list view's size.
            SymbolResolver.ChangeCommand(this.listView, new System.Windows.Forms.LayoutEventHandler(this.ResizeColumn));
            ToolbarSettings.ChangeCommand(this, new System.EventHandler(this.RefreshView));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if ((this.components != null))
                {
                    DriveLayout.ChangeCommand(this.components);
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = IconContext.ChangeCommand();
            this.listView = PathManager.ChangeCommand();
            this.appDataBindingSource = Window.ChangeCommand(this.components);
            this.appDataListBindingSource = Window.ChangeCommand(this.components);
            this.controlBindingSource = Window.ChangeCommand(this.components);
            DeploymentToken.ChangeCommand(this.appDataBindingSource);
            DeploymentToken.ChangeCommand(this.appDataListBindingSource);
            DeploymentToken.ChangeCommand(this.controlBindingSource);
            MenuItemOptions.ChangeCommand(this);
            ControlProvider.ChangeCommand(this.listView, ClientStack.ChangeCommand());
            ClientService.ChangeCommand(this.listView, System.Windows.Forms.BorderStyle.None);
            TreeNodeInvoker.ChangeCommand(this.listView, System.Windows.Forms.DockStyle.Fill);
            GroupService.ChangeCommand(this.listView, true);
            FunctionTree.ChangeCommand(this.listView, false);
            QueueResolver.ChangeCommand(this.listView, new System.Drawing.Point(5, 5));
            ServerSerializer.ChangeCommand(this.listView, false);
            PartitionList.AddAspect(this.listView, ActionTree.ChangeCommand(1));
            ViewHelper.AddAspect(this.listView, new System.Drawing.Size(261, 460));
            BuilderDictionary.ChangeCommand(this.listView, 0);
            TextFileOptions.ChangeCommand(this.listView, false);
            WindowStack.ChangeCommand(this.listView, System.Windows.Forms.View.Details);
            TreeNodeTree.ChangeCommand(this.appDataBindingSource, ServerResolver.ChangeCommand(typeof(ipbe.views.WinForms.Controls.WFAppData).TypeHandle));
            TreeNodeTree.ChangeCommand(this.appDataListBindingSource, ServerResolver.ChangeCommand(typeof(ipbe.views.WinForms.Controls.WFAppData).TypeHandle));
            TreeNodeTree.ChangeCommand(this.controlBindingSource, ServerResolver.ChangeCommand(typeof(ControlAttribute).TypeHandle));
            StoreTree.ChangeCommand(this, new System.Drawing.SizeF(6f, 13f));
            LineOptions.ChangeCommand(this, System.Windows.Forms.AutoScaleMode.Font);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.listView);
            PartitionList.ChangeCommand(this, ActionTree.ChangeCommand(14));
            DatabaseStack.ChangeCommand(this, new System.Windows.Forms.Padding(5, 5, 3, 3));
            ViewHelper.ChangeCommand(this, new System.Drawing.Size(269, 468));
            LineStack.ChangeCommand(this.appDataBindingSource);
            LineStack.ChangeCommand(this.appDataListBindingSource);
            LineStack.ChangeCommand(this.controlBindingSource);
            DomainInvoker.ChangeCommand(this, false);
        }

        private void ResizeColumn(object sender, System.EventArgs e)
        {
            System.Drawing.Size clientSize = QueueType.ChangeCommand(this.listView);
            // Sets the name column's width from the list view's client size, so the single column
            // spans the view.
            EmulatorStack.ChangeCommand(this.nameColumn, DeploymentSettings.ChangeCommand(ref clientSize));
        }

        private void RefreshView(object sender, System.EventArgs e)
        {
            // Both handlers ignore sender and e, so nulls are passed.
            this.OnSelectionChanged(null, null);
            this.ResizeColumn(null, null);
        }

        /// <summary>
        /// Looks up the first selected row's wrapper and forwards its mistore. It does nothing when
        /// nothing is selected or when a row is being moved.
        /// </summary>
        private void OnSelectionChanged(object sender, System.EventArgs e)
        {
            ipbe.views.WinForms.Controls.WFAppData selected = this.GetSelectedAppData();
            if (selected != null && !this.updating)
            {
                SelectionTable.ChangeCommand(this.EditTreeNode, selected.mistore);
            }
        }

        public void ChangeCommand()
        {
            // Only queues ClearItems; the clear runs when the queued delegate runs, not on this
            // call.
            FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(this.ClearItems));
        }

        public void AddAspect(ControlAttribute app)
        {
            // The row is built inside the queued delegate, under syncRoot, so it cannot overlap a
            // queued ClearItems.
            FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(() =>
            {
                object lockObject = this.syncRoot;
                bool lockTaken = false;
                try
                {
                    AssistantConverter.ChangeCommand(lockObject, ref lockTaken);
                    ipbe.views.WinForms.Controls.WFAppData appData = TemplateOptions.ChangeCommand(app);
                    System.Windows.Forms.ListViewItem item = EditorToken.ChangeCommand(ToolboxQueue.ChangeCommand(appData));
                    // Adds a sub-item carrying the same name text as the row.
                    StreamOptions.ChangeCommand(NodeHelper.ChangeCommand(item), ActivityFactory.ChangeCommand(item, ToolboxQueue.ChangeCommand(appData)));
                    // The wrapper is stored on the row, where GetSelectedAppData, FindInsertIndex
                    // and ClearItems read it back.
                    OptionsInfo.ChangeCommand(item, appData);
                    // Points at the index 0 image first; SetItemImage replaces this only if the
                    // wrapper already has an icon.
                    FileService.ChangeCommand(item, 0);
                    this.SetItemImage(EditorLayout.ChangeCommand(appData), item);
                    // Computed before the insert, against the rows already in the list, so the
                    // list stays in name order.
                    int index = this.FindInsertIndex(appData);
                    ActivatorScope.ChangeCommand(Client.ChangeCommand(this.listView), index, item);
                    if (!this.hasSelection)
                    {
                        DeploymentService.ChangeCommand(item, true);
                        this.hasSelection = true;
                    }
                    // Subscribed before dontNotify is cleared, so no change notification can be
                    // raised before this handler is attached.
                    VectorInvoker.ChangeCommand(appData, new System.ComponentModel.PropertyChangedEventHandler((sender, e) =>
                    {
                        this.OnAppDataPropertyChanged(ConfigList.ChangeCommand(e), item);
                    }));
                    // Unsilences the wrapper only now that its row and handler exist; until this
                    // point OnPropertyChanged returns early.
                    appData.dontNotify = false;
                }
                finally
                {
                    if (lockTaken)
                    {
                        PluginHelper.ChangeCommand(lockObject);
                    }
                }
            }));
        }

        /// <summary>
        /// A null image leaves the row's current image index, for example 0 on a new row.
        /// </summary>
        private void SetItemImage(System.Drawing.Image image, System.Windows.Forms.ListViewItem item)
        {
            if (image == null)
            {
                return;
            }
            ActionLoader.ChangeCommand(Method.ChangeCommand(this.imageList), image);
            // The image just appended is the last one, so its index is the count minus one. For
            // example, with the index 0 image plus icons at 1 and 2, the count becomes 4 and the
            // row gets index 3. Images are only appended; ClearItems is what empties the list.
            FileService.ChangeCommand(item, DriveToken.ChangeCommand(Method.ChangeCommand(this.imageList)) - 1);
        }

        /// <summary>
        /// Returns null when nothing is selected or when the first selected row's stored object is
        /// not a WFAppData.
        /// </summary>
        private ipbe.views.WinForms.Controls.WFAppData GetSelectedAppData()
        {
            if (GroupStack.ChangeCommand(PcitureLayout.ChangeCommand(this.listView)) > 0)
            {
                return OutlineScope.ChangeCommand(Project.ChangeCommand(PcitureLayout.ChangeCommand(this.listView), 0)) as ipbe.views.WinForms.Controls.WFAppData;
            }
            return null;
        }

        /// <summary>
        /// The string passed with ActionTree.ChangeCommand(37) matches the one WFAppData's Name
        /// setter raises, and 46 matches its Icon setter, so each branch reacts to one setter.
        /// </summary>
        private void OnAppDataPropertyChanged(string propertyName, System.Windows.Forms.ListViewItem item)
        {
            this.updating = true;
            ipbe.views.WinForms.Controls.WFAppData appData = OutlineScope.ChangeCommand(item) as ipbe.views.WinForms.Controls.WFAppData;
            if (propertyName != null)
            {
                if (VectorAttribute.ChangeCommand(propertyName, ActionTree.ChangeCommand(37)))
                {
                    // The row is removed before FindInsertIndex runs, so it is not compared with
                    // itself. Without this, the reinsert could land next to its old position
                    // instead of in name order.
                    BitmapOptions.ChangeCommand(Client.ChangeCommand(this.listView), item);
                    ActivatorScope.ChangeCommand(Client.ChangeCommand(this.listView), this.FindInsertIndex(appData), item);
                    string name = ToolboxQueue.ChangeCommand(appData);
                    // Sub-item 0 and the row text both receive the new name, keeping them in step.
                    ServerProvider.ChangeCommand(DiskOptions.ChangeCommand(NodeHelper.ChangeCommand(item), 0), name);
                    ProcessStack.ChangeCommand(item, name);
                }
                else if (VectorAttribute.ChangeCommand(propertyName, ActionTree.ChangeCommand(46)))
                {
                    this.SetItemImage(EditorLayout.ChangeCommand(appData), item);
                }
            }
            // Not cleared in a finally block, so an exception in the branches above would leave
            // selection events suppressed.
            this.updating = false;
        }

        /// <summary>
        /// Linear scan of the rows for the one whose stored object equals appData by
        /// ServerSet.ChangeCommand. It returns -1 when no row holds it.
        /// </summary>
        private int FindItemIndex(ipbe.views.WinForms.Controls.WFAppData appData)
        {
            int index = 0;
            while (index < DriveStack.ChangeCommand(Client.ChangeCommand(this.listView)))
            {
                if (ServerSet.ChangeCommand(OutlineScope.ChangeCommand(FormManager.ChangeCommand(Client.ChangeCommand(this.listView), index)), appData))
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// Returns the index of the first row whose name compares at or above the new name, or the
        /// row count when none does. For example, with rows A, C and E, inserting D stops at E and
        /// returns 2. An equal name is inserted before the existing row.
        /// </summary>
        private int FindInsertIndex(ipbe.views.WinForms.Controls.WFAppData appData)
        {
            int index = 0;
            while (index < DriveStack.ChangeCommand(Client.ChangeCommand(this.listView)))
            {
                if (ConnectionInfo.ChangeCommand(ToolboxQueue.ChangeCommand(OutlineScope.ChangeCommand(FormManager.ChangeCommand(Client.ChangeCommand(this.listView), index)) as ipbe.views.WinForms.Controls.WFAppData), ToolboxQueue.ChangeCommand(appData)) >= 0)
                {
                    break;
                }
                index++;
            }
            return index;
        }

        /// <summary>
        /// Callers reach this through the queued ChangeCommand; it takes the same lock as
        /// AddAspect's delegate.
        /// </summary>
        private void ClearItems()
        {
            object lockObject = this.syncRoot;
            bool lockTaken = false;
            try
            {
                AssistantConverter.ChangeCommand(lockObject, ref lockTaken);
                System.Collections.IEnumerator enumerator = ServerContext.ChangeCommand(Client.ChangeCommand(this.listView));
                try
                {
                    // Every wrapper is silenced first, so later changes to a removed entry cannot
                    // reach a row that no longer exists. A non-WFAppData stored object would make
                    // this line throw.
                    while (ClientInvoker.ChangeCommand(enumerator))
                    {
                        System.Windows.Forms.ListViewItem item = (System.Windows.Forms.ListViewItem)ServerDictionary.ChangeCommand(enumerator);
                        (OutlineScope.ChangeCommand(item) as ipbe.views.WinForms.Controls.WFAppData).dontNotify = true;
                    }
                }
                finally
                {
                    // Disposes the enumerator the same way a foreach would when it is IDisposable.
                    System.IDisposable disposable = enumerator as System.IDisposable;
                    if (disposable != null)
                    {
                        DriveLayout.ChangeCommand(disposable);
                    }
                }
                NetworkLoader.ChangeCommand(Client.ChangeCommand(this.listView));
                PathTree.ChangeCommand(Method.ChangeCommand(this.imageList));
                // The image list is emptied and its index 0 entry re-added, so rows added later
                // still find it.
                ActionLoader.ChangeCommand(Method.ChangeCommand(this.imageList), DriveType.ChangeCommand());
                this.hasSelection = false;
            }
            finally
            {
                if (lockTaken)
                {
                    PluginHelper.ChangeCommand(lockObject);
                }
            }
        }
    }

    internal class AssemblyInfoAttribute : System.Attribute
    {
        /// <summary>
        /// The string argument is discarded, so the attribute carries no data.
        /// </summary>
        public AssemblyInfoAttribute(string str) { }
    }

    [System.Security.SecuritySafeCritical]
    internal sealed class StreamLayout
    {
        /// <summary>
        /// Set by the static constructor after both resolve handlers are registered. While it is
        /// still null, ResolveLoadedAssembly returns null.
        /// </summary>
        private static readonly System.Reflection.Assembly loadedAssembly;

        static StreamLayout()
        {
            PaneServiceWindowAttribute.ChangeCommand(EmulatorDesignerLineSite.ChangeCommand(), new System.ResolveEventHandler(StreamLayout.ResolveLoadedAssembly));
            EmulatorTreeWindowAttribute.ChangeCommand(EmulatorDesignerLineSite.ChangeCommand(), new System.ResolveEventHandler(StreamLayout.ResolveEmbeddedAssembly));
            System.Reflection.Assembly assembly = ConfigConverterLineSite.ChangeCommand();
            string resourceName = StreamLayout.GetResourceName(assembly);
            StreamLayout.loadedAssembly = QueueServiceWindowAttribute.ChangeCommand(resourceName);
        }

        public StreamLayout() { }

        /// <summary>
        /// Has an empty body. Calling it forces the static constructor to run, which installs the
        /// handlers.
        /// </summary>
        internal static void ChangeCommand() { }

        /// <summary>
        /// Answers only a request whose name matches the resource name derived from
        /// ConfigConverterLineSite's assembly. It reads that resource's bytes and builds an
        /// assembly from them; any other request gets null.
        /// </summary>
        private static System.Reflection.Assembly ResolveEmbeddedAssembly(object sender, System.ResolveEventArgs e)
        {
            System.Reflection.Assembly assembly = ConfigConverterLineSite.ChangeCommand();
            string resourceName = StreamLayout.GetResourceName(assembly);
            if (SymbolSet.ChangeCommand(ProcessAttributeWindowAttribute.ChangeCommand(e), resourceName))
            {
                System.IO.Stream stream = ControlServiceLineSite.ChangeCommand(assembly, resourceName);
                byte[] data = DiskCollection.ChangeCommand(97L, stream);
                return ConfigProviderWindowAttribute.ChangeCommand(data);
            }
            return null;
        }

        /// <summary>
        /// If the assembly's name string has a comma, only the text before the first comma is kept,
        /// so "X, Version=…" becomes "X". The result is then passed through BitmapCollection with
        /// '&amp;'.
        /// </summary>
        private static string GetResourceName(System.Reflection.Assembly assembly)
        {
            string name = BookmarkLoaderLineSite.ChangeCommand(assembly);
            int commaIndex = BitmapAttribute.ChangeCommand(name, ',');
            if (commaIndex >= 0)
            {
                name = SelectionInfo.ChangeCommand(name, 0, commaIndex);
            }
            return BitmapCollection.ChangeCommand(name, '&');
        }

        /// <summary>
        /// Returns loadedAssembly only when one of the names it lists matches the requested name;
        /// otherwise it returns null.
        /// </summary>
        private static System.Reflection.Assembly ResolveLoadedAssembly(object sender, System.ResolveEventArgs e)
        {
            if (StreamLayout.loadedAssembly != null)
            {
                foreach (string name in DriveDesignerWindowAttribute.ChangeCommand(StreamLayout.loadedAssembly))
                {
                    if (VectorAttribute.ChangeCommand(name, ProcessAttributeWindowAttribute.ChangeCommand(e)))
                    {
                        return StreamLayout.loadedAssembly;
                    }
                }
                return null;
            }
            // At this point loadedAssembly is null, so the result is null.
            return StreamLayout.loadedAssembly;
        }
    }
}

namespace ipbe.views.WinForms.Controls
{
    /// <summary>
    /// Wraps a ControlAttribute's app data, keeping a name and a 16×16 icon, and raises change
    /// notifications on a shared context unless dontNotify is set.
    /// </summary>
    public class WFAppData : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Read by WindowAttribute to raise EditTreeNode; GetIcon does nothing while it is null.
        /// </summary>
        public ipbe.presenter.ControlAttribute mistore;
        /// <summary>
        /// Keeps two LoadIcon runs on the same wrapper from overlapping.
        /// </summary>
        private object DLLock = new object();
        private string name;
        private System.Drawing.Image icon;
        public bool dontNotify;

        public WFAppData(ipbe.presenter.ControlAttribute mi)
        {
            // Set first, so any setter that runs during construction raises no notification;
            // WindowAttribute.AddAspect clears it.
            this.dontNotify = true;
            this.mistore = mi;
            a.ContextSet.ChangeCommand(mi.appData, new System.ComponentModel.PropertyChangedEventHandler(this.wrap_PropertyChanged));
            // Assigned to the field and not through Name, so no change is raised.
            this.name = a.OptionsHelper.ChangeCommand(mi.appData);
            a.DatabaseTable.ChangeCommand(this, a.StreamService.ChangeCommand(mi.appData));
        }

        /// <summary>
        /// Mirrors two app data properties into this wrapper. A sender that is not AppData passes
        /// null to the helpers.
        /// </summary>
        private void wrap_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string propertyName = a.ConfigList.ChangeCommand(e);
            if (propertyName != null)
            {
                if (a.VectorAttribute.ChangeCommand(propertyName, a.ActionTree.ChangeCommand(55)))
                {
                    a.StubDesigner.ChangeCommand(this, a.OptionsHelper.ChangeCommand(sender as ipbe.presenter.Data.AppData));
                }
                else if (a.VectorAttribute.ChangeCommand(propertyName, a.ActionTree.ChangeCommand(70)))
                {
                    // Repeats the call the constructor made, using the updated app data.
                    a.DatabaseTable.ChangeCommand(this, a.StreamService.ChangeCommand(sender as ipbe.presenter.Data.AppData));
                }
            }
        }

        internal void GetIcon(a.MenuEditor request)
        {
            if (this.mistore == null)
            {
                return;
            }
            // Loading is queued on the main form's BatchBuildBuilder rather than done on the
            // caller.
            iPhoneBackupExtractor.NetworkDictionary.mainForm.BatchBuildBuilder.AddAspect(new a.NetworkStream(this.LoadIcon));
        }

        public event System.Action<WFAppData> GotIcon = delegate { };

        public string Name
        {
            get { return this.name; }
            set
            {
                this.name = value;
                // Raises ActionTree.ChangeCommand(37), the same key WindowAttribute checks to
                // re-sort and rename the row.
                a.ServerEditor.ChangeCommand(this, a.ActionTree.ChangeCommand(37));
            }
        }

        public System.Drawing.Image Icon
        {
            get { return this.icon; }
            set
            {
                this.icon = value;
                // Raises ActionTree.ChangeCommand(46), which WindowAttribute handles by swapping
                // the row's image.
                a.ServerEditor.ChangeCommand(this, a.ActionTree.ChangeCommand(46));
            }
        }

        protected internal void OnPropertyChanged(string prop)
        {
            if (this.dontNotify)
            {
                return;
            }
            // The event is raised from a queued delegate, so handlers run when parentLock's
            // BatchBuildBuilder runs it, not inside the setter.
            a.DockingPaneDictionary.parentLock.BatchBuildBuilder.ChangeCommand(new a.NetworkStream(() =>
            {
                a.StoreScope.ChangeCommand(this.PropertyChanged, this, IPhoneBackupUtil.a.OutlineToken.ChangeCommand(prop));
            }));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged = delegate { };

        private void LoadIcon()
        {
            object lockObject = this.DLLock;
            bool lockTaken = false;
            try
            {
                a.AssistantConverter.ChangeCommand(lockObject, ref lockTaken);
                // This step is outside the inner try, so a failure here leaves the method after
                // the lock is released.
                System.IO.MemoryStream stream = a.XmlFileScope.ChangeCommand(a.TextFileScope.ChangeCommand(a.StreamService.ChangeCommand(this.mistore.appData)));
                System.Drawing.Image image = null;
                try
                {
                    image = BackupExtractor.BuilderSite.ChangeCommand(stream);
                    image = a.DriveDesigner.ChangeCommand(image, new System.Drawing.Size(16, 16));
                    a.ContextToken.ChangeCommand(this.GotIcon, this);
                }
                catch
                {
                }
                Namespace.PluginDesigner.ChangeCommand(this, image);
            }
            finally
            {
                if (lockTaken)
                {
                    Namespace.PluginHelper.ChangeCommand(lockObject);
                }
            }
        }
    }
}

namespace a
{
    /// <summary>
    /// Lays out one bold label and one link per entry in columns 195 pixels wide, stacking each
    /// column downward.
    /// </summary>
    public sealed class DirectoryToken : System.Windows.Forms.UserControl, NetworkTree
    {
        private System.ComponentModel.IContainer components;
        private int itemCount;
        /// <summary>
        /// Maps a column index to the y position where that column's next entry goes.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, int> columnHeights = new System.Collections.Generic.Dictionary<int, int>();

        public DirectoryToken()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    DriveLayout.ChangeCommand(this.components);
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            MenuItemOptions.ChangeCommand(this);
            StoreTree.ChangeCommand(this, new System.Drawing.SizeF(7f, 15f));
            LineOptions.ChangeCommand(this, System.Windows.Forms.AutoScaleMode.Font);
            ProjectAttribute.ChangeCommand(this, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
            PartitionList.ChangeCommand(this, ActionTree.ChangeCommand(106));
            ViewHelper.ChangeCommand(this, new System.Drawing.Size(451, 422));
            DomainInvoker.ChangeCommand(this, false);
        }

        private void ClearItems()
        {
            // Resets itemCount and the heights together, so the next AddItem starts at the top of
            // the first column.
            this.itemCount = 0;
            BitmapType.ChangeCommand(ActivityService.ChangeCommand(this));
            PartitionTree.ChangeCommand(this.columnHeights);
        }

        private void AddItem(ConnectionConverter item)
        {
            // The column index comes from itemCount divided by 6, so the column changes as
            // itemCount passes multiples of six.
            int column = (int)ImageScope.ChangeCommand(this.itemCount / 6d);
            if (!ConditionTable.ChangeCommand(this.columnHeights, column))
            {
                ResourceSet.ChangeCommand(this.columnHeights, column, 0);
            }
            System.Windows.Forms.Panel panel = EmulatorContext.ChangeCommand();
            PathEventArgs.ChangeCommand(panel, true);
            ProcessHelper.ChangeCommand(panel, System.Windows.Forms.AutoSizeMode.GrowAndShrink);
            ComponentSerializer.ChangeCommand(panel, new System.Windows.Forms.Padding(0, 0, 0, 3));
            int columnWidth = 195;
            int labelWidth = 85;
            int rowSpacing = 3;
            System.Windows.Forms.Label label = EditorDesigner.ChangeCommand();
            ProjectAttribute.ChangeCommand(label, StubAttribute.ChangeCommand(StreamConverter.ChangeCommand(this), System.Drawing.FontStyle.Bold));
            ComponentInvoker.ChangeCommand(label, DeploymentCollection.ChangeCommand(item.parentLock, ActionTree.ChangeCommand(129)));
            PathEventArgs.ChangeCommand(label, true);
            System.Drawing.Size labelSize = BuilderContext.ChangeCommand(label, System.Drawing.Size.Empty);
            PaneAttribute.ChangeCommand(label, System.Drawing.ContentAlignment.MiddleRight);
            // The label is right-aligned to end at labelWidth inside its column: x = column × 195
            // + (85 − measured width). For example, column 1 with a label 60 wide gives x = 195 +
            // 25 = 220, ending at 280.
            QueueResolver.ChangeCommand(label, new System.Drawing.Point(column * columnWidth + (labelWidth - DeploymentSettings.ChangeCommand(ref labelSize)), AddinTable.ChangeCommand(this.columnHeights, column)));
            System.Windows.Forms.LinkLabel link = OutlineService.ChangeCommand();
            ActivityTable.ChangeCommand(link, System.Windows.Forms.LinkBehavior.HoverUnderline);
            string linkText;
            // When aas is 0 the link shows a fixed text; later its link area is set to empty, so
            // nothing in it can be clicked.
            if (item.aas == 0)
            {
                linkText = ActionTree.ChangeCommand(132);
            }
            else
            {
                string prefix;
                if (item.aau)
                {
                    prefix = ActionTree.ChangeCommand(141);
                }
                else
                {
                    prefix = ActionTree.ChangeCommand(158);
                }
                // Otherwise the text is a prefix chosen by aau, then aas formatted with
                // ActionTree.ChangeCommand(175), then a suffix.
                linkText = MenuOptions.ChangeCommand(prefix, NodeFactory.ChangeCommand(ref item.aas, ActionTree.ChangeCommand(175)), ActionTree.ChangeCommand(180));
            }
            ComponentInvoker.ChangeCommand(link, linkText);
            AddinInfo.ChangeCommand(link, new System.Windows.Forms.LinkLabelLinkClickedEventHandler((sender, e) =>
            {
                BuilderTree.ChangeCommand(item.aat, ActionTree.ChangeCommand(242));
            }));
            ProjectAttribute.ChangeCommand(link, StubAttribute.ChangeCommand(StreamConverter.ChangeCommand(this), System.Drawing.FontStyle.Regular));
            if (item.aas == 0)
            {
                PageScope.ChangeCommand(link, new System.Windows.Forms.LinkArea(0, 0));
            }
            PathEventArgs.ChangeCommand(link, true);
            // The link starts at labelWidth inside the column, where the label ends, and uses the
            // same y as the label.
            QueueResolver.ChangeCommand(link, new System.Drawing.Point(labelWidth + column * columnWidth, AddinTable.ChangeCommand(this.columnHeights, column)));
            ServerHelper.ChangeCommand(link, DomainService.ChangeCommand(link) + 3);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), label);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), link);
            // The column's next y advances by the label's measured height plus rowSpacing; the
            // link's size is not counted.
            ResourceSet.ChangeCommand(this.columnHeights, column, AddinTable.ChangeCommand(this.columnHeights, column) + (Solution.ChangeCommand(ref labelSize) + rowSpacing));
            this.itemCount++;
        }

        public void ChangeCommand(BitmapInvoker source)
        {
            // The clear and the refill run in one queued delegate, so the panel is not left half
            // filled between them.
            FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(() =>
            {
                this.ClearItems();
                System.Collections.Generic.IEnumerator<ConnectionConverter> enumerator = BuilderEventArgs.ChangeCommand(BuilderTree.ChangeCommand(source, AssemblyProvider.ChangeCommand));
                try
                {
                    while (ClientInvoker.ChangeCommand(enumerator))
                    {
                        ConnectionConverter item = MenuManager.ChangeCommand(enumerator);
                        this.AddItem(item);
                    }
                }
                finally
                {
                    if (enumerator != null)
                    {
                        // The enumerator is disposed even if AddItem throws.
                        DriveLayout.ChangeCommand(enumerator);
                    }
                }
            }));
        }

        public string name
        {
            get { return ActionTree.ChangeCommand(187); }
        }

        /// <summary>
        /// Accepts every tag; the argument is not read.
        /// </summary>
        public bool AddAspect(ipbe.presenter.DVMTagAttribute tag)
        {
            return true;
        }
    }
}
