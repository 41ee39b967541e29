/*
 * A fixed-border dialog, built in code by InitializeComponent, with a title, description, prompt,
 * icon, one text entry box and submit and cancel buttons. Submit takes the entered text and checks
 * it twice with ToolbarFactory.DetachTextFile; if either check fails, it shows a message through
 * ServerOptions and stops. If both pass and ServerOptions.DetachTextFile(s) also accepts the text,
 * the text is kept in rootReason and the same NetworkStack call that Cancel makes runs on the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using a;
using BackupExtractor;
using ipbe;
using ipbe.data;
using ipbe.presenter;
using ipbe.presenter.Plugins;
using IPhoneBackupUtil.a;
using Namespace;

namespace b
{
    public sealed class AddinDesigner : Form
    {
        /// <summary>
        /// rootReason is assigned in this class only by SubmitButtonClick after every check passes,
        /// so it keeps its default null when the dialog is cancelled or the input is rejected.
        /// </summary>
        public string rootReason; private System.ComponentModel.IContainer components; private Panel outerPanel; private Panel contentPanel; private PictureBox iconPictureBox; private Label descriptionLabel; private Label titleLabel; private Button cancelButton; private Label promptLabel; private Button submitButton; private TextBox entryTextBox;

        public AddinDesigner()
        {
            this.InitializeComponent();
        }

        private void CancelButtonClick(object sender, EventArgs e)
        {
            NetworkStack.DetachTextFile(this);
        }

        private void SubmitButtonClick(object sender, EventArgs e)
        {
            string s = StoreEventArgs.DetachTextFile(BookmarkService.DetachTextFile(this.entryTextBox));
            // Both checks must succeed. If either returns false, the message branch runs and the
            // method returns without touching rootReason.
            if (!ToolbarFactory.DetachTextFile(s, DomainProvider.DetachTextFile(111791)) || !ToolbarFactory.DetachTextFile(s, DomainProvider.DetachTextFile(47527)))
            {
                DialogResult result = ServerOptions.DetachTextFile(DomainProvider.DetachTextFile(175368), DomainProvider.DetachTextFile(175411), ContextAttribute.rootReason, TreeNodeService.previousOutput, 0, false, false);
                bool ok = StoreToken.DetachTextFile(this.entryTextBox);
                return;
            }

            // This third check is the last gate. When it fails, nothing is stored and the form is
            // left as it is.
            if (ServerOptions.DetachTextFile(s))
            {
                this.rootReason = s;
                NetworkStack.DetachTextFile(this);
            }
        }

        private void OnFormEvent(object sender, EventArgs e)
        {
            ServerOptions.bdj.DetachTextFile(DomainProvider.DetachTextFile(175579));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    Registry.DetachTextFile(this.components);
            }
            EmulatorStream.DetachTextFile(this, disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The iconPictureBox BeginInit near the start and EndInit near the end bracket all
        /// property setup. The 424 by 181 panel sizes equal the 444 by 201 form size less the
        /// 10-pixel padding on each side (444 − 2×10 = 424, 201 − 2×10 = 181).
        /// </summary>
        private void InitializeComponent()
        {
            this.outerPanel = StubList.DetachTextFile();
            this.contentPanel = new Panel();
            this.iconPictureBox = new PictureBox();
            this.promptLabel = new Label();
            this.descriptionLabel = new Label();
            this.titleLabel = new Label();
            this.cancelButton = new Button();
            this.submitButton = new Button();
            this.entryTextBox = new TextBox();
            GroupScope.ProcessContext(this.outerPanel);
            GroupScope.ProcessContext(this.contentPanel);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
            GroupScope.DetachTextFile(this);
            ConditionTree.DetachTextFile(MemoryConverter.ProcessContext(this.outerPanel), this.contentPanel);
            ControlQueue.DetachTextFile(this.outerPanel, System.Windows.Forms.DockStyle.Fill);
            PackageHelper.DetachTextFile(this.outerPanel, new System.Drawing.Point(10, 10));
            TextFileSite.ProcessContext(this.outerPanel, DomainProvider.DetachTextFile(86470));
            FileLoader.DetachTextFile(this.outerPanel, new System.Drawing.Size(424, 181));
            NodeInfo.DetachTextFile(this.outerPanel, 0);
            SymbolDesigner.DetachTextFile(this.contentPanel, System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            DomainDictionary.DetachTextFile(this.contentPanel, DatabaseSite.DetachTextFile());
            ConditionTree.DetachTextFile(MemoryConverter.ProcessContext(this.contentPanel), this.iconPictureBox);
            ConditionTree.DetachTextFile(MemoryConverter.ProcessContext(this.contentPanel), this.promptLabel);
            ConditionTree.DetachTextFile(MemoryConverter.ProcessContext(this.contentPanel), this.descriptionLabel);
            ConditionTree.DetachTextFile(MemoryConverter.ProcessContext(this.contentPanel), this.titleLabel);
            ConditionTree.DetachTextFile(MemoryConverter.ProcessContext(this.contentPanel), this.cancelButton);
            ConditionTree.DetachTextFile(MemoryConverter.ProcessContext(this.contentPanel), this.submitButton);
            ConditionTree.DetachTextFile(MemoryConverter.ProcessContext(this.contentPanel), this.entryTextBox);
            PackageHelper.DetachTextFile(this.contentPanel, new System.Drawing.Point(0, 0));
            TextFileSite.ProcessContext(this.contentPanel, DomainProvider.DetachTextFile(86483));
            FileLoader.DetachTextFile(this.contentPanel, new System.Drawing.Size(424, 181));
            NodeInfo.DetachTextFile(this.contentPanel, 0);
            DomainDictionary.DetachTextFile(this.iconPictureBox, DatabaseSite.DetachTextFile());
            ReferenceCollection.DetachTextFile(this.iconPictureBox, TextFileSiteTreeNodeTree.DetachTextFile());
            PackageHelper.DetachTextFile(this.iconPictureBox, new System.Drawing.Point(0, 0));
            TextFileSite.ProcessContext(this.iconPictureBox, DomainProvider.DetachTextFile(22757));
            FileLoader.DetachTextFile(this.iconPictureBox, new System.Drawing.Size(32, 32));
            FileConverter.DetachTextFile(this.iconPictureBox, System.Windows.Forms.PictureBoxSizeMode.StretchImage);
            ControlProvider.DetachTextFile(this.iconPictureBox, 3);
            SymbolProvider.DetachTextFile(this.iconPictureBox, false);
            FunctionProvider.DetachTextFile(this.promptLabel, true);
            DomainDictionary.DetachTextFile(this.promptLabel, DatabaseSite.DetachTextFile());
            ContextDictionary.DetachTextFile(this.promptLabel, PathContext.DetachTextFile(DomainProvider.DetachTextFile(17554), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            PackageHelper.DetachTextFile(this.promptLabel, new System.Drawing.Point(34, 64));
            TextFileSite.ProcessContext(this.promptLabel, DomainProvider.DetachTextFile(84074));
            FileLoader.DetachTextFile(this.promptLabel, new System.Drawing.Size(133, 15));
            NodeInfo.DetachTextFile(this.promptLabel, 2);
            DockingPaneSettings.DetachTextFile(this.promptLabel, DomainProvider.DetachTextFile(175642));
            DomainDictionary.DetachTextFile(this.descriptionLabel, DatabaseSite.DetachTextFile());
            ContextDictionary.DetachTextFile(this.descriptionLabel, PathContext.DetachTextFile(DomainProvider.DetachTextFile(17554), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
            PackageHelper.DetachTextFile(this.descriptionLabel, new System.Drawing.Point(34, 17));
            TextFileSite.ProcessContext(this.descriptionLabel, DomainProvider.DetachTextFile(22801));
            FileLoader.DetachTextFile(this.descriptionLabel, new System.Drawing.Size(387, 42));
            NodeInfo.DetachTextFile(this.descriptionLabel, 1);
            DockingPaneSettings.DetachTextFile(this.descriptionLabel, DomainProvider.DetachTextFile(175683));
            FunctionProvider.DetachTextFile(this.titleLabel, true);
            DomainDictionary.DetachTextFile(this.titleLabel, DatabaseSite.DetachTextFile());
            ContextDictionary.DetachTextFile(this.titleLabel, PathContext.DetachTextFile(DomainProvider.DetachTextFile(17554), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            PackageHelper.DetachTextFile(this.titleLabel, new System.Drawing.Point(34, 0));
            TextFileSite.ProcessContext(this.titleLabel, DomainProvider.DetachTextFile(24271));
            FileLoader.DetachTextFile(this.titleLabel, new System.Drawing.Size(106, 15));
            NodeInfo.DetachTextFile(this.titleLabel, 0);
            DockingPaneSettings.DetachTextFile(this.titleLabel, DomainProvider.DetachTextFile(175873));
            SymbolDesigner.DetachTextFile(this.cancelButton, System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            DomainDictionary.DetachTextFile(this.cancelButton, ActivatorDictionary.DetachTextFile());
            StubSetTreeNodeTree.DetachTextFile(this.cancelButton, System.Windows.Forms.DialogResult.Cancel);
            ContextDictionary.DetachTextFile(this.cancelButton, PathContext.DetachTextFile(DomainProvider.DetachTextFile(17554), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            SolutionDictionary.DetachTextFile(this.cancelButton, PartitionResolver.DetachTextFile());
            PackageHelper.DetachTextFile(this.cancelButton, new System.Drawing.Point(334, 151));
            TextFileSite.ProcessContext(this.cancelButton, DomainProvider.DetachTextFile(175902));
            FileLoader.DetachTextFile(this.cancelButton, new System.Drawing.Size(90, 30));
            NodeInfo.DetachTextFile(this.cancelButton, 5);
            DockingPaneSettings.DetachTextFile(this.cancelButton, DomainProvider.DetachTextFile(26689));
            DatabaseType.DetachTextFile(this.cancelButton, false);
            SymbolScope.DetachTextFile(this.cancelButton, new EventHandler(this.CancelButtonClick));
            DomainDictionary.DetachTextFile(this.submitButton, AssemblyEventArgs.DetachTextFile());
            ContextDictionary.DetachTextFile(this.submitButton, PathContext.DetachTextFile(DomainProvider.DetachTextFile(17554), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            SolutionDictionary.DetachTextFile(this.submitButton, PartitionResolver.DetachTextFile());
            PackageHelper.DetachTextFile(this.submitButton, new System.Drawing.Point(36, 111));
            TextFileSite.ProcessContext(this.submitButton, DomainProvider.DetachTextFile(175927));
            FileLoader.DetachTextFile(this.submitButton, new System.Drawing.Size(137, 30));
            NodeInfo.DetachTextFile(this.submitButton, 4);
            DockingPaneSettings.DetachTextFile(this.submitButton, DomainProvider.DetachTextFile(175944));
            DatabaseType.DetachTextFile(this.submitButton, false);
            SymbolScope.DetachTextFile(this.submitButton, new EventHandler(this.SubmitButtonClick));
            ContextDictionary.DetachTextFile(this.entryTextBox, PathContext.DetachTextFile(DomainProvider.DetachTextFile(17554), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
            PackageHelper.DetachTextFile(this.entryTextBox, new System.Drawing.Point(37, 82));
            TextFileSite.ProcessContext(this.entryTextBox, DomainProvider.DetachTextFile(170037));
            FileLoader.DetachTextFile(this.entryTextBox, new System.Drawing.Size(350, 23));
            NodeInfo.DetachTextFile(this.entryTextBox, 3);
            PluginOptions.DetachTextFile(this, this.submitButton);
            AssistantProvider.DetachTextFile(this, new System.Drawing.SizeF(96F, 96F));
            GroupService.DetachTextFile(this, System.Windows.Forms.AutoScaleMode.Dpi);
            DomainDictionary.DetachTextFile(this, StreamAttributeTreeNodeTree.DetachTextFile());
            ImageLayoutTreeNodeTree.DetachTextFile(this, this.cancelButton);
            StoreType.DetachTextFile(this, new System.Drawing.Size(444, 201));
            ConditionTree.DetachTextFile(MemoryConverter.DetachTextFile(this), this.outerPanel);
            ContextDictionary.DetachTextFile(this, PathContext.DetachTextFile(DomainProvider.DetachTextFile(17554), 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
            ResourceScope.DetachTextFile(this, System.Windows.Forms.FormBorderStyle.FixedDialog);
            TextFileSite.DetachTextFile(this, DomainProvider.DetachTextFile(175975));
            PcitureSettings.ProcessContext(this, new System.Windows.Forms.Padding(10));
            ServerContext.DetachTextFile(this, System.Windows.Forms.FormStartPosition.CenterParent);
            DockingPaneSettings.DetachTextFile(this, DomainProvider.DetachTextFile(175873));
            ComponentInfo.DetachTextFile(this, new EventHandler(this.OnFormEvent));
            MemoryEventArgs.ProcessContext(this.outerPanel, false);
            MemoryEventArgs.ProcessContext(this.contentPanel, false);
            XmlFileContext.ProcessContext(this.contentPanel);
            ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
            MemoryEventArgs.DetachTextFile(this, false);
        }
        #endregion
    }
}
