/*
 * Fixed dialog that shows a value in an editable box and records, in public fields the caller
 * reads after it closes, which button closed it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BackupExtractor;

namespace a
{
	public sealed class ConfigSite : Form
	{
	private IContainer components;
	private Button acceptButton;
	private Button rejectButton;
	private Button ignoreButton;
	private Label messageLabel;
	private Button cancelButton;
		private TextBox valueTextBox;
		public string kj;
		public string kk;
	public bool kl;
	/// <summary>
	/// Cleared by accept, ignore and reject; stays true when the dialog closes through cancel or
	/// the window itself.
	/// </summary>
	public bool km = true;

		public ConfigSite(string original, string value)
		{
			InitializeComponent();
			kj = value;
			kk = original;
			valueTextBox.Text = value;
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
			acceptButton = new Button();
			rejectButton = new Button();
			ignoreButton = new Button();
			messageLabel = new Label();
			cancelButton = new Button();
			valueTextBox = new TextBox();
			SuspendLayout();
			acceptButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			acceptButton.BackColor = ClientStack.ChangeCommand();
			acceptButton.Font = new Font(ActionTree.ChangeCommand(85), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			acceptButton.ForeColor = LineSerializer.ChangeCommand();
			acceptButton.Location = new Point(411, 69);
			acceptButton.Name = ActionTree.ChangeCommand(7518);
			acceptButton.Size = new Size(90, 30);
			acceptButton.TabIndex = 10;
			acceptButton.Text = ActionTree.ChangeCommand(8294);
			acceptButton.UseVisualStyleBackColor = false;
			acceptButton.Click += new EventHandler(AcceptClicked);
			rejectButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			rejectButton.BackColor = MenuItemProvider.ChangeCommand();
			rejectButton.Font = new Font(ActionTree.ChangeCommand(85), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			rejectButton.ForeColor = ClientStack.ChangeCommand();
			rejectButton.Location = new Point(315, 113);
			rejectButton.Name = ActionTree.ChangeCommand(8309);
			rejectButton.Size = new Size(90, 30);
			rejectButton.TabIndex = 11;
			rejectButton.Text = ActionTree.ChangeCommand(8324);
			rejectButton.UseVisualStyleBackColor = false;
			rejectButton.Click += new EventHandler(RejectClicked);
			ignoreButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			ignoreButton.BackColor = MenuItemProvider.ChangeCommand();
			ignoreButton.Font = new Font(ActionTree.ChangeCommand(85), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			ignoreButton.ForeColor = ClientStack.ChangeCommand();
			ignoreButton.Location = new Point(219, 113);
			ignoreButton.Name = ActionTree.ChangeCommand(8341);
			ignoreButton.Size = new Size(90, 30);
			ignoreButton.TabIndex = 12;
			ignoreButton.Text = ActionTree.ChangeCommand(8356);
			ignoreButton.UseVisualStyleBackColor = false;
			ignoreButton.Click += new EventHandler(IgnoreClicked);
			messageLabel.Font = new Font(ActionTree.ChangeCommand(85), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			messageLabel.Location = new Point(12, 9);
			messageLabel.Name = ActionTree.ChangeCommand(7703);
			messageLabel.Padding = new Padding(0, 0, 0, 10);
			messageLabel.Size = new Size(489, 58);
			messageLabel.TabIndex = 13;
			messageLabel.Text = ActionTree.ChangeCommand(8371);
			cancelButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			cancelButton.BackColor = LineFactory.ChangeCommand();
			cancelButton.Font = new Font(ActionTree.ChangeCommand(85), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			cancelButton.ForeColor = ClientStack.ChangeCommand();
			cancelButton.Location = new Point(411, 113);
			cancelButton.Name = ActionTree.ChangeCommand(8733);
			cancelButton.Size = new Size(90, 30);
			cancelButton.TabIndex = 14;
			cancelButton.Text = ActionTree.ChangeCommand(8748);
			cancelButton.UseVisualStyleBackColor = false;
			cancelButton.Click += new EventHandler(CancelClicked);
			valueTextBox.Font = new Font(ActionTree.ChangeCommand(85), 9.75f);
			valueTextBox.Location = new Point(15, 73);
			valueTextBox.Name = ActionTree.ChangeCommand(8763);
			valueTextBox.Size = new Size(390, 23);
			valueTextBox.TabIndex = 15;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = ClientStack.ChangeCommand();
			this.ClientSize = new Size(513, 155);
			this.Controls.Add(valueTextBox);
			this.Controls.Add(cancelButton);
			this.Controls.Add(messageLabel);
			this.Controls.Add(ignoreButton);
			this.Controls.Add(rejectButton);
			this.Controls.Add(acceptButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = ActionTree.ChangeCommand(8780);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = ActionTree.ChangeCommand(8825);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Hands the original and the edited text to SelectionQueue.ChangeCommand, then keeps the
		/// edit in kj.
		/// </summary>
		private void AcceptClicked(object sender, EventArgs e)
		{
			SelectionQueue.ChangeCommand(kk, valueTextBox.Text);
			kj = valueTextBox.Text;
			km = false;
			Close();
		}

		private void IgnoreClicked(object sender, EventArgs e)
		{
			km = false;
			Close();
		}

		private void RejectClicked(object sender, EventArgs e)
		{
			kl = true;
			km = false;
			Close();
		}

		private void CancelClicked(object sender, EventArgs e)
		{
			Close();
		}
	}
}
