/*
 * DriveStream exposes the checkbox dialog through the ConditionDictionary members. AddAspect hands
 * the rebuild to HidePage, ChangeCommand shows the dialog modally, and the mask and arrays pass
 * straight through. BuilderToken is a text dialog with two buttons whose meaning follows
 * mf.ReadOnly: read-only is view mode, and editable is the restore mode entered with
 * ChangeCommand(true). Its actions run through the public ResourceScope fields mg, mh and
 * windowLength, which callers must assign before the buttons are clicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using App;
using BackupExtractor;
using MethodInvoker = System.Windows.Forms.MethodInvoker;
using ResourceScope = a.ResourceScope;

namespace iPhoneBackupExtractorWin
{
	public sealed class DriveStream : PartitionToken, ConditionDictionary
	{
		/// <summary>
		/// One dialog instance is reused for every ShowDialog, so the boxes and their checked state
		/// persist between showings.
		/// </summary>
		private VectorOptions parentLock = new VectorOptions();
		public DriveStream() : base()
		{
		}

		public void ChangeCommand()
		{
			DialogResult res = parentLock.ShowDialog();
		}

		public void AddAspect(string[] services, ulong[] InvokeListBySelection)
		{
			// The rebuild is wrapped in a MethodInvoker and given to HidePage rather than run
			// directly.
			HidePage(new MethodInvoker(delegate()
			{
				this.parentLock.ChangeCommand(services, InvokeListBySelection);
			}));
		}

		public string[] EditTreeNode
		{
			get
			{
				return parentLock.EditTreeNode;
			}
		}

		public ulong[] BatchBuildBuilder
		{
			get
			{
				return parentLock.BatchBuildBuilder;
			}
		}

		public ulong QuoteMenuItem
		{
			get
			{
				return parentLock.Status;
			}
			set
			{
				parentLock.Status = value;
			}
		}
	}


	public sealed class BuilderToken : Form
	{
		private System.ComponentModel.IContainer parentLock;
		private Button confirmButton;
		private Button outputList;
		public TextBox mf;
		public ResourceScope mg;
		public ResourceScope mh;
		public ResourceScope windowLength;

		public BuilderToken()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (parentLock != null)
					parentLock.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.confirmButton = new Button();
			this.outputList = new Button();
			this.mf = new TextBox();
			this.SuspendLayout();
			//
			// button1
			//
			this.confirmButton.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.confirmButton.BackColor = SystemColors.Highlight;
			this.confirmButton.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.confirmButton.ForeColor = Color.White;
			this.confirmButton.Location = new System.Drawing.Point(515 + 0, 469 + 0);
			this.confirmButton.Name = "button1";
			this.confirmButton.Size = new System.Drawing.Size(100, 32);
			this.confirmButton.TabIndex = 1;
			this.confirmButton.Text = LanguageProvider.ChangeCommand.PossibleCharacters(4226, 4261, 4250, 4207, 4249, 4219);
			this.confirmButton.UseVisualStyleBackColor = false;
			this.confirmButton.Click += new EventHandler(number1_Click);
			//
			// button2
			//
			this.outputList.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
			this.outputList.BackColor = System.Drawing.Color.White;
			this.outputList.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.outputList.ForeColor = System.Drawing.SystemColors.ControlText;
			this.outputList.Location = new System.Drawing.Point(621 + 0, 469 + 0);
			this.outputList.Name = "button2";
			this.outputList.Size = new System.Drawing.Size(100, 32);
			this.outputList.TabIndex = 2;
			this.outputList.Text = LanguageProvider.ChangeCommand.PossibleCharacters(4236, 4248, 4258, 4224, 4251, 4219);
			this.outputList.UseVisualStyleBackColor = false;
			this.outputList.Click += new EventHandler(outputList_Click);
			//
			// textBox1
			//
			this.mf.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.mf.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mf.Location = new System.Drawing.Point(13, 13);
			this.mf.MaxLength = 0;
			this.mf.Multiline = true;
			this.mf.Name = "textBox1";
			this.mf.ReadOnly = true;
			this.mf.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mf.Size = new System.Drawing.Size(706, 450);
			this.mf.TabIndex = 0;
			//
			// ConfirmationDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(734, 512);
			this.Controls.Add(this.confirmButton);
			this.Controls.Add(this.outputList);
			this.Controls.Add(this.mf);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = global::iPhoneBackupExtractorWin.Properties.Resources.AppIcon;
			this.MinimumSize = new System.Drawing.Size(350, 200);
			this.Name = "ConfirmationDialog";
			this.Padding = new System.Windows.Forms.Padding(10);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = LanguageProvider.ChangeCommand.PossibleCharacters(4253, 4235, 4248, 4260, 4240, 4231, 4248, 4235, 4253, 4232, 4238, 4260, 4256, 4252, 4241);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		/// <summary>
		/// In restore mode the confirm button stays disabled until AddAspect(true). Leaving restore
		/// mode also clears the modified marker from the title.
		/// </summary>
		public void ChangeCommand(bool restore)
		{
			if (restore)
			{
				mf.ReadOnly = false;
				outputList.Text = LanguageProvider.ChangeCommand.PossibleCharacters(4214, 4263, 4243, 4217);
				confirmButton.Text = LanguageProvider.ChangeCommand.PossibleCharacters(4186, 4198, 4198, 4199, 4258, 4248, 4244, 4237, 4246, 4193);
				confirmButton.Enabled = false;
				confirmButton.BackColor = Color.White;
				mf.SelectionStart = mf.SelectionLength = 0;
				mf.Focus();
			}
			else
			{
				mf.ReadOnly = true;
				outputList.Text = LanguageProvider.ChangeCommand.PossibleCharacters(4236, 4248, 4258, 4224, 4251, 4219);
				confirmButton.Text = LanguageProvider.ChangeCommand.PossibleCharacters(4226, 4261, 4250, 4207, 4249, 4219);
				confirmButton.Enabled = true;
				confirmButton.BackColor = SystemColors.Highlight;
				EditTreeNode(false);
			}
		}

		public void AddAspect(bool enabled)
		{
			if (enabled)
			{
				confirmButton.Enabled = true;
				confirmButton.BackColor = Color.WhiteSmoke;
			}
			else
			{
				confirmButton.Enabled = false;
				confirmButton.BackColor = Color.White;
			}
		}

		private void outputList_Click(object sender, EventArgs e)
		{
			// Editable text means restore mode, where this button calls windowLength instead of
			// closing the form.
			bool RestoreMode = !mf.ReadOnly;
			if (!RestoreMode)
			{
				Close();
			}
			else
			{
				windowLength.Invoke();
			}
		}

		public void EditTreeNode(bool modified)
		{
			if (modified)
			{
				// The marker is appended only once, however often a change is reported.
				if (!Text.EndsWith(Strings.ModifiedMarker))
				{
					Text = Text + Strings.ModifiedMarker;
				}
			}
			else if (Text.EndsWith(Strings.ModifiedMarker))
			{
				// Removal drops only the final character of the title.
				Text = Text.Substring(0, Text.Length - 1);
			}
		}

		private void number1_Click(object sender, EventArgs e)
		{
			// Confirm calls mg in view mode and mh in restore mode; if the matching field is
			// unassigned, the call throws a NullReferenceException.
			bool RestoreMode = !mf.ReadOnly;
			if (!RestoreMode)
			{
				mg.Invoke();
			}
			else
			{
				mh.Invoke();
			}
		}
	}
}
