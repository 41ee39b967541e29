/*
 * Shows a fixed-size dialog with an image, a title, two link labels split by a thin panel, and a
 * greeting link rebuilt from the current time. The caller passes a caption, icon and name to
 * ChangeCommand, which stores the name and hands the form to BitmapTable. The handler registered
 * in the constructor fills the greeting once and sets up a timer whose tick handler rebuilds it.
 * Each link click passes this form, through VectorLoaderWindowAttribute, together with one
 * ResourceDictionary member to EmulatorListWindowAttribute.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    public sealed class MenuLoader : Form
    {
        /// <summary>
        /// Name shown at the end of the greeting; UpdateGreeting makes exactly this span of the
        /// text clickable.
        /// </summary>
        private string linkText;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Action<ResourceDictionary> resourceHandler;

        private IContainer components;

        private PictureBox pictureBox;

        private Label titleLabel;

        private LinkLabel firstLink;

        private LinkLabel secondLink;

        private Panel separatorPanel;

        private LinkLabel greetingLink;

        private Panel greetingPanel;

        private Timer clockTimer = new Timer();

        public MenuLoader()
        {
            InitializeComponent();
            PartitionEditor.ChangeCommand(this, new EventHandler(OnFormShown));
        }

        public void ChangeCommand(string caption, Icon icon, string name)
        {
            EditorProvider.ChangeCommand(this, icon);
            ComponentInvoker.ChangeCommand(this, MenuOptions.ChangeCommand(ActionTree.ChangeCommand(197928), caption, ActionTree.ChangeCommand(180)));
            // Stored before BitmapTable receives the form, so any greeting built from then on ends
            // with this name.
            this.linkText = name;
            DialogResult result = BitmapTable.ChangeCommand(this);
        }

        /// <summary>
        /// Set from outside but read only within the assembly; NodeList copies its own handler here
        /// before it calls ChangeCommand.
        /// </summary>
        public System.Action<ResourceDictionary> action
        {
            internal get
            {
                return this.resourceHandler;
            }

            set
            {
                this.resourceHandler = value;
            }
        }

        private void OnFormShown(object sender, EventArgs e)
        {
            this.UpdateGreeting();
            // The greeting is filled before the timer is set up, so it shows a value right away
            // instead of waiting for the first tick; 1000 is passed to ConfigInfo together with
            // the timer.
            ConfigInfo.ChangeCommand(this.clockTimer, 1000);
            ToolbarStack.ChangeCommand(this.clockTimer, new EventHandler(this.OnTimerTick));
            LineQueue.ChangeCommand(this.clockTimer);
        }

        private DateTime GetAdjustedNow()
        {
            DateTime now = ConditionCollection.ChangeCommand();
            // The second argument is 1 when PageConverter's check on three values read from now
            // holds, and 0 otherwise.
            return DiskSiteWindowAttribute.ChangeCommand(ref now, PageConverter.ChangeCommand(StubManagerLineSite.ChangeCommand(ref now), ToolboxConverterLineSite.ChangeCommand(ref now), (int)BookmarkSettingsWindowAttribute.ChangeCommand(ref now)) ? 1 : 0);
        }

        private void OnTimerTick(object sender, EventArgs e)
        {
            this.UpdateGreeting();
        }

        private void UpdateGreeting()
        {
            DateTime now = this.GetAdjustedNow();
            // A value below 12 read from now picks the first string, so 9 picks it while 12 picks
            // the second.
            string partOfDay = CommandDictionaryLineSite.ChangeCommand(ref now) < 12 ? ActionTree.ChangeCommand(197977) : ActionTree.ChangeCommand(197986);
            string text = PartitionInfo.ChangeCommand(new string[]
			{
				ActionTree.ChangeCommand(197995),
				ConfigSiteLineSite.ChangeCommand(ref now, ActionTree.ChangeCommand(198145)),
				partOfDay,
				ConfigSiteLineSite.ChangeCommand(ref now, ActionTree.ChangeCommand(198162)),
				ActionTree.ChangeCommand(198179),
				this.linkText,
				ActionTree.ChangeCommand(26206)
			});
            ComponentInvoker.ChangeCommand(this.greetingLink, text);
            // The link starts at text length minus name length minus 1 and spans the name's
            // length: for 50 characters of text and an 8-character name the area is (41, 8),
            // covering indexes 41 to 48. It lines up with the name only while the piece after the
            // name is one character long.
            PageScope.ChangeCommand(this.greetingLink, new LinkArea(FormSet.ChangeCommand(text) - FormSet.ChangeCommand(this.linkText) - 1, FormSet.ChangeCommand(this.linkText)));
        }

        private void OnOutputLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EmulatorListWindowAttribute.ChangeCommand(VectorLoaderWindowAttribute.ChangeCommand(this), ResourceDictionary.outputList);
        }

        private void OnCloseClicked(object sender, EventArgs e)
        {
            DatabaseScope.AddAspect(this);
        }

        private void OnGreetingLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EmulatorListWindowAttribute.ChangeCommand(VectorLoaderWindowAttribute.ChangeCommand(this), ResourceDictionary.colorAvailable);
        }

        private void OnFirstLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EmulatorListWindowAttribute.ChangeCommand(VectorLoaderWindowAttribute.ChangeCommand(this), ResourceDictionary.windowLength);
        }

        private void OnSecondLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EmulatorListWindowAttribute.ChangeCommand(VectorLoaderWindowAttribute.ChangeCommand(this), ResourceDictionary.parentLock);
        }

        /// <summary>
        /// The container is disposed only on an explicit dispose and only when components is
        /// assigned; the base class is called in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                DriveLayout.ChangeCommand(this.components);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them: the first link spans x 71 to 277, the 1-pixel
        /// separator sits at 286 and the second link starts at 303, all at y 270. The greeting link
        /// fills its panel, and its fixed link area (139, 22) is replaced at runtime by
        /// UpdateGreeting.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox = FormHelper.ChangeCommand();
            this.titleLabel = EditorDesigner.ChangeCommand();
            this.firstLink = OutlineService.ChangeCommand();
            this.secondLink = OutlineService.ChangeCommand();
            this.separatorPanel = EmulatorContext.ChangeCommand();
            this.greetingLink = OutlineService.ChangeCommand();
            this.greetingPanel = EmulatorContext.ChangeCommand();
            DeploymentToken.ChangeCommand(this.pictureBox);
            MenuItemOptions.AddAspect(this.greetingPanel);
            MenuItemOptions.ChangeCommand(this);
            AssemblyQueue.ChangeCommand(this.pictureBox, MethodAttributeWindowAttribute.ChangeCommand());
            QueueResolver.ChangeCommand(this.pictureBox, new Point(103, 72));
            PartitionList.AddAspect(this.pictureBox, ActionTree.ChangeCommand(2174));
            ViewHelper.AddAspect(this.pictureBox, new Size(366, 125));
            OutlineTable.ChangeCommand(this.pictureBox, PictureBoxSizeMode.AutoSize);
            TextFileDesigner.ChangeCommand(this.pictureBox, 0);
            RegistryResolver.ChangeCommand(this.pictureBox, false);
            PathEventArgs.ChangeCommand(this.titleLabel, true);
            ProjectAttribute.ChangeCommand(this.titleLabel, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 18f, FontStyle.Regular, GraphicsUnit.Point, 0));
            QueueResolver.ChangeCommand(this.titleLabel, new Point(54, 26));
            PartitionList.AddAspect(this.titleLabel, ActionTree.ChangeCommand(4808));
            ViewHelper.AddAspect(this.titleLabel, new Size(464, 28));
            BuilderDictionary.ChangeCommand(this.titleLabel, 1);
            ComponentInvoker.ChangeCommand(this.titleLabel, ActionTree.ChangeCommand(198296));
            PathEventArgs.ChangeCommand(this.firstLink, true);
            PageScope.ChangeCommand(this.firstLink, new LinkArea(79, 12));
            ActivityTable.ChangeCommand(this.firstLink, LinkBehavior.HoverUnderline);
            QueueResolver.ChangeCommand(this.firstLink, new Point(71, 270));
            PartitionList.AddAspect(this.firstLink, ActionTree.ChangeCommand(198383));
            ViewHelper.AddAspect(this.firstLink, new Size(206, 47));
            BuilderDictionary.ChangeCommand(this.firstLink, 6);
            SolutionScope.ChangeCommand(this.firstLink, true);
            ComponentInvoker.ChangeCommand(this.firstLink, ActionTree.ChangeCommand(198404));
            PaneAttribute.ChangeCommand(this.firstLink, ContentAlignment.MiddleLeft);
            PluginContext.ChangeCommand(this.firstLink, true);
            AddinInfo.ChangeCommand(this.firstLink, new LinkLabelLinkClickedEventHandler(this.OnFirstLinkClicked));
            PathEventArgs.ChangeCommand(this.secondLink, true);
            PageScope.ChangeCommand(this.secondLink, new LinkArea(19, 14));
            ActivityTable.ChangeCommand(this.secondLink, LinkBehavior.HoverUnderline);
            QueueResolver.ChangeCommand(this.secondLink, new Point(303, 270));
            PartitionList.AddAspect(this.secondLink, ActionTree.ChangeCommand(198598));
            ViewHelper.AddAspect(this.secondLink, new Size(198, 47));
            BuilderDictionary.ChangeCommand(this.secondLink, 7);
            SolutionScope.ChangeCommand(this.secondLink, true);
            ComponentInvoker.ChangeCommand(this.secondLink, ActionTree.ChangeCommand(198619));
            PaneAttribute.ChangeCommand(this.secondLink, ContentAlignment.MiddleLeft);
            PluginContext.ChangeCommand(this.secondLink, true);
            AddinInfo.ChangeCommand(this.secondLink, new LinkLabelLinkClickedEventHandler(this.OnSecondLinkClicked));
            ControlProvider.ChangeCommand(this.separatorPanel, DiskContext.ChangeCommand());
            QueueResolver.ChangeCommand(this.separatorPanel, new Point(286, 270));
            PartitionList.AddAspect(this.separatorPanel, ActionTree.ChangeCommand(1312));
            ViewHelper.AddAspect(this.separatorPanel, new Size(1, 47));
            BuilderDictionary.ChangeCommand(this.separatorPanel, 8);
            TreeNodeInvoker.ChangeCommand(this.greetingLink, DockStyle.Fill);
            PageScope.ChangeCommand(this.greetingLink, new LinkArea(139, 22));
            ActivityTable.ChangeCommand(this.greetingLink, LinkBehavior.HoverUnderline);
            QueueResolver.ChangeCommand(this.greetingLink, new Point(0, 0));
            PartitionList.AddAspect(this.greetingLink, ActionTree.ChangeCommand(198773));
            ViewHelper.AddAspect(this.greetingLink, new Size(565, 51));
            BuilderDictionary.ChangeCommand(this.greetingLink, 5);
            SolutionScope.ChangeCommand(this.greetingLink, true);
            ComponentInvoker.ChangeCommand(this.greetingLink, ActionTree.ChangeCommand(198792));
            PaneAttribute.ChangeCommand(this.greetingLink, ContentAlignment.TopCenter);
            PluginContext.ChangeCommand(this.greetingLink, true);
            AddinInfo.ChangeCommand(this.greetingLink, new LinkLabelLinkClickedEventHandler(this.OnGreetingLinkClicked));
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.greetingPanel), this.greetingLink);
            QueueResolver.ChangeCommand(this.greetingPanel, new Point(5, 213));
            PartitionList.AddAspect(this.greetingPanel, ActionTree.ChangeCommand(2148));
            ViewHelper.AddAspect(this.greetingPanel, new Size(565, 51));
            BuilderDictionary.ChangeCommand(this.greetingPanel, 9);
            StoreTree.ChangeCommand(this, new SizeF(7f, 14f));
            LineOptions.ChangeCommand(this, AutoScaleMode.Font);
            ControlProvider.ChangeCommand(this, ClientStack.ChangeCommand());
            NetworkDesigner.ChangeCommand(this, new Size(573, 339));
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.greetingPanel);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.separatorPanel);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.secondLink);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.firstLink);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.titleLabel);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.pictureBox);
            ProjectAttribute.ChangeCommand(this, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
            ProcessService.ChangeCommand(this, FormBorderStyle.FixedSingle);
            DeviceContext.ChangeCommand(this, false);
            DockingPaneAttribute.ChangeCommand(this, false);
            PartitionList.ChangeCommand(this, ActionTree.ChangeCommand(199118));
            OutlineInfo.ChangeCommand(this, false);
            XmlFileProvider.ChangeCommand(this, FormStartPosition.CenterParent);
            ComponentInvoker.ChangeCommand(this, ActionTree.ChangeCommand(199155));
            LineStack.ChangeCommand(this.pictureBox);
            DomainInvoker.AddAspect(this.greetingPanel, false);
            DomainInvoker.ChangeCommand(this, false);
            ActivityList.AddAspect(this);
        }
    }
}
