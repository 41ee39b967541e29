using App;
using a;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;

namespace App
{
    /// <summary>
    /// Class PackageSettings.
    /// </summary>
    public sealed class PackageSettings : AspectScope
    {
        #region Connection
        /// <summary>
        /// Connection options
        /// </summary>
        private AspectContext _OptionsLock;

        /// <summary>
        /// Every view is created or assigned here, and the setters are private, so the set of views
        /// stays fixed for the lifetime of this object.
        /// </summary>
        public PackageSettings(
            StubQueue           cabinetComponentSource,
            AspectContext      optionsLock,
            ProjectTable           logFile
            )
        {
            // Stored for ChangeCommand, which hands this object to its check on every call.
            _OptionsLock = optionsLock;

            // Setting subsidiary managers
            this.threadHandler      = logFile;

            // The remaining views are constructed fresh for each settings object, while commonActions
            // and threadHandler reuse the instances passed in.
            this.commonActions      = cabinetComponentSource;
            this.updateView         = new AssemblyConverter();
            this.activationView     = new ToolbarManager();
            this.termsView          = new NetworkInvoker();
            this.showLicense        = new ToolboxResolver();
            this.NPSView            = new DeviceService();
            this.contactUsView      = new NodeList();
            this.messageView        = new ToolbarStream();
            this.aboutView          = new ConditionInvoker();
        }

        /// <summary>
        /// The answer is computed again on each call from the stored options and is never cached.
        /// </summary>
        public bool ChangeCommand() {
            return DeviceOptionsWindowAttribute.ChangeCommand(this._OptionsLock);
        }
        #endregion Connection

        #region Components

        #region commonActions

        /// <summary>

        /// Gets or sets the common actions.
        /// </summary>

        /// <value>The common actions.</value>

        public StubQueue commonActions { get; private set; }

        #endregion commonActions

        #region updateView

        /// <summary>

        /// Gets or sets the update view.

        /// </summary>

        /// <value>The update view.</value>

        public PaneHelper updateView { get; private set; }

        #endregion updateView

        #region activationView

        /// <summary>

        /// Gets or sets the activation view.

        /// </summary>

        /// <value>The activation view.</value>

        public MemoryCollection activationView { get; private set; }

        #endregion activationView

        #region termsView

        /// <summary>

        /// Gets or sets the terms view.

        /// </summary>

        /// <value>The terms view.</value>

        public DockingPaneTable termsView { get; private set; }

        #endregion termsView

        #region showLicense

        /// <summary>

        /// Gets or sets the show license.

        /// </summary>

        /// <value>The show license.</value>

        public TextFileDictionary showLicense { get; private set; }

        #endregion showLicense

        #region NPSView

        /// <summary>

        /// Gets or sets the NPS view.

        /// </summary>

        /// <value>The NPS view.</value>

        public ConfigTree NPSView { get; private set; }

        #endregion NPSView

        #region contactUsView

        /// <summary>

        /// Gets or sets the contact us view.

        /// </summary>

        /// <value>The contact us view.</value>

        public TreeNodeList contactUsView { get; private set; }

        #endregion contactUsView

        #region messageView

        /// <summary>

        /// Gets or sets the message view.

        /// </summary>

        /// <value>The message view.</value>

        public ConditionEventArgs messageView { get; private set; }

        #endregion messageView

        #region aboutView

        /// <summary>

        /// Gets or sets the about view.

        /// </summary>

        /// <value>The about view.</value>

        public FormType aboutView { get; private set; }

        #endregion aboutView

        #region threadHandler

        /// <summary>

        /// Gets or sets the thread handler.

        /// </summary>

        /// <value>The thread handler.</value>

        public ProjectTable threadHandler { get; private set; }

        #endregion threadHandler
        #endregion Components
    }
}
