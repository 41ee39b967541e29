/*
 * Shows a fixed dialog that accepts one line of text and stores it in parentLock only if two
 * checks on the text and a third check using the first constructor argument all pass. If either
 * text check fails, it reports through the second argument instead. Cancel and accepted input both
 * finish with the same DatabaseScope.AddAspect call.
 */
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;
namespace a
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class NodeLayout : Form
    {
        public string parentLock;
        private DirectoryEventArgs checker;
        private ClientResolver reporter;
        private IContainer components;
        private Panel outerPanel;
        private Panel innerPanel;
        private PictureBox iconPictureBox;
        private Label descriptionLabel;
        private Label titleLabel;
        private Button cancelButton;
        private Label promptLabel;
        private Button okButton;
        private TextBox inputTextBox;

        /// <summary>
        /// The controls and their click handlers are built before b and e are stored; only
        /// OkButtonClick reads these two afterwards.
        /// </summary>
        public NodeLayout(DirectoryEventArgs b, ClientResolver e)
        {
            this.InitializeComponent();
            this.checker = b;
            this.reporter = e;
        }

        private void CancelButtonClick(object b, EventArgs e)
        {
            DatabaseScope.AddAspect(this);
        }

        private void OkButtonClick(object b, EventArgs e)
        {
            string text = ActivatorManager.ChangeCommand(StreamEventArgs.ChangeCommand(this.inputTextBox));
            // The same text is checked against two different ActionTree values, and both checks
            // must return true.
            if (VectorStack.ChangeCommand(text, ActionTree.ChangeCommand(0x20322)) && VectorStack.ChangeCommand(text, ActionTree.ChangeCommand(0x665e)))
            {
                // If this returns false, nothing more runs: parentLock keeps its earlier value and
                // AddAspect is not called.
                if (RegistryQueueWindowAttribute.ChangeCommand(this.checker, text))
                {
                    this.parentLock = text;
                    DatabaseScope.AddAspect(this);
                }
            }
            else
            {
                int reportResult = GroupEventArgsWindowAttribute.ChangeCommand(this.reporter, new OptionsManager { parentLock = ActionTree.ChangeCommand(0x31e88), outputList = ActionTree.ChangeCommand(0x31eb3) });
                bool focused = ToolbarLoader.ChangeCommand(this.inputTextBox);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                DriveLayout.ChangeCommand(this.components);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The client size of 0x1bc by 0xc9 (444 by 201) is 20 larger in each direction than the
        /// 0x1a8 by 0xb5 (424 by 181) given to both panels. This matches the outer panel's (10, 10)
        /// location and the Padding(10) passed for the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.outerPanel = EmulatorContext.ChangeCommand();
            this.innerPanel = EmulatorContext.ChangeCommand();
            this.iconPictureBox = FormHelper.ChangeCommand();
            this.promptLabel = EditorDesigner.ChangeCommand();
            this.descriptionLabel = EditorDesigner.ChangeCommand();
            this.titleLabel = EditorDesigner.ChangeCommand();
            this.cancelButton = PartitionManager.ChangeCommand();
            this.okButton = PartitionManager.ChangeCommand();
            this.inputTextBox = ConnectionQueue.ChangeCommand();
            MenuItemOptions.AddAspect(this.outerPanel);
            MenuItemOptions.AddAspect(this.innerPanel);
            DeploymentToken.ChangeCommand(this.iconPictureBox);
            MenuItemOptions.ChangeCommand(this);
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.outerPanel), this.innerPanel);
            TreeNodeInvoker.ChangeCommand(this.outerPanel, DockStyle.Fill);
            QueueResolver.ChangeCommand(this.outerPanel, new Point(10, 10));
            PartitionList.AddAspect(this.outerPanel, ActionTree.ChangeCommand(0x520));
            ViewHelper.AddAspect(this.outerPanel, new Size(0x1a8, 0xb5));
            BuilderDictionary.ChangeCommand(this.outerPanel, 0);
            SolutionConverter.ChangeCommand(this.innerPanel, AnchorStyles.Bottom | (AnchorStyles.Top | (AnchorStyles.Left | AnchorStyles.Right)));
            ControlProvider.ChangeCommand(this.innerPanel, DockingPaneLoader.ChangeCommand());
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.innerPanel), this.iconPictureBox);
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.innerPanel), this.promptLabel);
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.innerPanel), this.descriptionLabel);
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.innerPanel), this.titleLabel);
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.innerPanel), this.cancelButton);
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.innerPanel), this.okButton);
            ImageSet.ChangeCommand(ActivityService.AddAspect(this.innerPanel), this.inputTextBox);
            QueueResolver.ChangeCommand(this.innerPanel, new Point(0, 0));
            PartitionList.AddAspect(this.innerPanel, ActionTree.ChangeCommand(0x864));
            ViewHelper.AddAspect(this.innerPanel, new Size(0x1a8, 0xb5));
            BuilderDictionary.ChangeCommand(this.innerPanel, 0);
            ControlProvider.ChangeCommand(this.iconPictureBox, DockingPaneLoader.ChangeCommand());
            AssemblyQueue.ChangeCommand(this.iconPictureBox, DiskStreamWindowAttribute.ChangeCommand());
            QueueResolver.ChangeCommand(this.iconPictureBox, new Point(0, 0));
            PartitionList.AddAspect(this.iconPictureBox, ActionTree.ChangeCommand(0x87e));
            ViewHelper.AddAspect(this.iconPictureBox, new Size(0x20, 0x20));
            OutlineTable.ChangeCommand(this.iconPictureBox, PictureBoxSizeMode.StretchImage);
            TextFileDesigner.ChangeCommand(this.iconPictureBox, 3);
            RegistryResolver.ChangeCommand(this.iconPictureBox, false);
            PathEventArgs.ChangeCommand(this.promptLabel, true);
            ControlProvider.ChangeCommand(this.promptLabel, DockingPaneLoader.ChangeCommand());
            ProjectAttribute.ChangeCommand(this.promptLabel, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
            QueueResolver.ChangeCommand(this.promptLabel, new Point(0x22, 0x40));
            PartitionList.AddAspect(this.promptLabel, ActionTree.ChangeCommand(0x1be3));
            ViewHelper.AddAspect(this.promptLabel, new Size(0x85, 0x0f));
            BuilderDictionary.ChangeCommand(this.promptLabel, 2);
            ComponentInvoker.ChangeCommand(this.promptLabel, ActionTree.ChangeCommand(0x31f5b));
            ControlProvider.ChangeCommand(this.descriptionLabel, DockingPaneLoader.ChangeCommand());
            ProjectAttribute.ChangeCommand(this.descriptionLabel, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0));
            QueueResolver.ChangeCommand(this.descriptionLabel, new Point(0x22, 0x11));
            PartitionList.AddAspect(this.descriptionLabel, ActionTree.ChangeCommand(0x122f));
            ViewHelper.AddAspect(this.descriptionLabel, new Size(0x183, 0x2a));
            BuilderDictionary.ChangeCommand(this.descriptionLabel, 1);
            ComponentInvoker.ChangeCommand(this.descriptionLabel, ActionTree.ChangeCommand(0x31f84));
            PathEventArgs.ChangeCommand(this.titleLabel, true);
            ControlProvider.ChangeCommand(this.titleLabel, DockingPaneLoader.ChangeCommand());
            ProjectAttribute.ChangeCommand(this.titleLabel, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
            QueueResolver.ChangeCommand(this.titleLabel, new Point(0x22, 0));
            PartitionList.AddAspect(this.titleLabel, ActionTree.ChangeCommand(0x12c8));
            ViewHelper.AddAspect(this.titleLabel, new Size(0x6a, 0x0f));
            BuilderDictionary.ChangeCommand(this.titleLabel, 0);
            ComponentInvoker.ChangeCommand(this.titleLabel, ActionTree.ChangeCommand(0x32042));
            SolutionConverter.ChangeCommand(this.cancelButton, AnchorStyles.Bottom | AnchorStyles.Right);
            ControlProvider.ChangeCommand(this.cancelButton, LineSerializer.ChangeCommand());
            PackageEventArgs.ChangeCommand(this.cancelButton, DialogResult.Cancel);
            ProjectAttribute.ChangeCommand(this.cancelButton, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
            DomainToken.ChangeCommand(this.cancelButton, ClientStack.ChangeCommand());
            QueueResolver.ChangeCommand(this.cancelButton, new Point(0x14e, 0x97));
            PartitionList.AddAspect(this.cancelButton, ActionTree.ChangeCommand(0x3205f));
            ViewHelper.AddAspect(this.cancelButton, new Size(90, 30));
            BuilderDictionary.ChangeCommand(this.cancelButton, 5);
            ComponentInvoker.ChangeCommand(this.cancelButton, ActionTree.ChangeCommand(0x222c));
            TextFileToken.ChangeCommand(this.cancelButton, false);
            DeploymentHelper.ChangeCommand(this.cancelButton, new EventHandler(this.CancelButtonClick));
            ControlProvider.ChangeCommand(this.okButton, PackageDictionary.ChangeCommand());
            ProjectAttribute.ChangeCommand(this.okButton, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0));
            DomainToken.ChangeCommand(this.okButton, ClientStack.ChangeCommand());
            QueueResolver.ChangeCommand(this.okButton, new Point(0x24, 0x6f));
            PartitionList.AddAspect(this.okButton, ActionTree.ChangeCommand(0x32078));
            ViewHelper.AddAspect(this.okButton, new Size(0x89, 30));
            BuilderDictionary.ChangeCommand(this.okButton, 4);
            ComponentInvoker.ChangeCommand(this.okButton, ActionTree.ChangeCommand(0x32089));
            TextFileToken.ChangeCommand(this.okButton, false);
            DeploymentHelper.ChangeCommand(this.okButton, new EventHandler(this.OkButtonClick));
            ProjectAttribute.ChangeCommand(this.inputTextBox, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0));
            QueueResolver.ChangeCommand(this.inputTextBox, new Point(0x25, 0x52));
            PartitionList.AddAspect(this.inputTextBox, ActionTree.ChangeCommand(0x313de));
            ViewHelper.AddAspect(this.inputTextBox, new Size(0x15e, 0x17));
            BuilderDictionary.ChangeCommand(this.inputTextBox, 3);
            SolutionLayout.ChangeCommand(this, this.okButton);
            StoreTree.ChangeCommand(this, new SizeF(96f, 96f));
            LineOptions.ChangeCommand(this, AutoScaleMode.Dpi);
            ControlProvider.ChangeCommand(this, DeviceHelperWindowAttribute.ChangeCommand());
            NetworkDictionaryWindowAttribute.ChangeCommand(this, this.cancelButton);
            NetworkDesigner.ChangeCommand(this, new Size(0x1bc, 0xc9));
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.outerPanel);
            ProjectAttribute.ChangeCommand(this, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(0x55), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0));
            ProcessService.ChangeCommand(this, FormBorderStyle.FixedDialog);
            PartitionList.ChangeCommand(this, ActionTree.ChangeCommand(0x320a8));
            DatabaseStack.ChangeCommand(this, new Padding(10));
            XmlFileProvider.ChangeCommand(this, FormStartPosition.CenterParent);
            ComponentInvoker.ChangeCommand(this, ActionTree.ChangeCommand(0x32042));
            DomainInvoker.AddAspect(this.outerPanel, false);
            DomainInvoker.AddAspect(this.innerPanel, false);
            ActivityList.ChangeCommand(this.innerPanel);
            LineStack.ChangeCommand(this.iconPictureBox);
            DomainInvoker.ChangeCommand(this, false);
        }
    }
}
