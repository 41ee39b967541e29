using a;
using BackupExtractor;
using ipbe;
namespace iPhoneBackupExtractor
{
    partial class FunctionResolver
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox detailsBox;
        private System.Windows.Forms.LinkLabel infoLink;
        private System.Windows.Forms.TextBox requestCodeBox;
        private System.Windows.Forms.Label licenseKeyLabel;
        private System.Windows.Forms.TextBox licenseKeyBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label detailsLabel;
        private System.Windows.Forms.PictureBox keyPagePicture;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.PictureBox licenseKeyIcon;
        private System.Windows.Forms.PictureBox requestCodeIcon;
        private System.Windows.Forms.PictureBox detailsIcon;
        private System.Windows.Forms.LinkLabel helpLink;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage keyPage;
        private System.Windows.Forms.TabPage loginPage;
        private System.Windows.Forms.Panel helpPanel;
        private System.Windows.Forms.PictureBox loginPagePicture;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.PictureBox passwordIcon;
        private System.Windows.Forms.TextBox emailBox;
        private System.Windows.Forms.PictureBox emailIcon;
        private System.Windows.Forms.Label emailLabel;
        private System.Windows.Forms.TextBox passwordBox;
        private System.Windows.Forms.LinkLabel loginInfoLink;
        private System.Windows.Forms.Panel helpIconPanel;
        private System.Windows.Forms.PictureBox helpIcon;
        private System.Windows.Forms.LinkLabel keyPageLink;
        private System.Windows.Forms.Label requestCodeLabel;
        private System.Windows.Forms.LinkLabel createAccountLink;
        private System.Windows.Forms.PictureBox pageHelpIcon;
        private System.Windows.Forms.LinkLabel pageHelpLink;
        private System.Windows.Forms.LinkLabel resetPasswordLink;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FunctionResolver));
            this.detailsBox = new System.Windows.Forms.TextBox();
            this.infoLink = new System.Windows.Forms.LinkLabel();
            this.requestCodeBox = new System.Windows.Forms.TextBox();
            this.licenseKeyLabel = new System.Windows.Forms.Label();
            this.licenseKeyBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.helpLink = new System.Windows.Forms.LinkLabel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.keyPageLink = new System.Windows.Forms.LinkLabel();
            this.createAccountLink = new System.Windows.Forms.LinkLabel();
            this.resetPasswordLink = new System.Windows.Forms.LinkLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.loginPage = new System.Windows.Forms.TabPage();
            this.loginPagePicture = new System.Windows.Forms.PictureBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordIcon = new System.Windows.Forms.PictureBox();
            this.emailBox = new System.Windows.Forms.TextBox();
            this.emailIcon = new System.Windows.Forms.PictureBox();
            this.emailLabel = new System.Windows.Forms.Label();
            this.passwordBox = new System.Windows.Forms.TextBox();
            this.loginInfoLink = new System.Windows.Forms.LinkLabel();
            this.keyPage = new System.Windows.Forms.TabPage();
            this.keyPagePicture = new System.Windows.Forms.PictureBox();
            this.detailsIcon = new System.Windows.Forms.PictureBox();
            this.requestCodeIcon = new System.Windows.Forms.PictureBox();
            this.licenseKeyIcon = new System.Windows.Forms.PictureBox();
            this.requestCodeLabel = new System.Windows.Forms.Label();
            this.helpPanel = new System.Windows.Forms.Panel();
            this.pageHelpIcon = new System.Windows.Forms.PictureBox();
            this.helpIconPanel = new System.Windows.Forms.Panel();
            this.helpIcon = new System.Windows.Forms.PictureBox();
            this.pageHelpLink = new System.Windows.Forms.LinkLabel();
            this.tabControl.SuspendLayout();
            this.loginPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loginPagePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailIcon)).BeginInit();
            this.keyPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyPagePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestCodeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseKeyIcon)).BeginInit();
            this.helpPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageHelpIcon)).BeginInit();
            this.helpIconPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // detailsBox
            // 
            this.detailsBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsBox.BackColor = DeviceHelperWindowAttribute.ChangeCommand();
            this.detailsBox.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.detailsBox.ForeColor = ReferenceFactory.ChangeCommand();
            this.detailsBox.Location = new System.Drawing.Point(58, 203);
            this.detailsBox.Multiline = true;
            this.detailsBox.Name = ActionTree.ChangeCommand(200780);
            this.detailsBox.ReadOnly = true;
            this.detailsBox.Size = new System.Drawing.Size(373, 95);
            this.detailsBox.TabIndex = 0;
            this.detailsBox.Text = ActionTree.ChangeCommand(200811);
            // 
            // infoLink
            // 
            this.infoLink.ActiveLinkColor = SymbolStack.ChangeCommand();
            this.infoLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.infoLink.AutoSize = true;
            this.infoLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.infoLink.ForeColor = ReferenceFactory.ChangeCommand();
            this.infoLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.infoLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.infoLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 230);
            this.infoLink.Location = new System.Drawing.Point(56, 11);
            this.infoLink.Name = ActionTree.ChangeCommand(2375);
            this.infoLink.Size = new System.Drawing.Size(387, 66);
            this.infoLink.TabIndex = 0;
            this.infoLink.Text = resources.GetString(ActionTree.ChangeCommand(201025));
            this.infoLink.UseCompatibleTextRendering = true;
            this.infoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.InfoLink_LinkClicked);
            // 
            // requestCodeBox
            // 
            this.requestCodeBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.requestCodeBox.BackColor = DeviceHelperWindowAttribute.ChangeCommand();
            this.requestCodeBox.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.requestCodeBox.ForeColor = ReferenceFactory.ChangeCommand();
            this.requestCodeBox.Location = new System.Drawing.Point(58, 152);
            this.requestCodeBox.Name = ActionTree.ChangeCommand(201058);
            this.requestCodeBox.ReadOnly = true;
            this.requestCodeBox.Size = new System.Drawing.Size(373, 23);
            this.requestCodeBox.TabIndex = 4;
            // 
            // licenseKeyLabel
            // 
            this.licenseKeyLabel.AutoSize = true;
            this.licenseKeyLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.licenseKeyLabel.ForeColor = AspectSiteWindowAttribute.ChangeCommand();
            this.licenseKeyLabel.Location = new System.Drawing.Point(59, 83);
            this.licenseKeyLabel.Name = ActionTree.ChangeCommand(201085);
            this.licenseKeyLabel.Size = new System.Drawing.Size(79, 15);
            this.licenseKeyLabel.TabIndex = 1;
            this.licenseKeyLabel.Text = ActionTree.ChangeCommand(201100);
            // 
            // licenseKeyBox
            // 
            this.licenseKeyBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.licenseKeyBox.BackColor = ClientStack.ChangeCommand();
            this.licenseKeyBox.Font = new System.Drawing.Font(ActionTree.ChangeCommand(201123), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.licenseKeyBox.Location = new System.Drawing.Point(58, 101);
            this.licenseKeyBox.Name = ActionTree.ChangeCommand(201134);
            this.licenseKeyBox.Size = new System.Drawing.Size(373, 22);
            this.licenseKeyBox.TabIndex = 2;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.BackColor = ClientStack.ChangeCommand();
            this.okButton.Enabled = false;
            this.okButton.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.okButton.ForeColor = LineSerializer.ChangeCommand();
            this.okButton.Location = new System.Drawing.Point(264, 356);
            this.okButton.Name = ActionTree.ChangeCommand(201149);
            this.okButton.Size = new System.Drawing.Size(90, 30);
            this.okButton.TabIndex = 0;
            this.okButton.Text = ActionTree.ChangeCommand(200761);
            this.okButton.UseVisualStyleBackColor = false;
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // detailsLabel
            // 
            this.detailsLabel.AutoSize = true;
            this.detailsLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.detailsLabel.ForeColor = AspectSiteWindowAttribute.ChangeCommand();
            this.detailsLabel.Location = new System.Drawing.Point(59, 185);
            this.detailsLabel.Name = ActionTree.ChangeCommand(201172);
            this.detailsLabel.Size = new System.Drawing.Size(103, 15);
            this.detailsLabel.TabIndex = 6;
            this.detailsLabel.Text = ActionTree.ChangeCommand(201203);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelButton.BackColor = LineSerializer.ChangeCommand();
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.cancelButton.ForeColor = ClientStack.ChangeCommand();
            this.cancelButton.Location = new System.Drawing.Point(360, 356);
            this.cancelButton.Name = ActionTree.ChangeCommand(201236);
            this.cancelButton.Size = new System.Drawing.Size(90, 30);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = ActionTree.ChangeCommand(8748);
            this.cancelButton.UseVisualStyleBackColor = false;
            this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // helpLink
            // 
            this.helpLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpLink.AutoSize = true;
            this.helpLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.helpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.helpLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
            this.helpLink.Location = new System.Drawing.Point(153, 7);
            this.helpLink.Name = ActionTree.ChangeCommand(201255);
            this.helpLink.Size = new System.Drawing.Size(34, 15);
            this.helpLink.TabIndex = 2;
            this.helpLink.TabStop = true;
            this.helpLink.Text = ActionTree.ChangeCommand(3595);
            this.helpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HelpLink_LinkClicked);
            // 
            // keyPageLink
            // 
            this.keyPageLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.keyPageLink.AutoSize = true;
            this.keyPageLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.keyPageLink.LinkArea = new System.Windows.Forms.LinkArea(0, 18);
            this.keyPageLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.keyPageLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
            this.keyPageLink.Location = new System.Drawing.Point(318, 134);
            this.keyPageLink.Name = ActionTree.ChangeCommand(201272);
            this.keyPageLink.Size = new System.Drawing.Size(111, 20);
            this.keyPageLink.TabIndex = 5;
            this.keyPageLink.TabStop = true;
            this.keyPageLink.Text = ActionTree.ChangeCommand(201287);
            this.toolTip.SetToolTip(this.keyPageLink, ActionTree.ChangeCommand(201322));
            this.keyPageLink.UseCompatibleTextRendering = true;
            this.keyPageLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.KeyPageLink_LinkClicked);
            // 
            // createAccountLink
            // 
            this.createAccountLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.createAccountLink.AutoSize = true;
            this.createAccountLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.createAccountLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
            this.createAccountLink.Location = new System.Drawing.Point(314, 134);
            this.createAccountLink.Name = ActionTree.ChangeCommand(201377);
            this.createAccountLink.Size = new System.Drawing.Size(106, 15);
            this.createAccountLink.TabIndex = 5;
            this.createAccountLink.TabStop = true;
            this.createAccountLink.Text = ActionTree.ChangeCommand(201396);
            this.toolTip.SetToolTip(this.createAccountLink, ActionTree.ChangeCommand(201427));
            this.createAccountLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.CreateAccountLink_LinkClicked);
            // 
            // resetPasswordLink
            // 
            this.resetPasswordLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.resetPasswordLink.AutoSize = true;
            this.resetPasswordLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.resetPasswordLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
            this.resetPasswordLink.Location = new System.Drawing.Point(293, 83);
            this.resetPasswordLink.Name = ActionTree.ChangeCommand(201484);
            this.resetPasswordLink.Size = new System.Drawing.Size(127, 15);
            this.resetPasswordLink.TabIndex = 23;
            this.resetPasswordLink.TabStop = true;
            this.resetPasswordLink.Text = ActionTree.ChangeCommand(201511);
            this.toolTip.SetToolTip(this.resetPasswordLink, ActionTree.ChangeCommand(201552));
            this.resetPasswordLink.Visible = false;
            this.resetPasswordLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ResetPasswordLink_LinkClicked);
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.loginPage);
            this.tabControl.Controls.Add(this.keyPage);
            this.tabControl.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabControl.Location = new System.Drawing.Point(-1, 8);
            this.tabControl.Name = ActionTree.ChangeCommand(4482);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(464, 339);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.TabControl_SelectedIndexChanged);
            // 
            // loginPage
            // 
            this.loginPage.BackColor = ClientStack.ChangeCommand();
            this.loginPage.Controls.Add(this.resetPasswordLink);
            this.loginPage.Controls.Add(this.createAccountLink);
            this.loginPage.Controls.Add(this.loginPagePicture);
            this.loginPage.Controls.Add(this.passwordLabel);
            this.loginPage.Controls.Add(this.passwordIcon);
            this.loginPage.Controls.Add(this.emailBox);
            this.loginPage.Controls.Add(this.emailIcon);
            this.loginPage.Controls.Add(this.emailLabel);
            this.loginPage.Controls.Add(this.passwordBox);
            this.loginPage.Controls.Add(this.loginInfoLink);
            this.loginPage.Location = new System.Drawing.Point(4, 24);
            this.loginPage.Name = ActionTree.ChangeCommand(5244);
            this.loginPage.Padding = new System.Windows.Forms.Padding(3);
            this.loginPage.Size = new System.Drawing.Size(456, 311);
            this.loginPage.TabIndex = 1;
            this.loginPage.Text = ActionTree.ChangeCommand(201613);
            // 
            // loginPagePicture
            // 
            this.loginPagePicture.Image = DockingPaneDictionaryWindowAttribute.ChangeCommand();
            this.loginPagePicture.Location = new System.Drawing.Point(6, 10);
            this.loginPagePicture.Name = ActionTree.ChangeCommand(201648);
            this.loginPagePicture.Size = new System.Drawing.Size(48, 48);
            this.loginPagePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.loginPagePicture.TabIndex = 9;
            this.loginPagePicture.TabStop = false;
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.passwordLabel.ForeColor = AspectSiteWindowAttribute.ChangeCommand();
            this.passwordLabel.Location = new System.Drawing.Point(59, 134);
            this.passwordLabel.Name = ActionTree.ChangeCommand(4720);
            this.passwordLabel.Size = new System.Drawing.Size(71, 15);
            this.passwordLabel.TabIndex = 3;
            this.passwordLabel.Text = ActionTree.ChangeCommand(9079);
            // 
            // passwordIcon
            // 
            this.passwordIcon.Image = DeploymentSerializerWindowAttribute.ChangeCommand();
            this.passwordIcon.Location = new System.Drawing.Point(30, 152);
            this.passwordIcon.Name = ActionTree.ChangeCommand(201671);
            this.passwordIcon.Size = new System.Drawing.Size(24, 24);
            this.passwordIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.passwordIcon.TabIndex = 21;
            this.passwordIcon.TabStop = false;
            // 
            // emailBox
            // 
            this.emailBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.emailBox.BackColor = ClientStack.ChangeCommand();
            this.emailBox.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.emailBox.Location = new System.Drawing.Point(58, 101);
            this.emailBox.Name = ActionTree.ChangeCommand(201694);
            this.emailBox.Size = new System.Drawing.Size(362, 23);
            this.emailBox.TabIndex = 2;
            this.emailBox.TextChanged += new System.EventHandler(this.EmailBox_TextChanged);
            // 
            // emailIcon
            // 
            this.emailIcon.Image = DockingPaneDictionaryWindowAttribute.ChangeCommand();
            this.emailIcon.Location = new System.Drawing.Point(30, 101);
            this.emailIcon.Name = ActionTree.ChangeCommand(201713);
            this.emailIcon.Size = new System.Drawing.Size(24, 24);
            this.emailIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.emailIcon.TabIndex = 22;
            this.emailIcon.TabStop = false;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.emailLabel.ForeColor = AspectSiteWindowAttribute.ChangeCommand();
            this.emailLabel.Location = new System.Drawing.Point(59, 83);
            this.emailLabel.Name = ActionTree.ChangeCommand(201736);
            this.emailLabel.Size = new System.Drawing.Size(132, 15);
            this.emailLabel.TabIndex = 1;
            this.emailLabel.Text = ActionTree.ChangeCommand(201753);
            // 
            // passwordBox
            // 
            this.passwordBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.passwordBox.BackColor = ClientStack.ChangeCommand();
            this.passwordBox.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.passwordBox.ForeColor = ReferenceFactory.ChangeCommand();
            this.passwordBox.Location = new System.Drawing.Point(58, 152);
            this.passwordBox.Name = ActionTree.ChangeCommand(201794);
            this.passwordBox.Size = new System.Drawing.Size(362, 23);
            this.passwordBox.TabIndex = 4;
            this.passwordBox.UseSystemPasswordChar = true;
            this.passwordBox.TextChanged += new System.EventHandler(this.PasswordBox_TextChanged);
            MenuTreeWindowAttribute.ChangeCommand(this.passwordBox, new System.EventHandler(this.PasswordBox_Event));
            // 
            // loginInfoLink
            // 
            this.loginInfoLink.ActiveLinkColor = SymbolStack.ChangeCommand();
            this.loginInfoLink.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.loginInfoLink.AutoSize = true;
            this.loginInfoLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.loginInfoLink.ForeColor = ReferenceFactory.ChangeCommand();
            this.loginInfoLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.loginInfoLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.loginInfoLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 230);
            this.loginInfoLink.Location = new System.Drawing.Point(56, 11);
            this.loginInfoLink.Name = ActionTree.ChangeCommand(201819);
            this.loginInfoLink.Size = new System.Drawing.Size(364, 66);
            this.loginInfoLink.TabIndex = 0;
            this.loginInfoLink.Text = resources.GetString(ActionTree.ChangeCommand(201844));
            this.loginInfoLink.UseCompatibleTextRendering = true;
            this.loginInfoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LoginInfoLink_LinkClicked);
            // 
            // keyPage
            // 
            this.keyPage.BackColor = ClientStack.ChangeCommand();
            this.keyPage.Controls.Add(this.keyPagePicture);
            this.keyPage.Controls.Add(this.requestCodeBox);
            this.keyPage.Controls.Add(this.keyPageLink);
            this.keyPage.Controls.Add(this.detailsLabel);
            this.keyPage.Controls.Add(this.detailsIcon);
            this.keyPage.Controls.Add(this.requestCodeIcon);
            this.keyPage.Controls.Add(this.licenseKeyBox);
            this.keyPage.Controls.Add(this.licenseKeyIcon);
            this.keyPage.Controls.Add(this.requestCodeLabel);
            this.keyPage.Controls.Add(this.licenseKeyLabel);
            this.keyPage.Controls.Add(this.detailsBox);
            this.keyPage.Controls.Add(this.infoLink);
            this.keyPage.Location = new System.Drawing.Point(4, 24);
            this.keyPage.Name = ActionTree.ChangeCommand(201879);
            this.keyPage.Padding = new System.Windows.Forms.Padding(3);
            this.keyPage.Size = new System.Drawing.Size(456, 311);
            this.keyPage.TabIndex = 0;
            this.keyPage.Text = ActionTree.ChangeCommand(201896);
            // 
            // keyPagePicture
            // 
            this.keyPagePicture.Image = DeploymentSerializerWindowAttribute.ChangeCommand();
            this.keyPagePicture.Location = new System.Drawing.Point(6, 10);
            this.keyPagePicture.Name = ActionTree.ChangeCommand(2174);
            this.keyPagePicture.Size = new System.Drawing.Size(48, 48);
            this.keyPagePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.keyPagePicture.TabIndex = 9;
            this.keyPagePicture.TabStop = false;
            // 
            // detailsIcon
            // 
            this.detailsIcon.Image = DeploymentSerializerWindowAttribute.ChangeCommand();
            this.detailsIcon.Location = new System.Drawing.Point(30, 203);
            this.detailsIcon.Name = ActionTree.ChangeCommand(201933);
            this.detailsIcon.Size = new System.Drawing.Size(24, 24);
            this.detailsIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.detailsIcon.TabIndex = 10;
            this.detailsIcon.TabStop = false;
            // 
            // requestCodeIcon
            // 
            this.requestCodeIcon.Image = ((System.Drawing.Image)(resources.GetObject(ActionTree.ChangeCommand(201956))));
            this.requestCodeIcon.Location = new System.Drawing.Point(30, 152);
            this.requestCodeIcon.Name = ActionTree.ChangeCommand(4588);
            this.requestCodeIcon.Size = new System.Drawing.Size(24, 24);
            this.requestCodeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.requestCodeIcon.TabIndex = 10;
            this.requestCodeIcon.TabStop = false;
            // 
            // licenseKeyIcon
            // 
            this.licenseKeyIcon.Image = DockingPaneDictionaryWindowAttribute.ChangeCommand();
            this.licenseKeyIcon.Location = new System.Drawing.Point(30, 101);
            this.licenseKeyIcon.Name = ActionTree.ChangeCommand(4611);
            this.licenseKeyIcon.Size = new System.Drawing.Size(24, 24);
            this.licenseKeyIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.licenseKeyIcon.TabIndex = 10;
            this.licenseKeyIcon.TabStop = false;
            // 
            // requestCodeLabel
            // 
            this.requestCodeLabel.AutoSize = true;
            this.requestCodeLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.requestCodeLabel.ForeColor = ReferenceFactory.ChangeCommand();
            this.requestCodeLabel.Location = new System.Drawing.Point(59, 134);
            this.requestCodeLabel.Name = ActionTree.ChangeCommand(201991);
            this.requestCodeLabel.Size = new System.Drawing.Size(74, 15);
            this.requestCodeLabel.TabIndex = 3;
            this.requestCodeLabel.Text = ActionTree.ChangeCommand(202008);
            // 
            // helpPanel
            // 
            this.helpPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpPanel.BackColor = DockingPaneLoader.ChangeCommand();
            this.helpPanel.Controls.Add(this.pageHelpIcon);
            this.helpPanel.Controls.Add(this.helpIconPanel);
            this.helpPanel.Controls.Add(this.pageHelpLink);
            this.helpPanel.Controls.Add(this.helpLink);
            this.helpPanel.Location = new System.Drawing.Point(264, 0);
            this.helpPanel.Name = ActionTree.ChangeCommand(8897);
            this.helpPanel.Size = new System.Drawing.Size(195, 30);
            this.helpPanel.TabIndex = 1;
            // 
            // pageHelpIcon
            // 
            this.pageHelpIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageHelpIcon.Image = DomainContextWindowAttribute.ChangeCommand();
            this.pageHelpIcon.Location = new System.Drawing.Point(12, 6);
            this.pageHelpIcon.Name = ActionTree.ChangeCommand(202031);
            this.pageHelpIcon.Size = new System.Drawing.Size(16, 16);
            this.pageHelpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pageHelpIcon.TabIndex = 9;
            this.pageHelpIcon.TabStop = false;
            // 
            // helpIconPanel
            // 
            this.helpIconPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpIconPanel.Controls.Add(this.helpIcon);
            this.helpIconPanel.Location = new System.Drawing.Point(138, 6);
            this.helpIconPanel.Name = ActionTree.ChangeCommand(2161);
            this.helpIconPanel.Size = new System.Drawing.Size(16, 16);
            this.helpIconPanel.TabIndex = 1;
            // 
            // helpIcon
            // 
            this.helpIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpIcon.Image = TemplateDesignerWindowAttribute.ChangeCommand();
            this.helpIcon.Location = new System.Drawing.Point(0, 0);
            this.helpIcon.Name = ActionTree.ChangeCommand(202054);
            this.helpIcon.Size = new System.Drawing.Size(16, 16);
            this.helpIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.helpIcon.TabIndex = 9;
            this.helpIcon.TabStop = false;
            // 
            // pageHelpLink
            // 
            this.pageHelpLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageHelpLink.AutoSize = true;
            this.pageHelpLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.pageHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.pageHelpLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
            this.pageHelpLink.Location = new System.Drawing.Point(28, 7);
            this.pageHelpLink.Name = ActionTree.ChangeCommand(2197);
            this.pageHelpLink.Size = new System.Drawing.Size(104, 15);
            this.pageHelpLink.TabIndex = 0;
            this.pageHelpLink.TabStop = true;
            this.pageHelpLink.Text = ActionTree.ChangeCommand(202077);
            this.pageHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PageHelpLink_LinkClicked);
            // 
            // FunctionResolver
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = DeviceHelperWindowAttribute.ChangeCommand();
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(460, 397);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.helpPanel);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ActionTree.ChangeCommand(202110);
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = ActionTree.ChangeCommand(2045);
            this.tabControl.ResumeLayout(false);
            this.loginPage.ResumeLayout(false);
            this.loginPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loginPagePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.passwordIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailIcon)).EndInit();
            this.keyPage.ResumeLayout(false);
            this.keyPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.keyPagePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.requestCodeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.licenseKeyIcon)).EndInit();
            this.helpPanel.ResumeLayout(false);
            this.helpPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageHelpIcon)).EndInit();
            this.helpIconPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpIcon)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
