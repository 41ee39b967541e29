/*
 * Defines the about dialog form. The constructor builds and lays out the controls; ChangeCommand
 * then sets the icon, caption, title and link text, stores the two URLs and passes the form to
 * BitmapTable.ChangeCommand, discarding the DialogResult it returns. Each link click passes its
 * stored URL to CommandSet.ChangeCommand, and the OK button passes the form to
 * DatabaseScope.AddAspect.
 */
using ns44;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    public sealed class NetworkInfo : Form
    {
        string infoUrl;
        string websiteUrl;
        IContainer components;
        Label titleLabel;
        LinkLabel websiteLink;
        PictureBox iconBox;
        PictureBox logoBox;
        LinkLabel infoLink;
        Panel textPanel;
        Button okButton;
        public NetworkInfo()
        {
            InitializeComponent();
        }
        void InfoLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs args)
        {
            System.Diagnostics.Process process = CommandSet.ChangeCommand(infoUrl);
        }

        void OkButtonClick(object sender, System.EventArgs args)
        {
            DatabaseScope.AddAspect(this);
        }

        void WebsiteLinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs args)
        {
            System.Diagnostics.Process process = CommandSet.ChangeCommand(websiteUrl);
        }

        public void ChangeCommand(Icon icon, string title, string details, string infoLinkUrl, string websiteLinkUrl)
        {
            EditorProvider.ChangeCommand(this, icon);
            ComponentInvoker.ChangeCommand(this, DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(197390), title));
            ComponentInvoker.ChangeCommand(titleLabel, title);
            ComponentInvoker.ChangeCommand(websiteLink, DeploymentCollection.ChangeCommand(details, ActionTree.ChangeCommand(197411)));
            // The link area's start is a measure of the link text minus that of one fixed string,
            // and its length that of another, so the clickable span is placed relative to the end
            // of the text.
            PageScope.ChangeCommand(websiteLink, new LinkArea(FormSet.ChangeCommand(StreamEventArgs.ChangeCommand(websiteLink)) - FormSet.AddAspect(ActionTree.ChangeCommand(197617)), FormSet.AddAspect(ActionTree.ChangeCommand(197658))));
            // The icon is scaled to 64 by 64, the box size, and Zoom replaces the CenterImage mode
            // set at build time.
            AssemblyQueue.ChangeCommand(iconBox, BitmapScopeLineSite.ChangeCommand(FormSerializerWindowAttribute.ChangeCommand(icon, 64, 64)));
            OutlineTable.ChangeCommand(iconBox, PictureBoxSizeMode.Zoom);
            infoUrl = infoLinkUrl;
            websiteUrl = websiteLinkUrl;
            DialogResult result = BitmapTable.ChangeCommand(this);
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    DriveLayout.ChangeCommand(components);
                }
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        void InitializeComponent()
        {
            titleLabel = EditorDesigner.ChangeCommand();
            websiteLink = OutlineService.ChangeCommand();
            iconBox = FormHelper.ChangeCommand();
            logoBox = FormHelper.ChangeCommand();
            infoLink = OutlineService.ChangeCommand();
            textPanel = EmulatorContext.ChangeCommand();
            okButton = PartitionManager.ChangeCommand();
            DeploymentToken.ChangeCommand(iconBox);
            DeploymentToken.ChangeCommand(logoBox);
            MenuItemOptions.AddAspect(textPanel);
            MenuItemOptions.ChangeCommand(this);
            PathEventArgs.ChangeCommand(titleLabel, true);
            TreeNodeInvoker.ChangeCommand(titleLabel, DockStyle.Top);
            ProjectAttribute.ChangeCommand(titleLabel, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            QueueResolver.ChangeCommand(titleLabel, new Point(0, 0));
            PartitionList.AddAspect(titleLabel, ActionTree.ChangeCommand(7767));
            ViewHelper.AddAspect(titleLabel, new Size(175, 22));
            BuilderDictionary.ChangeCommand(titleLabel, 0);
            ComponentInvoker.ChangeCommand(titleLabel, ActionTree.ChangeCommand(197697));
            PathEventArgs.ChangeCommand(websiteLink, true);
            TreeNodeInvoker.ChangeCommand(websiteLink, DockStyle.Top);
            QueueResolver.ChangeCommand(websiteLink, new Point(0, 22));
            PartitionList.AddAspect(websiteLink, ActionTree.ChangeCommand(197730));
            DirectoryContext.ChangeCommand(websiteLink, new Padding(0, 10, 0, 10));
            ViewHelper.AddAspect(websiteLink, new Size(185, 34));
            BuilderDictionary.ChangeCommand(websiteLink, 1);
            SolutionScope.ChangeCommand(websiteLink, true);
            ComponentInvoker.ChangeCommand(websiteLink, ActionTree.ChangeCommand(197751));
            AddinInfo.ChangeCommand(websiteLink, WebsiteLinkClicked);
            QueueResolver.ChangeCommand(iconBox, new Point(11, 13));
            PartitionList.AddAspect(iconBox, ActionTree.ChangeCommand(197816));
            ViewHelper.AddAspect(iconBox, new Size(64, 64));
            OutlineTable.ChangeCommand(iconBox, PictureBoxSizeMode.CenterImage);
            TextFileDesigner.ChangeCommand(iconBox, 2);
            RegistryResolver.ChangeCommand(iconBox, false);
            SolutionConverter.ChangeCommand(logoBox, (AnchorStyles.Bottom | AnchorStyles.Left));
            AssemblyQueue.ChangeCommand(logoBox, ActivatorDesignerWindowAttribute.ChangeCommand());
            QueueResolver.ChangeCommand(logoBox, new Point(14, 115));
            PartitionList.AddAspect(logoBox, ActionTree.ChangeCommand(4611));
            ViewHelper.AddAspect(logoBox, new Size(166, 20));
            OutlineTable.ChangeCommand(logoBox, PictureBoxSizeMode.AutoSize);
            TextFileDesigner.ChangeCommand(logoBox, 3);
            RegistryResolver.ChangeCommand(logoBox, false);
            PathEventArgs.ChangeCommand(infoLink, true);
            TreeNodeInvoker.ChangeCommand(infoLink, DockStyle.Top);
            PageScope.ChangeCommand(infoLink, new LinkArea(17, 10));
            QueueResolver.ChangeCommand(infoLink, new Point(0, 56));
            PartitionList.AddAspect(infoLink, ActionTree.ChangeCommand(197831));
            ViewHelper.AddAspect(infoLink, new Size(173, 19));
            BuilderDictionary.ChangeCommand(infoLink, 5);
            SolutionScope.ChangeCommand(infoLink, true);
            ComponentInvoker.ChangeCommand(infoLink, ActionTree.ChangeCommand(197852));
            PluginContext.ChangeCommand(infoLink, true);
            AddinInfo.ChangeCommand(infoLink, InfoLinkClicked);
            ImageSet.ChangeCommand(ActivityService.AddAspect(textPanel), infoLink);
            ImageSet.ChangeCommand(ActivityService.AddAspect(textPanel), websiteLink);
            ImageSet.ChangeCommand(ActivityService.AddAspect(textPanel), titleLabel);
            QueueResolver.ChangeCommand(textPanel, new Point(82, 13));
            PartitionList.AddAspect(textPanel, ActionTree.ChangeCommand(1312));
            ViewHelper.AddAspect(textPanel, new Size(323, 105));
            BuilderDictionary.ChangeCommand(textPanel, 6);
            SolutionConverter.ChangeCommand(okButton, (AnchorStyles.Bottom | AnchorStyles.Right));
            ControlProvider.ChangeCommand(okButton, MenuItemProvider.ChangeCommand());
            ProjectAttribute.ChangeCommand(okButton, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0))));
            DomainToken.ChangeCommand(okButton, ClientStack.ChangeCommand());
            QueueResolver.ChangeCommand(okButton, new Point(317, 110));
            PartitionList.AddAspect(okButton, ActionTree.ChangeCommand(7518));
            ViewHelper.AddAspect(okButton, new Size(90, 30));
            BuilderDictionary.ChangeCommand(okButton, 7);
            ComponentInvoker.ChangeCommand(okButton, ActionTree.ChangeCommand(7527));
            TextFileToken.ChangeCommand(okButton, false);
            DeploymentHelper.ChangeCommand(okButton, OkButtonClick);
            StoreTree.ChangeCommand(this, new System.Drawing.SizeF(7F, 14F));
            LineOptions.ChangeCommand(this, AutoScaleMode.Font);
            ControlProvider.ChangeCommand(this, ClientStack.ChangeCommand());
            NetworkDesigner.ChangeCommand(this, new Size(419, 152));
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), logoBox);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), okButton);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), textPanel);
            ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), iconBox);
            ProjectAttribute.ChangeCommand(this, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0))));
            ProcessService.ChangeCommand(this, FormBorderStyle.FixedSingle);
            DeviceContext.ChangeCommand(this, false);
            DockingPaneAttribute.ChangeCommand(this, false);
            PartitionList.ChangeCommand(this, ActionTree.ChangeCommand(197909));
            OutlineInfo.ChangeCommand(this, false);
            XmlFileProvider.ChangeCommand(this, FormStartPosition.CenterParent);
            ComponentInvoker.ChangeCommand(this, ActionTree.ChangeCommand(4160));
            LineStack.ChangeCommand(iconBox);
            LineStack.ChangeCommand(logoBox);
            DomainInvoker.AddAspect(textPanel, false);
            ActivityList.ChangeCommand(textPanel);
            DomainInvoker.ChangeCommand(this, false);
            ActivityList.AddAspect(this);
        }
        #endregion
    }
}
