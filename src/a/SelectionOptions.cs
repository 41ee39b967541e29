/*
 * Modal picker that lets the user choose a backup, check it, and then enter a password. AddAspect
 * resets the form, fills the list and hands ShowForOwner to another component. CheckClicked queues
 * a BackupCheck elsewhere and blocks until its event fires, unlocking the password panel only on
 * success. OkClicked stores the password and clears kc, which AddAspect turns into its return
 * value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BackupExtractor;
using ICSharpCode.TextEditor.Tools;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;

namespace a
{
	public sealed class SelectionOptions : Form, MenuFactory
	{
	private IContainer components;
	private ListBox backupListBox;
	private Panel backupPanel;
	private Panel passwordPanel;
	private Panel backupListPanel;
	private Label titleLabel;
	private Label checkLabel;
	private PictureBox checkPictureBox;
	private Label passwordLabel;
	private Panel passwordBoxPanel;
	private Label okLabel;
	private PictureBox okPictureBox;
	private Panel passwordBorderPanel;
	private Panel passwordInnerPanel;
		private TextBox passwordTextBox;
		private PictureBox progressPictureBox;
		private Label cancelLabel;
		private PictureBox cancelPictureBox;

		private Form ownerForm;
        private ViewService service;

		private string password;
	/// <summary>
	/// Cleared only by OkClicked; AddAspect resets it to true on every call.
	/// </summary>
	public bool kc = true;

		public SelectionOptions(Form owner)
		{
			ownerForm = owner;
			InitializeComponent();
			cancelPictureBox.Image.RotateFlip(RotateFlipType.Rotate180FlipNone);
			passwordTextBox.ReadOnly = true;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			backupListBox = new ListBox();
			backupPanel = new Panel();
			progressPictureBox = new PictureBox();
			backupListPanel = new Panel();
			titleLabel = new Label();
			checkLabel = new Label();
			checkPictureBox = new PictureBox();
			passwordPanel = new Panel();
			passwordLabel = new Label();
			passwordBoxPanel = new Panel();
			passwordBorderPanel = new Panel();
			passwordInnerPanel = new Panel();
			passwordTextBox = new TextBox();
			okLabel = new Label();
			okPictureBox = new PictureBox();
			cancelLabel = new Label();
			cancelPictureBox = new PictureBox();
			backupPanel.SuspendLayout();
			((ISupportInitialize)progressPictureBox).BeginInit();
			backupListPanel.SuspendLayout();
			((ISupportInitialize)checkPictureBox).BeginInit();
			passwordPanel.SuspendLayout();
			passwordBoxPanel.SuspendLayout();
			passwordBorderPanel.SuspendLayout();
			passwordInnerPanel.SuspendLayout();
			((ISupportInitialize)okPictureBox).BeginInit();
			((ISupportInitialize)cancelPictureBox).BeginInit();
			this.SuspendLayout();
			backupListBox.BackColor = Color.FromArgb(182, 200, 205);
			backupListBox.BorderStyle = BorderStyle.None;
			backupListBox.Font = new Font(ActionTree.ChangeCommand(7970), 10f);
			backupListBox.FormattingEnabled = true;
			backupListBox.ItemHeight = 18;
			backupListBox.Location = new Point(5, 5);
			backupListBox.Name = ActionTree.ChangeCommand(7983);
			backupListBox.Size = new Size(208, 90);
			backupListBox.TabIndex = 0;
			backupPanel.BackColor = ClientStack.ChangeCommand();
			backupPanel.Controls.Add(progressPictureBox);
			backupPanel.Controls.Add(backupListPanel);
			backupPanel.Controls.Add(titleLabel);
			backupPanel.Controls.Add(checkLabel);
			backupPanel.Controls.Add(checkPictureBox);
			backupPanel.Location = new Point(3, 3);
			backupPanel.Name = ActionTree.ChangeCommand(8004);
			backupPanel.Size = new Size(238, 179);
			backupPanel.TabIndex = 1;
			progressPictureBox.Image = OutlineSite.ChangeCommand();
			progressPictureBox.Location = new Point(11, 149);
			progressPictureBox.Name = ActionTree.ChangeCommand(8023);
			progressPictureBox.Size = new Size(60, 8);
			progressPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			progressPictureBox.TabIndex = 29;
			progressPictureBox.TabStop = false;
			progressPictureBox.Visible = false;
			backupListPanel.BackColor = Color.FromArgb(182, 200, 205);
			backupListPanel.Controls.Add(backupListBox);
			backupListPanel.Location = new Point(11, 30);
			backupListPanel.Name = ActionTree.ChangeCommand(8042);
			backupListPanel.Size = new Size(218, 100);
			backupListPanel.TabIndex = 28;
			titleLabel.AutoSize = true;
			titleLabel.Font = new Font(ActionTree.ChangeCommand(7970), 14f);
			titleLabel.ForeColor = Color.FromArgb(89, 120, 131);
			titleLabel.Location = new Point(6, 2);
			titleLabel.Name = ActionTree.ChangeCommand(8053);
			titleLabel.Size = new Size(129, 25);
			titleLabel.TabIndex = 25;
			titleLabel.Text = ActionTree.ChangeCommand(8066);
			checkLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			checkLabel.AutoSize = true;
			checkLabel.BackgroundImage = BitmapSerializer.ChangeCommand();
			checkLabel.Font = new Font(ActionTree.ChangeCommand(7970), 10f);
			checkLabel.ForeColor = Color.FromArgb(89, 120, 131);
			checkLabel.Location = new Point(124, 144);
			checkLabel.Name = ActionTree.ChangeCommand(7139);
			checkLabel.Size = new Size(72, 19);
			checkLabel.TabIndex = 26;
			checkLabel.Text = ActionTree.ChangeCommand(8093);
			checkLabel.Click += new EventHandler(CheckClicked);
			checkPictureBox.BackColor = ClientStack.ChangeCommand();
			checkPictureBox.BackgroundImage = BitmapSerializer.ChangeCommand();
			checkPictureBox.Image = MemoryManager.ChangeCommand();
			checkPictureBox.Location = new Point(197, 138);
			checkPictureBox.Name = ActionTree.ChangeCommand(8112);
			checkPictureBox.Size = new Size(32, 31);
			checkPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			checkPictureBox.TabIndex = 20;
			checkPictureBox.TabStop = false;
			checkPictureBox.Click += new EventHandler(CheckClicked);
			passwordPanel.BackColor = ClientStack.ChangeCommand();
			passwordPanel.Controls.Add(passwordLabel);
			passwordPanel.Controls.Add(passwordBoxPanel);
			passwordPanel.Controls.Add(okLabel);
			passwordPanel.Controls.Add(okPictureBox);
			passwordPanel.Location = new Point(3, 182);
			passwordPanel.Name = ActionTree.ChangeCommand(8133);
			passwordPanel.Size = new Size(238, 140);
			passwordPanel.TabIndex = 2;
			passwordLabel.AutoSize = true;
			passwordLabel.Font = new Font(ActionTree.ChangeCommand(7970), 14f);
			passwordLabel.ForeColor = Color.FromArgb(89, 120, 131);
			passwordLabel.Location = new Point(3, 0);
			passwordLabel.Name = ActionTree.ChangeCommand(4655);
			passwordLabel.Size = new Size(107, 25);
			passwordLabel.TabIndex = 31;
			passwordLabel.Text = ActionTree.ChangeCommand(8148);
			passwordBoxPanel.BackColor = Color.FromArgb(182, 200, 205);
			passwordBoxPanel.Controls.Add(passwordBorderPanel);
			passwordBoxPanel.Location = new Point(9, 28);
			passwordBoxPanel.Name = ActionTree.ChangeCommand(2148);
			passwordBoxPanel.Size = new Size(220, 63);
			passwordBoxPanel.TabIndex = 30;
			passwordBorderPanel.Anchor = AnchorStyles.None;
			passwordBorderPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			passwordBorderPanel.BackColor = Color.FromArgb(89, 120, 131);
			passwordBorderPanel.Controls.Add(passwordInnerPanel);
			passwordBorderPanel.Location = new Point(53, 14);
			passwordBorderPanel.Name = ActionTree.ChangeCommand(8169);
			passwordBorderPanel.Padding = new Padding(1);
			passwordBorderPanel.Size = new Size(115, 34);
			passwordBorderPanel.TabIndex = 3;
			passwordInnerPanel.BackColor = ClientStack.ChangeCommand();
			passwordInnerPanel.Controls.Add(passwordTextBox);
			passwordInnerPanel.BackgroundImage = AssistantSettings.ChangeCommand();
			passwordInnerPanel.Dock = DockStyle.Fill;
			passwordInnerPanel.Location = new Point(1, 1);
			passwordInnerPanel.Margin = new Padding(0);
			passwordInnerPanel.Name = ActionTree.ChangeCommand(8182);
			passwordInnerPanel.Size = new Size(113, 32);
			passwordInnerPanel.TabIndex = 1;
			passwordTextBox.Anchor = AnchorStyles.Left;
			passwordTextBox.BackColor = ClientStack.ChangeCommand();
			passwordTextBox.BorderStyle = BorderStyle.None;
			passwordTextBox.Font = new Font(ActionTree.ChangeCommand(7970), 10f);
			passwordTextBox.ForeColor = ReferenceFactory.ChangeCommand();
			passwordTextBox.Location = new Point(6, 7);
			passwordTextBox.Name = ActionTree.ChangeCommand(8195);
			passwordTextBox.Size = new Size(100, 18);
			passwordTextBox.TabIndex = 1;
			passwordTextBox.TextAlign = HorizontalAlignment.Center;
			okLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			okLabel.AutoSize = true;
			okLabel.BackgroundImage = BitmapSerializer.ChangeCommand();
			okLabel.Font = new Font(ActionTree.ChangeCommand(7970), 10f);
			okLabel.ForeColor = Color.FromArgb(89, 120, 131);
			okLabel.Location = new Point(141, 106);
			okLabel.Name = ActionTree.ChangeCommand(4808);
			okLabel.Size = new Size(55, 19);
			okLabel.TabIndex = 28;
			okLabel.Text = ActionTree.ChangeCommand(8208);
			okLabel.Click += new EventHandler(OkClicked);
			okPictureBox.BackColor = ClientStack.ChangeCommand();
			okPictureBox.BackgroundImage = BitmapSerializer.ChangeCommand();
			okPictureBox.Image = MemoryManager.ChangeCommand();
			okPictureBox.Location = new Point(197, 100);
			okPictureBox.Name = ActionTree.ChangeCommand(2174);
			okPictureBox.Size = new Size(32, 31);
			okPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			okPictureBox.TabIndex = 27;
			okPictureBox.TabStop = false;
			okPictureBox.Click += new EventHandler(OkClicked);
			cancelLabel.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			cancelLabel.AutoSize = true;
			cancelLabel.BackColor = ClientStack.ChangeCommand();
			cancelLabel.BackgroundImage = BitmapSerializer.ChangeCommand();
			cancelLabel.Font = new Font(ActionTree.ChangeCommand(7970), 10f);
			cancelLabel.ForeColor = Color.FromArgb(89, 120, 131);
			cancelLabel.Location = new Point(47, 288);
			cancelLabel.Name = ActionTree.ChangeCommand(8221);
			cancelLabel.Size = new Size(44, 19);
			cancelLabel.TabIndex = 33;
			cancelLabel.Text = ActionTree.ChangeCommand(8234);
			cancelLabel.Click += new EventHandler(CancelClicked);
			cancelPictureBox.BackColor = ClientStack.ChangeCommand();
			cancelPictureBox.BackgroundImage = BitmapSerializer.ChangeCommand();
			cancelPictureBox.Image = MemoryManager.ChangeCommand();
			cancelPictureBox.Location = new Point(12, 282);
			cancelPictureBox.Name = ActionTree.ChangeCommand(4611);
			cancelPictureBox.Size = new Size(32, 31);
			cancelPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
			cancelPictureBox.TabIndex = 32;
			cancelPictureBox.TabStop = false;
			cancelPictureBox.Click += new EventHandler(CancelClicked);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(89, 120, 131);
			this.ClientSize = new Size(243, 325);
			this.ControlBox = false;
			this.Controls.Add(cancelLabel);
			this.Controls.Add(cancelPictureBox);
			this.Controls.Add(passwordPanel);
			this.Controls.Add(backupPanel);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = ActionTree.ChangeCommand(8245);
			this.Padding = new Padding(3, 3, 3, 3);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = ActionTree.ChangeCommand(8245);
			backupPanel.ResumeLayout(false);
			backupPanel.PerformLayout();
			((ISupportInitialize)progressPictureBox).EndInit();
			backupListPanel.ResumeLayout(false);
			((ISupportInitialize)checkPictureBox).EndInit();
			passwordPanel.ResumeLayout(false);
			passwordPanel.PerformLayout();
			passwordBoxPanel.ResumeLayout(false);
			passwordBorderPanel.ResumeLayout(false);
			passwordInnerPanel.ResumeLayout(false);
			passwordInnerPanel.PerformLayout();
			((ISupportInitialize)okPictureBox).EndInit();
			((ISupportInitialize)cancelPictureBox).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public bool ChangeCommand => kc;

		public bool AddAspect(string[] backups, ViewService viewService, out string result)
		{
			passwordTextBox.Text = string.Empty;
			passwordTextBox.ReadOnly = true;
			kc = true;
			service = viewService;
			backupPanel.Enabled = true;
			passwordPanel.Enabled = false;
			Panel panel = passwordInnerPanel;
			Color color = DialogEventArgs.ChangeCommand();
			passwordTextBox.BackColor = color;
			panel.BackColor = color;
			backupListBox.Items.Clear();
			backupListBox.Items.AddRange(backups);
			// Selecting index 0 requires at least one entry in backups; an empty array makes this
			// assignment throw.
			backupListBox.SelectedIndex = 0;
			FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(ShowForOwner));
			result = password;
			// True only when OkClicked cleared kc; result takes the password field as it is once
			// the call above returns.
			return !ChangeCommand;
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
		}

		private void CheckClicked(object sender, EventArgs e)
		{
			BackupCheck check = new BackupCheck();
			check.owner = this;
			check.output = string.Empty;
			check.doneEvent = new AutoResetEvent(false);
			check.success = false;
			check.backupName = backupListBox.SelectedItem as string;
			NetworkDictionary.mainForm.BatchBuildBuilder.AddAspect(new NetworkStream(check.Run));
			backupPanel.Enabled = false;
			progressPictureBox.Visible = true;
			// Blocks this thread until Run signals; success is assigned before Set, so the value
			// read below is the check's outcome.
			check.doneEvent.WaitOne();
			progressPictureBox.Visible = false;
			if (!check.success)
			{
				backupPanel.Enabled = true;
			}
			else
			{
				// A passed check unlocks the password box and replaces the colour AddAspect set
				// with the ClientStack colour.
				passwordTextBox.ReadOnly = false;
				passwordPanel.Enabled = true;
				Panel panel = passwordInnerPanel;
				Color color = ClientStack.ChangeCommand();
				passwordTextBox.BackColor = color;
				panel.BackColor = color;
			}
		}

		private void OkClicked(object sender, EventArgs e)
		{
			password = passwordTextBox.Text;
			kc = false;
			Close();
		}

		private void CancelClicked(object sender, EventArgs e)
		{
			Close();
		}

		private void ShowForOwner()
		{
			ShowDialog(ownerForm);
		}

		/// <summary>
		/// Carries one check's input and results between CheckClicked and whatever executes Run,
		/// with doneEvent as the handoff.
		/// </summary>
		private sealed class BackupCheck
		{
			internal string backupName;
			internal string output;
			internal bool success;
			internal AutoResetEvent doneEvent;
			internal SelectionOptions owner;

			internal void Run()
			{
				success = PackageSite.ChangeCommand(owner.service, backupName, out output);
				doneEvent.Set();
			}
		}
	}
}
