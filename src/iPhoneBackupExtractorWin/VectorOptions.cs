/*
 * Shows a borderless dialog of checkboxes, one per name, each tagged with a 64-bit flag value and
 * laid out two per row in columns as wide as their widest box. ChangeCommand must run first: it
 * rebuilds the boxes and sizes both the grid panel and the form. Status reads the checked boxes as
 * one OR-combined mask, and writes a mask back by checking each box whose flag shares a bit with
 * it. The two link ranges check or clear every box, and the label or the picture closes the form.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace iPhoneBackupExtractorWin
{
	public sealed class VectorOptions : Form
	{
		private System.ComponentModel.IContainer parentLock;

		private Panel mainPanel;
		private Panel outputList;
		private PictureBox closePicture;
		private Panel windowLength;
		private Panel colorAvailable;
		private Label titleLabel;
		private Label closeLabel;
		private LinkLabel selectionLink;

		/// <summary>
		/// Kept exactly as passed to ChangeCommand and returned unchanged by EditTreeNode and
		/// BatchBuildBuilder; both stay null until that call.
		/// </summary>
		private string[] names;
		private ulong[] values;
		private List<CheckBox> checkBoxes = new List<CheckBox>();

		public VectorOptions()
		{
			InitializeComponent();
			selectionLink.Text = Strings.UpdateCheck;

			// Each link range is a character offset and length into the link's text, so they start
			// at characters 8 and 14; LinkData carries the string the click handler matches on.
			var OpenSourceInd = selectionLink.Links.Add(new LinkLabel.Link(8, 3, Strings._switch));
			var NoOpenSourceInd = selectionLink.Links.Add(new LinkLabel.Link(14, 4, Strings.SelectLookUp));
			selectionLink.LinkClicked += HandleOpenSourceLinkClick;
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
			this.mainPanel = new System.Windows.Forms.Panel();
			this.outputList = new System.Windows.Forms.Panel();
			this.selectionLink = new System.Windows.Forms.LinkLabel();
			this.closeLabel = new System.Windows.Forms.Label();
			this.closePicture = new System.Windows.Forms.PictureBox();
			this.windowLength = new System.Windows.Forms.Panel();
			this.colorAvailable = new System.Windows.Forms.Panel();
			this.titleLabel = new System.Windows.Forms.Label();
			this.mainPanel.SuspendLayout();
			this.outputList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.closePicture)).BeginInit();
			this.windowLength.SuspendLayout();
			this.SuspendLayout();
			//
			// panel2
			//
			this.mainPanel.BackColor = System.Drawing.Color.White;
			this.mainPanel.Controls.Add(this.outputList);
			this.mainPanel.Controls.Add(this.windowLength);
			this.mainPanel.Controls.Add(this.titleLabel);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(3, 3);
			this.mainPanel.Name = "panel2";
			this.mainPanel.Size = new System.Drawing.Size(228, 263);
			this.mainPanel.TabIndex = 25;
			//
			// outputList
			//
			this.outputList.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.outputList.Controls.Add(this.selectionLink);
			this.outputList.Controls.Add(this.closeLabel);
			this.outputList.Controls.Add(this.closePicture);
			this.outputList.Dock = System.Windows.Forms.DockStyle.Top;
			this.outputList.Location = new System.Drawing.Point(0, 127);
			this.outputList.Name = "panel3";
			this.outputList.Size = new System.Drawing.Size(228, 39);
			this.outputList.TabIndex = 26;
			//
			// link2
			//
			this.selectionLink.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.selectionLink.AutoSize = true;
			this.selectionLink.Font = new System.Drawing.Font("Segoe UI", 8F);
			this.selectionLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.selectionLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.selectionLink.Location = new System.Drawing.Point(3, 13);
			this.selectionLink.Name = "link2";
			this.selectionLink.Size = new System.Drawing.Size(93, 15);
			this.selectionLink.TabIndex = 27;
			this.selectionLink.Text = LanguageProvider.ChangeCommand.PossibleCharacters(2612, 2635, 2588, 2616, 2598, 2588, 2604, 2603, 2594, 2614, 2628, 2634, 2583, 2629);
			this.selectionLink.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			// link1
			//
			this.closeLabel.AutoSize = true;
			this.closeLabel.Font = new System.Drawing.Font("Segoe UI", 10F);
			this.closeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(120)))), ((int)(((byte)(131)))));
			this.closeLabel.Location = new System.Drawing.Point(146, 10);
			this.closeLabel.Name = "link1";
			this.closeLabel.Size = new System.Drawing.Size(44, 19);
			this.closeLabel.TabIndex = 26;
			this.closeLabel.Text = LanguageProvider.ChangeCommand.PossibleCharacters(2655, 2593, 2642, 2593);
			this.closeLabel.Cursor = Cursors.Hand;
			this.closeLabel.Click += new System.EventHandler(this.link1_Click);
			//
			// pictureBox1
			//
			this.closePicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.closePicture.BackColor = System.Drawing.Color.White;
			this.closePicture.Image = global::iPhoneBackupExtractorWin.Properties.Resources.backupextractor;
			this.closePicture.Location = new System.Drawing.Point(191, 4);
			this.closePicture.Name = "pictureBox1";
			this.closePicture.Size = new System.Drawing.Size(32, 31);
			this.closePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.closePicture.TabIndex = 20;
			this.closePicture.TabStop = false;
			this.closePicture.Cursor = System.Windows.Forms.Cursors.Hand;
			this.closePicture.Click += new EventHandler(pictureBox1_Click);
			//
			// panel4
			//
			this.windowLength.Controls.Add(this.colorAvailable);
			this.windowLength.Dock = System.Windows.Forms.DockStyle.Top;
			this.windowLength.Location = new System.Drawing.Point(0, 27);
			this.windowLength.Name = "panel4";
			this.windowLength.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.windowLength.Size = new System.Drawing.Size(228, 100);
			this.windowLength.TabIndex = 27;
			//
			// panel5
			//
			this.colorAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(182)))), ((int)(((byte)(200)))), ((int)(((byte)(205)))));
			this.colorAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.colorAvailable.Location = new System.Drawing.Point(5, 0);
			this.colorAvailable.Name = "panel5";
			this.colorAvailable.Size = new System.Drawing.Size(218, 100);
			this.colorAvailable.TabIndex = 1;
			//
			// label1
			//
			this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
			this.titleLabel.Font = new System.Drawing.Font("Segoe UI", 14F);
			this.titleLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(120)))), ((int)(((byte)(131)))));
			this.titleLabel.Location = new System.Drawing.Point(0, 0);
			this.titleLabel.Name = "label1";
			this.titleLabel.Size = new System.Drawing.Size(228, 27);
			this.titleLabel.TabIndex = 25;
			this.titleLabel.Text = LanguageProvider.ChangeCommand.PossibleCharacters(2675, 2631, 2622, 2626, 2631, 2612, 2590, 2635, 2623, 2641, 2593, 2622, 2590, 2611, 2621, 2615, 2597);
			//
			// OpenSourceOptionsDialog
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(120)))), ((int)(((byte)(131)))));
			this.ClientSize = new System.Drawing.Size(234, 269);
			this.Controls.Add(this.mainPanel);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "OpenSourceOptionsDialog";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.mainPanel.ResumeLayout(false);
			this.outputList.ResumeLayout(false);
			this.outputList.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.closePicture)).EndInit();
			this.windowLength.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void link1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void HandleOpenSourceLinkClick(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Both checks compare against the LinkData set in the constructor; a link whose data
			// matches neither does nothing.
			if ((e.Link.LinkData as string) == Strings._switch)
			{
				foreach (CheckBox cb in checkBoxes)
				{
					cb.Checked = true;
				}
			}
			if ((e.Link.LinkData as string) == Strings.SelectLookUp)
			{
				foreach (CheckBox cb in checkBoxes)
				{
					cb.Checked = false;
				}
			}
		}

		public string[] EditTreeNode
		{
			get { return names; }
		}

		public ulong[] BatchBuildBuilder
		{
			get { return values; }
		}

		/// <summary>
		/// InvokeListBySelection needs at least as many entries as services, because each box takes
		/// the value at its own index as its tag. Old boxes are removed first so that repeated
		/// calls don't stack.
		/// </summary>
		public void ChangeCommand(string[] services, ulong[] InvokeListBySelection)
		{
			names = services;
			values = InvokeListBySelection;
			foreach (CheckBox cb in checkBoxes)
			{
				colorAvailable.Controls.Remove(cb);
			}
			checkBoxes.Clear();
			var distances = new int[] { 20, 5, 2, 0, 0 };

			var rowHeight = distances[0];
			var Gap = distances[1];
			// rows (2) acts as the column count: box i lands in column i % 2, and maxWidth is
			// keyed by that column.
			var rows = distances[2];

			var offsets = new int[] { Gap, Gap };
			var row = 0;

			var maxWidth = new Dictionary<int, int>();

			// initialize column maxWidth
			for (var i = 0; i < rows; i++)
			{
				maxWidth.Add(i, 0);
			}

			var NoUnpack = new Dictionary<string, int>();

			for (var i = 0; i < services.Length; i++)
			{
				var pci = new CheckBox();
				pci.Text = services[i];
				pci.Tag = InvokeListBySelection[i];
				pci.Checked = false;

				pci.AutoSize = true;
				checkBoxes.Add(pci);
			}

			row = 0;
			for (var i = 0; i < checkBoxes.Count; i++)
			{
				var item = checkBoxes[i];
				colorAvailable.Controls.Add(item);
				maxWidth[row] = Math.Max(maxWidth[row], item.PreferredSize.Width);
				row++;
				if (row >= rows)
					row = 0;
			}

			// Starting at -1 lets the first increment put box 0 in column 0 without moving down.
			// Each wrap adds rowHeight to the top and resets the left edge. Example: five boxes
			// with column widths 80 and 60 sit at lefts 5 and 90, and at tops 5, 25 and 45.
			row = -1;
			for (var i = 0; i < checkBoxes.Count; i++)
			{
				var item = checkBoxes[i];
				row++;
				if (row >= rows)
				{
					row = 0;
					offsets[0] += rowHeight;
					offsets[1] = Gap;
				}
				item.Top = offsets[0];
				item.Left = offsets[1];

				offsets[1] += Gap + maxWidth[row];
			}

			offsets[1] = Gap;


			// Panel width is the gap plus each column width and its gap: 5 + 80 + 5 + 60 + 5 =
			// 155. With the last top at 45, the height is 65. With no services the panel is 15 by
			// 25.
			foreach (var w in maxWidth.Values)
			{
				offsets[1] += w + Gap;
			}
			windowLength.Size = new System.Drawing.Size(offsets[1], offsets[0] + rowHeight);
			windowLength.Margin = new Padding(5, 0, 5, 0);
			// The form's width adds 10 for the grid's side margins. Its height adds the title, the
			// link strip and the form's own padding.
			this.ClientSize = new System.Drawing.Size(offsets[1] + 10 + Padding.Left + Padding.Right, offsets[0] + rowHeight + titleLabel.Height + outputList.Height + Padding.Top + Padding.Bottom);
		}

		public ulong Status
		{
			get {
				// ORs together the tag of each checked box; with none checked, or no boxes at all,
				// the mask is 0.
				ulong selection = 0;

				foreach (var cb in checkBoxes)
				{
					selection |= cb.Checked ? (ulong)cb.Tag : 0;
				}

				return selection;
			}
			set {

				foreach (var cb in checkBoxes)
				{
					// A box is checked when its flag shares any bit with value, so a box with a
					// multi-bit tag is checked on partial overlap.
					cb.Checked = ((ulong)cb.Tag & value) != 0;
				}

			}
		}


		private void pictureBox1_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
