/*
 * A modal dialog that gathers either an email and password or a license key with details, and
 * passes them to delegates set by the caller. The caller assigns the delegate properties first and
 * then calls Popuplate. Popuplate stores the options, lets FixState decide which tab pages exist
 * and which one is selected, and then blocks in ShowDialog. From then on, clicks, edits and tab
 * changes go back out through action, change, mode, activateOnline and activateOffline. The caller
 * reports validity back through SetKeyState and SetLoginState, and these enable the OK button and
 * recolour it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using a;
using App;
using BackupExtractor;
using ipbe.data;

namespace iPhoneBackupExtractor
{
    public sealed partial class FunctionResolver : Form
    {
        private string productName;
        private Icon startImage;
        private bool allowPasswordReset;
        private bool fastPolling;
        /// <summary>
        /// Kept apart from the tab control because FixState clears TabPages and must be able to add
        /// these pages back.
        /// </summary>
        private TabPage loginTabPage;
        private TabPage keyTabPage;
        /// <summary>
        /// preferLogin only matters when both pages are shown. loginOnly is ignored whenever
        /// allowLogin is false.
        /// </summary>
        private bool preferLogin;
        private bool loginOnly;
        private bool allowLogin;
        /// <summary>
        /// The OK button's designer position, saved so it can be restored after the login page has
        /// moved the button under the password box.
        /// </summary>
        private Point optionsState;

        /// <summary>
        /// InitializeComponent must run first. Index 0 is the login page and index 1 the key page,
        /// because the designer adds them in that order. The pages are captured here, before
        /// FixState clears them.
        /// </summary>
        public FunctionResolver()
        {
            InitializeComponent();
            this.optionsState = new Point(this.okButton.Left, this.okButton.Top);
            this.loginTabPage = this.tabControl.TabPages[0];
            this.keyTabPage = this.tabControl.TabPages[1];
            this.Shown += new EventHandler(FunctionResolver_Shown);
        }

        /// <summary>
        /// Every delegate property must be set before this call. FixState invokes mode right away,
        /// and the Shown handler invokes action, so an unset delegate throws here. The call returns
        /// only after the dialog closes, and the DialogResult is not used. Entered values are read
        /// afterwards through Email, Password, LicenseKey and Details.
        /// </summary>
        public void Popuplate(string productName, Icon image, bool allowPasswordReset, bool fastPolling, bool preferLogin = true, bool loginOnly = false, bool allowLogin = true)
        {
            this.preferLogin = preferLogin;
            this.loginOnly = loginOnly;
            this.allowLogin = allowLogin;
            this.productName = productName;
            this.startImage = image;
            this.allowPasswordReset = allowPasswordReset;
            this.fastPolling = fastPolling;
            this.FixState();
            DialogResult result = this.ShowDialog();
        }

        /// <summary>
        /// Applies the stored options to the controls. It is called once from Popuplate before the
        /// form is shown.
        /// </summary>
        private void FixState()
        {
            this.Icon = this.startImage;
            this.Text = string.Format(ActionTree.ChangeCommand(200192), this.productName);

            if (this.allowLogin)
            {
                // With login allowed, the clickable part of infoLink is computed from its current
                // text. Any click on it is handled the same way in InfoLink_LinkClicked.
                this.infoLink.LinkArea = PageConverter.ChangeCommand(this.infoLink.Text, ActionTree.ChangeCommand(200211));
            }
            else
            {
                this.pageHelpLink.Visible = false;
                this.pageHelpIcon.Visible = false;
                // Without login, the text is replaced and two separate links are built. Their
                // LinkData strings are the exact values InfoLink_LinkClicked compares against, so
                // both places must change together.
                this.infoLink.Text = ActionTree.ChangeCommand(200258);
                LinkArea first = PageConverter.ChangeCommand(this.infoLink.Text, ActionTree.ChangeCommand(200636));
                LinkArea second = PageConverter.ChangeCommand(this.infoLink.Text, ActionTree.ChangeCommand(200673));
                this.infoLink.Links.Clear();
                LinkLabel.Link firstLink = this.infoLink.Links.Add(first.Start, first.Length, ActionTree.ChangeCommand(192583));
                LinkLabel.Link secondLink = this.infoLink.Links.Add(second.Start, second.Length, ActionTree.ChangeCommand(200704));
            }

            if (this.allowPasswordReset)
            {
                this.resetPasswordLink.Visible = true;
            }

            // Page layout cases: no login shows only the key page, loginOnly shows only the login
            // page, and otherwise both pages are shown with preferLogin choosing index 0 or 1.
            // allowLogin false wins even if loginOnly is true.
            this.tabControl.TabPages.Clear();

            if (!this.allowLogin)
            {
                this.tabControl.TabPages.Add(this.keyTabPage);
                this.tabControl.SelectedIndex = 0;
                this.licenseKeyBox.Focus();
            }
            else if (this.loginOnly)
            {
                this.tabControl.TabPages.Add(this.loginTabPage);
                this.tabControl.SelectedIndex = 0;
                this.emailBox.Focus();
            }
            else
            {
                this.tabControl.TabPages.Add(this.loginTabPage);
                this.tabControl.TabPages.Add(this.keyTabPage);
                if (this.preferLogin)
                {
                    this.tabControl.SelectedIndex = 0;
                    this.emailBox.Focus();
                }
                else
                {
                    this.tabControl.SelectedIndex = 1;
                    this.licenseKeyBox.Focus();
                }
            }

            // Called directly so that mode is reported and the OK button is positioned for the
            // chosen page, even if rebuilding the pages raised no SelectedIndexChanged event. The
            // handler ignores its arguments, so nulls are fine.
            this.TabControl_SelectedIndexChanged(null, null);

            // Interval is in milliseconds: 300 when fastPolling is true, otherwise 3000.
            this.timer.Interval = this.fastPolling ? 300 : 3000;
            this.timer.Start();
        }

        public string Email
        {
            get { return this.emailBox.Text; }
            set { this.emailBox.Text = value; }
        }

        public string Password
        {
            get { return this.passwordBox.Text; }
            set { this.passwordBox.Text = value; }
        }

        public string LicenseKey
        {
            get { return this.licenseKeyBox.Text; }
            set { this.licenseKeyBox.Text = value; }
        }

        public string Details
        {
            get { return this.detailsBox.Text; }
            set { this.detailsBox.Text = value; }
        }

        public string RequestCode
        {
            set { this.requestCodeBox.Text = value; }
        }

        public ClientResolver message { private get; set; }
        public BitmapQueue resetByEmail { private get; set; }
        public DirectoryEventArgs createAccount { private get; set; }
        public SolutionSite activateOffline { private get; set; }
        public DirectoryCollection activateOnline { private get; set; }
        public Action<ActionResolver> action { private get; set; }
        public Action<ActionSet> change { private get; set; }
        public Action<TextFileFactory> mode { private get; set; }

        /// <summary>
        /// Has no effect while the login page is active, so a key result arriving late cannot
        /// change the login page's OK button.
        /// </summary>
        public void SetKeyState(bool valid)
        {
            if (!this.IsLoginPage())
            {
                this.licenseKeyLabel.ForeColor = valid ? MenuStreamWindowAttribute.ChangeCommand() : AspectSiteWindowAttribute.ChangeCommand();
                this.okButton.Enabled = valid;
                this.okButton.BackColor = valid ? MenuItemProvider.ChangeCommand() : ClientStack.ChangeCommand();
                this.okButton.ForeColor = valid ? ClientStack.ChangeCommand() : LineSerializer.ChangeCommand();
                this.detailsLabel.ForeColor = valid ? MenuStreamWindowAttribute.ChangeCommand() : AspectSiteWindowAttribute.ChangeCommand();
                if (valid)
                {
                    try
                    {
                        // Switching the details font may throw, for example if the font cannot be
                        // created. The empty catch keeps the designer font in that case.
                        this.detailsBox.Font = new Font(ActionTree.ChangeCommand(200723), 9f);
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Unlike SetKeyState this does not check the active page. The OK button is enabled only
        /// when both flags are true.
        /// </summary>
        public void SetLoginState(bool emailValid, bool passwordValid)
        {
            this.emailLabel.ForeColor = emailValid ? MenuStreamWindowAttribute.ChangeCommand() : AspectSiteWindowAttribute.ChangeCommand();
            this.passwordLabel.ForeColor = passwordValid ? MenuStreamWindowAttribute.ChangeCommand() : AspectSiteWindowAttribute.ChangeCommand();
            bool valid = emailValid && passwordValid;
            this.okButton.Enabled = valid;
            this.okButton.BackColor = valid ? MenuItemProvider.ChangeCommand() : ClientStack.ChangeCommand();
            this.okButton.ForeColor = valid ? ClientStack.ChangeCommand() : LineSerializer.ChangeCommand();
        }

        private void FunctionResolver_Shown(object sender, EventArgs e)
        {
            this.action(ActionResolver.optionsID);
        }

        /// <summary>
        /// loginOnly returns true whatever pages exist. Otherwise the login page counts as active
        /// only when both pages are present and index 0 is selected. With just the key page, Count
        /// is 1, so the result is false.
        /// </summary>
        private bool IsLoginPage()
        {
            if (this.loginOnly)
            {
                return true;
            }
            return this.tabControl.TabPages.Count > 1 && this.tabControl.SelectedIndex == 0;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            bool close = false;
            if (this.IsLoginPage())
            {
                // DoEvents lets the new button text paint before activateOnline blocks the UI
                // thread.
                this.okButton.Text = ActionTree.ChangeCommand(200746);
                Application.DoEvents();
                // The delegate's return value decides whether the dialog closes.
                close = this.activateOnline(this.emailBox.Text, this.passwordBox.Text);
                this.okButton.Text = ActionTree.ChangeCommand(200761);
            }
            else
            {
                // The key path leaves close false, so this handler never closes the dialog after
                // an offline activation.
                bool activated = this.activateOffline(this.licenseKeyBox.Text, this.detailsBox.Text);
            }
            if (close)
            {
                this.Close();
            }
        }

        private void InfoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string linkData = e.Link.LinkData as string;
            if (this.allowLogin)
            {
                // While login is allowed, a click on any link area reports the same action.
                this.action(ActionResolver.parentLock);
            }
            else if (linkData == ActionTree.ChangeCommand(192583))
            {
                this.action(ActionResolver.outputList);
            }
            else if (linkData == ActionTree.ChangeCommand(200704))
            {
                this.action(ActionResolver.windowLength);
            }
        }

        /// <summary>
        /// Escape closes the form and is reported as handled. Every other key returns false.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return false;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void HelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.action(ActionResolver.colorAvailable);
        }

        private void TabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.IsLoginPage())
            {
                this.mode(TextFileFactory.outputList);
                this.emailBox.Focus();
                // okButton belongs to the form, while passwordBox sits inside loginPage inside
                // tabControl, so the page offsets convert its position into form coordinates. With
                // designer values, tabControl (-1,8) and loginPage (4,24) give an offset of
                // (3,32). The password box's bottom is 152+23=175, so the button goes to (61,
                // 175+32+8=215).
                int offsetX = this.tabControl.Left + this.loginPage.Left;
                int offsetY = this.tabControl.Top + this.loginPage.Top;
                this.okButton.Left = this.passwordBox.Left + offsetX;
                this.okButton.Top = this.passwordBox.Bottom + offsetY + 8;
            }
            else
            {
                this.mode(TextFileFactory.parentLock);
                this.licenseKeyBox.Focus();
                // move this control so its back in the same place it started
                this.okButton.Left = this.optionsState.X;
                this.okButton.Top = this.optionsState.Y;
            }
        }

        /// <summary>
        /// Hooked to the password box in the designer through a helper call rather than a
        /// TextChanged subscription. It reports a different ActionSet value from
        /// PasswordBox_TextChanged.
        /// </summary>
        private void PasswordBox_Event(object sender, EventArgs e)
        {
            this.change(ActionSet.windowLength);
        }

        private void EmailBox_TextChanged(object sender, EventArgs e)
        {
            this.change(ActionSet.parentLock);
        }

        private void PasswordBox_TextChanged(object sender, EventArgs e)
        {
            this.change(ActionSet.outputList);
        }

        private void LoginInfoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shares the info link's handling, so both pages react to link clicks the same way.
            this.InfoLink_LinkClicked(sender, e);
        }

        private void KeyPageLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.action(ActionResolver.keywordsDisposed);
            this.licenseKeyBox.Focus();
        }

        private void CreateAccountLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the account dialog after it closes. A non-null parentLock
            // copies its value into the email box and clears any old password, and focus then
            // moves to the password field.
            using (NodeLayout dialog = new NodeLayout(this.createAccount, this.message))
            {
                dialog.Shown += new EventHandler(CreateAccountDialog_Shown);
                DialogResult result = dialog.ShowDialog();
                if (dialog.parentLock != null)
                {
                    this.emailBox.Text = dialog.parentLock;
                    this.passwordBox.Text = string.Empty;
                }
            }
            this.passwordBox.Focus();
        }

        private void PageHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.action(ActionResolver.outputList);
        }

        private void ResetPasswordLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // ResetPasswordRequested is passed as a callback so the reset dialog can report a
            // request through action. When clz is set after the dialog closes, cma replaces the
            // email text.
            GroupLayout dialog = new GroupLayout(this.resetByEmail, new MethodInvoker(ResetPasswordRequested));
            dialog.Shown += new EventHandler(ResetPasswordDialog_Shown);
            DialogResult result = dialog.ShowDialog();
            if (dialog.clz)
            {
                this.emailBox.Text = dialog.cma;
            }
        }

        /// <summary>
        /// Both child dialogs report the same activeWindow action when they appear.
        /// </summary>
        private void CreateAccountDialog_Shown(object sender, EventArgs e)
        {
            this.action(ActionResolver.activeWindow);
        }

        private void ResetPasswordRequested()
        {
            this.action(ActionResolver.fontLength);
        }

        private void ResetPasswordDialog_Shown(object sender, EventArgs e)
        {
            this.action(ActionResolver.activeWindow);
        }
    }
}
