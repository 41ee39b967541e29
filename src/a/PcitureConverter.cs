/*
 * Dialog form that collects a category, a free-text message and an email, and passes them on as a
 * RegistryToken when submitted. InitializeComponent builds the fixed controls. OnFormLoad then
 * creates one radio button per entry of categories inside categoryPanel and spaces them across it.
 * ChangeCommand prepares the form for a showing by setting the icon, title and email and resetting
 * the buttons and message. Checked-change and text-change events all lead to UpdateSubmitButton,
 * which re-decides whether submit is enabled.
 */
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;
namespace a
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class PcitureConverter : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private FormService submitHandler;
        private IContainer components;
        private Panel categoryPanel;
        private Label titleLabel;
        private Label descriptionLabel;
        private TextBox messageTextBox;
        private Button submitButton;
        private ContextMenuStrip editContextMenu;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripMenuItem undoMenuItem;
        private ToolStripMenuItem selectAllMenuItem;
        private ToolStripSeparator firstSeparator;
        private ToolStripMenuItem cutMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripSeparator secondSeparator;
        private TextBox emailTextBox;
        private Label emailLabel;
        private Timer timer = new Timer();
        private List<RadioButton> categoryButtons = new List<RadioButton>();
        /// <summary>
        /// Stays empty until a category button reports checked; UpdateSubmitButton tests it before
        /// anything else.
        /// </summary>
        private string selectedCategory = string.Empty;

        public PcitureConverter()
        {
            this.InitializeComponent();
            // OnFormLoad is attached after InitializeComponent has run, so the category buttons
            // are added to an already created categoryPanel.
            PartitionEditor.ChangeCommand(this, new EventHandler(this.OnFormLoad));
        }

        /// <summary>
        /// Eleven category names. The count also sets the divisor in the OnFormLoad spacing, so
        /// adding an entry changes the gap between every button.
        /// </summary>
        private static readonly string[] categories = new string[] {
            ActionTree.ChangeCommand(0x6252), ActionTree.ChangeCommand(0x6255), ActionTree.ChangeCommand(0x6258), ActionTree.ChangeCommand(0x625b), ActionTree.ChangeCommand(0x625e), ActionTree.ChangeCommand(0x3a2c), ActionTree.ChangeCommand(0x6290), ActionTree.ChangeCommand(0x6293), ActionTree.ChangeCommand(0x3921), ActionTree.ChangeCommand(0x30cf9), ActionTree.ChangeCommand(0x30cfc)
         };

        public void ChangeCommand(string title, Icon icon, string email)
        {
            EditorProvider.ChangeCommand(this, icon);
            ComponentInvoker.ChangeCommand(this, title);
            TextBox emailBox = this.emailTextBox;
            string presetEmail = email;
            ComponentInvoker.ChangeCommand(this.emailTextBox, presetEmail);
            // One result drives both the email label and the email box, so the two are shown or
            // hidden together.
            bool emailVisible = PageStack.ChangeCommand(presetEmail);
            ReferenceContext.ChangeCommand(this.emailLabel, emailVisible);
            ReferenceContext.ChangeCommand(emailBox, emailVisible);
            // Each button in categoryButtons is passed false. The finally block disposes the
            // enumerator even if a call throws.
            List<RadioButton>.Enumerator buttons = MenuStackWindowAttribute.ChangeCommand(this.categoryButtons);
            try
            {
                while (TreeNodeDesignerWindowAttribute.ChangeCommand(ref buttons))
                {
                    RadioButton button = ToolboxLoaderWindowAttribute.ChangeCommand(ref buttons);
                    ServerSiteWindowAttribute.ChangeCommand(button, false);
                }
            }
            finally
            {
                buttons.Dispose();
            }
            ComponentInvoker.ChangeCommand(this.messageTextBox, string.Empty);
            BitmapTable.ChangeCommand(this);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            AddinStreamWindowAttribute.ChangeCommand(this.categoryButtons);
            int totalWidth = 0;
            // Works on a list built from categories rather than on the static array itself.
            List<string> sortedCategories = MemoryConverter.ChangeCommand(categories);
            SelectionSetWindowAttribute.ChangeCommand(sortedCategories);
            List<string>.Enumerator names = AssistantSite.ChangeCommand(sortedCategories);
            try
            {
                string name;
                while (ControlScope.ChangeCommand(ref names))
                {
                    name = PathDictionary.ChangeCommand(ref names);
                    // A separate CategoryButtonBinding per button gives each CheckedChanged
                    // handler a reference to its own button and to this form.
                    CategoryButtonBinding binding = new CategoryButtonBinding {
                        owner = this,
                        button = PaneQueueWindowAttribute.ChangeCommand()
                    };
                    ComponentInvoker.ChangeCommand(binding.button, name);
                    ActivityResolverWindowAttribute.ChangeCommand(binding.button, new EventHandler(binding.OnCheckedChanged));
                    TreeNodeInvoker.ChangeCommand(binding.button, DockStyle.Left);
                    PathEventArgs.ChangeCommand(binding.button, true);
                    ImageSet.ChangeCommand(ActivityService.AddAspect(this.categoryPanel), binding.button);
                    ToolboxInfoWindowAttribute.ChangeCommand(this.categoryButtons, binding.button);
                    totalWidth += ProjectSite.ChangeCommand(binding.button);
                }
            }
            finally
            {
                names.Dispose();
            }
            // The leftover width is split into categories.Length + 1 gaps by integer division. For
            // example, a 503-pixel panel with buttons totalling 393 pixels gives (503 - 393) / 12
            // = 9. If the buttons are wider than the panel, the result is negative.
            int spacing = (ProjectSite.ChangeCommand(this.categoryPanel) - totalWidth) / (categories.Length + 1);
            List<RadioButton>.Enumerator buttons = MenuStackWindowAttribute.ChangeCommand(this.categoryButtons);
            try
            {
                RadioButton button;
                while (TreeNodeDesignerWindowAttribute.ChangeCommand(ref buttons))
                {
                    button = ToolboxLoaderWindowAttribute.ChangeCommand(ref buttons);
                    // Padding is a struct, so the margin is read into a local, changed and written
                    // back; changing the copy alone would leave the button as it was.
                    Padding margin = DirectoryInfo.AddAspect(button);
                    ConditionSiteWindowAttribute.ChangeCommand(ref margin, spacing);
                    DatabaseStack.AddAspect(button, margin);
                }
            }
            finally
            {
                buttons.Dispose();
            }
        }

        /// <summary>
        /// Calls with isChecked false are dropped, so only the button turning on changes
        /// selectedCategory; an uncheck never clears it.
        /// </summary>
        private void SelectCategory(bool isChecked, string category)
        {
            if (!isChecked)
            {
                return;
            }
            this.selectedCategory = category;
            this.UpdateSubmitButton();
        }

        private void UpdateSubmitButton()
        {
            // canSubmit starts false. It can only become true when the category test passes and
            // then either both tests on the email text pass or the test on the email box fails. In
            // that case it is true only if the value taken from the message text is above zero.
            bool canSubmit = false;
            if (PackageCollection.ChangeCommand(this.selectedCategory, string.Empty))
            {
                if ((VectorStack.ChangeCommand(StreamEventArgs.ChangeCommand(this.emailTextBox), ActionTree.ChangeCommand(0x20322)) && VectorStack.ChangeCommand(StreamEventArgs.ChangeCommand(this.emailTextBox), ActionTree.ChangeCommand(0x665e))) || !GroupStreamWindowAttribute.ChangeCommand(this.emailTextBox))
                {
                    canSubmit = FormSet.ChangeCommand(StreamEventArgs.ChangeCommand(this.messageTextBox)) > 0;
                }
            }
            bool b = canSubmit;
            DirectoryDesigner.ChangeCommand(this.submitButton, b);
            DomainToken.ChangeCommand(this.submitButton, b ? ClientStack.ChangeCommand() : ActivityInfo.ChangeCommand());
            ControlProvider.ChangeCommand(this.submitButton, b ? MenuItemProvider.ChangeCommand() : ClientStack.ChangeCommand());
        }

        protected override void Dispose(bool disposing)
        {
            // components is created in InitializeComponent; the null check covers disposal before
            // that has run.
            if (disposing && (this.components != null))
            {
                DriveLayout.ChangeCommand(this.components);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every fixed control. Sizes of 523 by 325 are passed for the form and 503 wide for
        /// categoryPanel and both labels. The submit button starts disabled until
        /// UpdateSubmitButton enables it. Tab indices run 0 to 3 and 6 to 8, and each context menu
        /// item's handler forwards to messageTextBox.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = IconContext.ChangeCommand();
            this.categoryPanel = EmulatorContext.ChangeCommand();
            this.titleLabel = EditorDesigner.ChangeCommand();
            this.descriptionLabel = EditorDesigner.ChangeCommand();
            this.messageTextBox = ConnectionQueue.ChangeCommand();
            this.editContextMenu = BookmarkStack.ChangeCommand(this.components);
            this.undoMenuItem = ProjectOptions.ChangeCommand();
            this.firstSeparator = NodeManager.ChangeCommand();
            this.cutMenuItem = ProjectOptions.ChangeCommand();
            this.copyMenuItem = ProjectOptions.ChangeCommand();
            this.pasteMenuItem = ProjectOptions.ChangeCommand();
            this.deleteMenuItem = ProjectOptions.ChangeCommand();
            this.secondSeparator = NodeManager.ChangeCommand();
            this.selectAllMenuItem = ProjectOptions.ChangeCommand();
            this.submitButton = PartitionManager.ChangeCommand();
            this.emailTextBox = ConnectionQueue.ChangeCommand();
            this.emailLabel = EditorDesigner.ChangeCommand();
            MenuItemOptions.AddAspect(this.editContextMenu);
            MenuItemOptions.ChangeCommand(this);
            TreeNodeInvoker.ChangeCommand(this.categoryPanel, DockStyle.Top);
            QueueResolver.ChangeCommand(this.categoryPanel, new Point(10, 0x23));
            PartitionList.AddAspect(this.categoryPanel, ActionTree.ChangeCommand(0x30a10));
            DatabaseStack.AddAspect(this.categoryPanel, new Padding(0, 5, 0, 5));
            ViewHelper.AddAspect(this.categoryPanel, new Size(0x1f7, 0x1b));
            BuilderDictionary.ChangeCommand(this.categoryPanel, 0);
            TreeNodeInvoker.ChangeCommand(this.titleLabel, DockStyle.Top);
            ProjectAttribute.ChangeCommand(this.titleLabel, NetworkContext.ChangeCommand(ActionTree.ChangeCommand(0x55), 10f));
            QueueResolver.ChangeCommand(this.titleLabel, new Point(10, 10));
            PartitionList.AddAspect(this.titleLabel, ActionTree.ChangeCommand(0x12c8));
            ViewHelper.AddAspect(this.titleLabel, new Size(0x1f7, 0x19));
            BuilderDictionary.ChangeCommand(this.titleLabel, 1);
            ComponentInvoker.ChangeCommand(this.titleLabel, ActionTree.ChangeCommand(0x30a23));
            PaneAttribute.ChangeCommand(this.titleLabel, ContentAlignment.MiddleCenter);
            TreeNodeInvoker.ChangeCommand(this.descriptionLabel, DockStyle.Top);
            ProjectAttribute.ChangeCommand(this.descriptionLabel, NetworkContext.ChangeCommand(ActionTree.ChangeCommand(0x55), 10f));
            QueueResolver.ChangeCommand(this.descriptionLabel, new Point(10, 0x3e));
            PartitionList.AddAspect(this.descriptionLabel, ActionTree.ChangeCommand(0x122f));
            ViewHelper.AddAspect(this.descriptionLabel, new Size(0x1f7, 0x19));
            BuilderDictionary.ChangeCommand(this.descriptionLabel, 2);
            ComponentInvoker.ChangeCommand(this.descriptionLabel, ActionTree.ChangeCommand(0x30a7e));
            PaneAttribute.ChangeCommand(this.descriptionLabel, ContentAlignment.MiddleCenter);
            ControlProvider.ChangeCommand(this.messageTextBox, ClientStack.ChangeCommand());
            GroupCollection.ChangeCommand(this.messageTextBox, BorderStyle.FixedSingle);
            Group.ChangeCommand(this.messageTextBox, this.editContextMenu);
            TreeNodeInvoker.ChangeCommand(this.messageTextBox, DockStyle.Fill);
            ReferenceCollection.ChangeCommand(this.messageTextBox, ImeMode.Off);
            QueueResolver.ChangeCommand(this.messageTextBox, new Point(10, 0x57));
            ImageEditor.ChangeCommand(this.messageTextBox, true);
            PartitionList.AddAspect(this.messageTextBox, ActionTree.ChangeCommand(0x223b));
            ViewHelper.AddAspect(this.messageTextBox, new Size(0x1f7, 0xbc));
            BuilderDictionary.ChangeCommand(this.messageTextBox, 3);
            BookmarkService.ChangeCommand(this.messageTextBox, new EventHandler(this.OnMessageTextChanged));
            DeviceProvider.ChangeCommand(LineScope.ChangeCommand(this.editContextMenu), new ToolStripItem[] { this.undoMenuItem, this.firstSeparator, this.cutMenuItem, this.copyMenuItem, this.pasteMenuItem, this.deleteMenuItem, this.secondSeparator, this.selectAllMenuItem });
            PartitionList.AddAspect(this.editContextMenu, ActionTree.ChangeCommand(0x30b12));
            ViewHelper.AddAspect(this.editContextMenu, new Size(0x7b, 0x94));
            ActivatorSettings.ChangeCommand(this.undoMenuItem, ActionTree.ChangeCommand(0x30b35));
            ToolboxScope.ChangeCommand(this.undoMenuItem, new Size(0x7a, 0x16));
            BuilderCollection.ChangeCommand(this.undoMenuItem, ActionTree.ChangeCommand(0x30b60));
            PackageResolver.ChangeCommand(this.undoMenuItem, new EventHandler(this.OnUndoClick));
            ActivatorSettings.ChangeCommand(this.firstSeparator, ActionTree.ChangeCommand(0x30b69));
            ToolboxScope.ChangeCommand(this.firstSeparator, new Size(0x77, 6));
            ActivatorSettings.ChangeCommand(this.cutMenuItem, ActionTree.ChangeCommand(0x30b90));
            ToolboxScope.ChangeCommand(this.cutMenuItem, new Size(0x7a, 0x16));
            BuilderCollection.ChangeCommand(this.cutMenuItem, ActionTree.ChangeCommand(0x30bb5));
            PackageResolver.ChangeCommand(this.cutMenuItem, new EventHandler(this.OnCutClick));
            ActivatorSettings.ChangeCommand(this.copyMenuItem, ActionTree.ChangeCommand(0x30bbc));
            ToolboxScope.ChangeCommand(this.copyMenuItem, new Size(0x7a, 0x16));
            BuilderCollection.ChangeCommand(this.copyMenuItem, ActionTree.ChangeCommand(0x30be7));
            PackageResolver.ChangeCommand(this.copyMenuItem, new EventHandler(this.OnCopyClick));
            ActivatorSettings.ChangeCommand(this.pasteMenuItem, ActionTree.ChangeCommand(0x30bf0));
            ToolboxScope.ChangeCommand(this.pasteMenuItem, new Size(0x7a, 0x16));
            BuilderCollection.ChangeCommand(this.pasteMenuItem, ActionTree.ChangeCommand(0x30c1d));
            PackageResolver.ChangeCommand(this.pasteMenuItem, new EventHandler(this.OnPasteClick));
            ActivatorSettings.ChangeCommand(this.deleteMenuItem, ActionTree.ChangeCommand(0x30c28));
            ToolboxScope.ChangeCommand(this.deleteMenuItem, new Size(0x7a, 0x16));
            BuilderCollection.ChangeCommand(this.deleteMenuItem, ActionTree.ChangeCommand(0x1a85a));
            PackageResolver.ChangeCommand(this.deleteMenuItem, new EventHandler(this.OnDeleteClick));
            ActivatorSettings.ChangeCommand(this.secondSeparator, ActionTree.ChangeCommand(0x1643));
            ToolboxScope.ChangeCommand(this.secondSeparator, new Size(0x77, 6));
            ActivatorSettings.ChangeCommand(this.selectAllMenuItem, ActionTree.ChangeCommand(0x30c4d));
            ToolboxScope.ChangeCommand(this.selectAllMenuItem, new Size(0x7a, 0x16));
            BuilderCollection.ChangeCommand(this.selectAllMenuItem, ActionTree.ChangeCommand(0x6d3b));
            PackageResolver.ChangeCommand(this.selectAllMenuItem, new EventHandler(this.OnSelectAllClick));
            SolutionConverter.ChangeCommand(this.submitButton, AnchorStyles.Bottom | AnchorStyles.Right);
            ControlProvider.ChangeCommand(this.submitButton, ClientStack.ChangeCommand());
            DirectoryDesigner.ChangeCommand(this.submitButton, false);
            ProjectAttribute.ChangeCommand(this.submitButton, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
            DomainToken.ChangeCommand(this.submitButton, ActivityInfo.ChangeCommand());
            QueueResolver.ChangeCommand(this.submitButton, new Point(0x196, 0x11a));
            PartitionList.AddAspect(this.submitButton, ActionTree.ChangeCommand(0x2075));
            ViewHelper.AddAspect(this.submitButton, new Size(0x6b, 0x1f));
            BuilderDictionary.ChangeCommand(this.submitButton, 6);
            ComponentInvoker.ChangeCommand(this.submitButton, ActionTree.ChangeCommand(0x30c82));
            TextFileToken.ChangeCommand(this.submitButton, false);
            DeploymentHelper.ChangeCommand(this.submitButton, new EventHandler(this.OnSubmitClick));
            GroupCollection.ChangeCommand(this.emailTextBox, BorderStyle.FixedSingle);
            QueueResolver.ChangeCommand(this.emailTextBox, new Point(0x91, 0x11f));
            PartitionList.AddAspect(this.emailTextBox, ActionTree.ChangeCommand(0x30c91));
            ViewHelper.AddAspect(this.emailTextBox, new Size(0xb7, 0x15));
            BuilderDictionary.ChangeCommand(this.emailTextBox, 7);
            BookmarkService.ChangeCommand(this.emailTextBox, new EventHandler(this.OnEmailTextChanged));
            PathEventArgs.ChangeCommand(this.emailLabel, true);
            ProjectAttribute.ChangeCommand(this.emailLabel, NetworkContext.ChangeCommand(ActionTree.ChangeCommand(0x55), 10f));
            QueueResolver.ChangeCommand(this.emailLabel, new Point(10, 0x121));
            PartitionList.AddAspect(this.emailLabel, ActionTree.ChangeCommand(0x1be3));
            ViewHelper.AddAspect(this.emailLabel, new Size(0x87, 0x10));
            BuilderDictionary.ChangeCommand(this.emailLabel, 8);
            ComponentInvoker.ChangeCommand(this.emailLabel, ActionTree.ChangeCommand(0x30ca2));
            PaneAttribute.ChangeCommand(this.emailLabel, ContentAlignment.MiddleCenter);
            StoreTree.ChangeCommand(this, new SizeF(7f, 14f));
            LineOptions.ChangeCommand(this, AutoScaleMode.Font);
            ControlProvider.ChangeCommand(this, ClientStack.ChangeCommand());
            NetworkDesigner.ChangeCommand(this, new Size(0x20b, 0x145));
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.emailTextBox);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.emailLabel);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.submitButton);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.messageTextBox);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.descriptionLabel);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.categoryPanel);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.titleLabel);
            ProjectAttribute.ChangeCommand(this, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9f, FontStyle.Regular, GraphicsUnit.Point, 0));
            ProcessService.ChangeCommand(this, FormBorderStyle.FixedSingle);
            DeviceContext.ChangeCommand(this, false);
            DockingPaneAttribute.ChangeCommand(this, false);
            PartitionList.ChangeCommand(this, ActionTree.ChangeCommand(0x30cc9));
            DatabaseStack.ChangeCommand(this, new Padding(10, 10, 10, 50));
            OutlineInfo.ChangeCommand(this, false);
            XmlFileProvider.ChangeCommand(this, FormStartPosition.CenterParent);
            ComponentInvoker.ChangeCommand(this, ActionTree.ChangeCommand(0x30ce8));
            DomainInvoker.AddAspect(this.editContextMenu, false);
            DomainInvoker.ChangeCommand(this, false);
            ActivityList.AddAspect(this);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public FormService submit
        {
            // The getter is internal while the setter is public, so outside code can assign the
            // handler but only this assembly can read it.
            internal get
            {
                return this.submitHandler;
            }
            set
            {
                this.submitHandler = value;
            }
        }

        private void OnSubmitClick(object sender, EventArgs e)
        {
            // Returns early when the check on submitButton fails, in which case no RegistryToken
            // is built or passed on.
            if (!ProjectList.ChangeCommand(this.submitButton))
            {
                return;
            }
            RegistryToken entry = new RegistryToken {
                parentLock = StreamEventArgs.ChangeCommand(this.messageTextBox),
                windowLength = this.selectedCategory,
                outputList = StreamEventArgs.ChangeCommand(this.emailTextBox)
            };
            ComponentTableWindowAttribute.ChangeCommand(FormEditorWindowAttribute.ChangeCommand(this), entry);
        }

        private void OnUndoClick(object sender, EventArgs e)
        {
            ActivityAttributeWindowAttribute.ChangeCommand(this.messageTextBox);
        }

        private void OnCutClick(object sender, EventArgs e)
        {
            RegistryDictionaryWindowAttribute.ChangeCommand(this.messageTextBox);
        }

        private void OnCopyClick(object sender, EventArgs e)
        {
            VectorSetWindowAttribute.ChangeCommand(this.messageTextBox);
        }

        private void OnPasteClick(object sender, EventArgs e)
        {
            MenuItemTreeWindowAttribute.ChangeCommand(this.messageTextBox);
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            PageSettingsWindowAttribute.ChangeCommand(this.messageTextBox, string.Empty);
        }

        private void OnSelectAllClick(object sender, EventArgs e)
        {
            MenuItemServiceWindowAttribute.ChangeCommand(this.messageTextBox);
        }

        /// <summary>
        /// Both text boxes re-run the same check, so editing either the email or the message can
        /// enable or disable submit.
        /// </summary>
        private void OnEmailTextChanged(object sender, EventArgs e)
        {
            this.UpdateSubmitButton();
        }

        private void OnMessageTextChanged(object sender, EventArgs e)
        {
            this.UpdateSubmitButton();
        }

        private sealed class CategoryButtonBinding
        {
            internal RadioButton button;
            internal PcitureConverter owner;

            /// <summary>
            /// Passes this binding's own button's checked state and text, so SelectCategory
            /// receives the name shown on the button that changed.
            /// </summary>
            internal void OnCheckedChanged(object sender, EventArgs e)
            {
                this.owner.SelectCategory(DeviceListWindowAttribute.ChangeCommand(this.button), StreamEventArgs.ChangeCommand(this.button));
            }
        }
    }
}
