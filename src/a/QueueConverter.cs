/*
 * Modal message box whose content comes from the OptionsManager in parentLock, which must be set
 * before the form loads. OnDialogLoad fills the title, icon and text from it and grows the window
 * to fit the message using scaleFactors. It then moves the check box and buttons by the same
 * amount and labels and colors one or two buttons from the cfy and cfz arrays. The buttons record
 * the choice in cit (0 for OkayButton, 1 for DismissButton) and close the form, and callers read
 * cit after ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Windows.Forms;
using App;
using BackupExtractor;
using Namespace;

namespace a
{
    public sealed partial class QueueConverter : Form
    {
        public OptionsManager parentLock;
        private float[] scaleFactors;
        /// <summary>
        /// Used to retrieve what answer user selected
        /// </summary>
        public int cit;
        private IContainer components;
        private Button OkayButton;
        private Panel ContentPanel;
        private PictureBox IconPictureBox;
        private TextBox MessageTextBox;
        private Button DismissButton;
        private Label TitleLabel;
        private Panel IconPanel;
        private CheckBox OptionCheckBox;

        protected override void OnShown(EventArgs even)
        {
            base.OnShown(even);
            AssemblyLayoutWindowAttribute.ChangeCommand(this);
        }

        private void OnDialogLoad(object b, EventArgs e)
        {
            this.SuspendLayout();
            this.Text = ViewDictionary.ChangeCommand();
            TitleLabel.Text = parentLock.parentLock;
            // Picks the icon by parentLock.cfv. The first case and any unlisted value share one
            // branch, which uses the form's own Icon at 64×64 when one is set and a fixed image
            // otherwise, and two cases also recolor OkayButton.
            switch (parentLock.cfv)
            {
                case DatabaseEditor.parentLock:
                default:
                    if (this.Icon != null)
                    {
                        IconPictureBox.Image = new Icon(this.Icon, 64, 64).ToBitmap();
                    }
                    else
                    {
                        IconPictureBox.Image = TemplateDesignerWindowAttribute.ChangeCommand();
                    }

                    break;
                case DatabaseEditor.outputList:
                    IconPictureBox.Image = TemplateDesignerWindowAttribute.ChangeCommand();
                    break;
                case DatabaseEditor.windowLength:
                    IconPictureBox.Image = ResourceWindowAttribute.ChangeCommand();
                    break;
                case DatabaseEditor.colorAvailable:
                    IconPictureBox.Image = ProjectEditorWindowAttribute.ChangeCommand();
                    break;
                case DatabaseEditor.keywordsDisposed:
                    IconPictureBox.Image = TemplateHelperWindowAttribute.ChangeCommand();
                    OkayButton.BackColor = LineSerializer.ChangeCommand();
                    break;
                case DatabaseEditor.optionsID:
                    IconPictureBox.Image = EmulatorProviderWindowAttribute.ChangeCommand();
                    OkayButton.BackColor = LineFactory.ChangeCommand();
                    break;
                case DatabaseEditor.activeWindow:
                    IconPictureBox.Image = DialogInfoWindowAttribute.ChangeCommand();
                    break;
                case DatabaseEditor.fontPosition:
                    IconPictureBox.Image = GroupTreeWindowAttribute.ChangeCommand();
                    break;
                case DatabaseEditor.fontLength:
                    IconPictureBox.Image = DeploymentSerializerWindowAttribute.ChangeCommand();
                    break;
            }

            string text = parentLock.outputList.Replace(ActionTree.ChangeCommand(47143), string.Empty).Replace(ActionTree.ChangeCommand(24431), ActionTree.ChangeCommand(42016));
            MessageTextBox.Text = text;
            // Puts the caret at the end of the text with an empty selection.
            MessageTextBox.Select(MessageTextBox.Text.Length, 0);

            Size sizeOK = MessageTextBox.Size;
            Graphics g = this.CreateGraphics();
            Size sizeNew;
            sizeNew = new Size();
            // Tries each factor in order, scaling the text box's current size and measuring the
            // word-wrapped text within it, and stops at the first candidate whose measured height
            // is below the box's present height. If no factor fits, the last candidate is kept,
            // and if scaleFactors is empty, sizeOK stays the box's own size and nothing moves.
            foreach (var emFactor in scaleFactors)
            {
                sizeOK = new Size((int)(MessageTextBox.Width * emFactor), (int)(MessageTextBox.Height * emFactor));
                sizeNew = TextRenderer.MeasureText(g, MessageTextBox.Text, MessageTextBox.Font, sizeOK, TextFormatFlags.WordBreak);
                if (sizeNew.Height < MessageTextBox.Height)
                    break;
            }

            // The growth is split so the form stays centered. For example, a factor of 1.5 on the
            // 407×110 box gives 610×165, a growth of 203×55, so the form moves up 27 and left 101
            // by integer division and grows by 203×55. The check box moves down 55, and both
            // buttons shift right 203 and down 55.
            Size sizeMessageBuffer = sizeOK - MessageTextBox.Size;
            this.Top = this.Top - sizeMessageBuffer.Height / 2;

            this.Height = this.Height + sizeMessageBuffer.Height;

            this.Left = this.Left - sizeMessageBuffer.Width / 2;

            this.Width = this.Width + sizeMessageBuffer.Width;

            CheckBox cb = OptionCheckBox;
            cb.Top = cb.Top + sizeMessageBuffer.Height;

            Button b1 = OkayButton;
            b1.Location = b1.Location + sizeMessageBuffer;

            Button b2 = DismissButton;
            b2.Location = b2.Location + sizeMessageBuffer;

            MessageTextBox.Size = sizeOK;

            if (StoreQueueWindowAttribute.ChangeCommand(this) == null)
            {
                PageConverter.ChangeCommand(this);
            }

            // If even the chosen size cannot hold the text, the box gets a vertical scroll bar and
            // the form becomes resizable.
            if (MessageTextBox.Height < sizeNew.Height)
            {
                MessageTextBox.ScrollBars = ScrollBars.Vertical;
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }

            if (parentLock.cfx)
            {
                OptionCheckBox.Visible = true;
            }

            // cfy must hold at least one caption, or indexing it throws. With a single caption,
            // DismissButton is passed to PathResolver and OkayButton takes its horizontal
            // position. Each button takes its color from cfz when cfz has an entry for it and a
            // default color otherwise.
            if (parentLock.cfy.Length == 1)
            {
                PathResolver.ChangeCommand(DismissButton);
                OkayButton.Left = DismissButton.Left;
                OkayButton.Text = parentLock.cfy[0];
                OkayButton.BackColor = ((parentLock.cfz.Length > 0) ? parentLock.cfz[0] : MenuItemProvider.ChangeCommand());
            }
            else
            {
                OkayButton.Text = parentLock.cfy[0];
                OkayButton.BackColor = ((parentLock.cfz.Length > 0) ? parentLock.cfz[0] : MenuItemProvider.ChangeCommand());
                DismissButton.Text = parentLock.cfy[1];
                DismissButton.BackColor = ((parentLock.cfz.Length > 1) ? parentLock.cfz[1] : MenuItemQueue.ChangeCommand());
            }

            // Runs after the scroll check, so when cfw is false it overrides the Sizable border
            // set there.
            if (!parentLock.cfw)
            {
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
            }

            this.ResumeLayout(true);
        }

        private void OnOkayClick(object b, EventArgs e)
        {
            this.cit = 0;
            this.Close();
        }

        private void OnDismissClick(object b, EventArgs e)
        {
            // Pressing Esc also reaches this handler, because DismissButton is the form's
            // CancelButton and the form clicks it.
            this.cit = 1;
            this.Close();
        }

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

        /// <summary>
        /// Lays out the controls in fixed pixels, because AutoScaleMode is None. The button and
        /// check box positions set here are the starting points that OnDialogLoad shifts. It also
        /// subscribes OnDialogLoad to Load, so that method runs only after this one has been
        /// called.
        /// </summary>
        private void InitializeComponent()
        {
            this.OkayButton = new Button();
            this.ContentPanel = new Panel();
            this.OptionCheckBox = new CheckBox();
            this.IconPanel = new Panel();
            this.IconPictureBox = new PictureBox();
            this.TitleLabel = new Label();
            this.MessageTextBox = new TextBox();
            this.DismissButton = new Button();
            this.ContentPanel.SuspendLayout();
            this.IconPanel.SuspendLayout();
            ((ISupportInitialize)this.IconPictureBox).BeginInit();
            this.SuspendLayout();

            this.OkayButton.BackColor = MenuItemProvider.ChangeCommand();
            this.OkayButton.Font = new Font(ActionTree.ChangeCommand(85), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.OkayButton.ForeColor = ClientStack.ChangeCommand();
            this.OkayButton.Location = new Point(275, 139);
            this.OkayButton.Name = ActionTree.ChangeCommand(7518);
            this.OkayButton.Size = new Size(90, 30);
            this.OkayButton.TabIndex = 4;
            this.OkayButton.Text = ActionTree.ChangeCommand(7527);
            this.OkayButton.UseVisualStyleBackColor = false;
            this.OkayButton.Click += new EventHandler(this.OnOkayClick);

            this.ContentPanel.Controls.Add(this.OptionCheckBox);
            this.ContentPanel.Controls.Add(this.IconPanel);
            this.ContentPanel.Controls.Add(this.TitleLabel);
            this.ContentPanel.Controls.Add(this.MessageTextBox);
            this.ContentPanel.Controls.Add(this.DismissButton);
            this.ContentPanel.Controls.Add(this.OkayButton);
            this.ContentPanel.Dock = DockStyle.Fill;
            this.ContentPanel.Location = new Point(10, 10);
            this.ContentPanel.Name = ActionTree.ChangeCommand(1312);
            this.ContentPanel.Size = new Size(464, 172);
            this.ContentPanel.TabIndex = 0;

            this.OptionCheckBox.AutoSize = true;
            this.OptionCheckBox.Location = new Point(13, 146);
            this.OptionCheckBox.Name = ActionTree.ChangeCommand(199937);
            this.OptionCheckBox.Size = new Size(152, 19);
            this.OptionCheckBox.TabIndex = 3;
            this.OptionCheckBox.Text = ActionTree.ChangeCommand(199956);
            this.OptionCheckBox.UseVisualStyleBackColor = true;
            this.OptionCheckBox.Visible = false;

            this.IconPanel.Controls.Add(this.IconPictureBox);
            this.IconPanel.Location = new Point(0, 0);
            this.IconPanel.Name = ActionTree.ChangeCommand(2148);
            this.IconPanel.Size = new Size(32, 32);
            this.IconPanel.TabIndex = 0;

            this.IconPictureBox.Location = new Point(0, 0);
            this.IconPictureBox.Name = ActionTree.ChangeCommand(2174);
            this.IconPictureBox.Size = new Size(32, 32);
            this.IconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.IconPictureBox.TabIndex = 10;
            this.IconPictureBox.TabStop = false;

            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Font = new Font(ActionTree.ChangeCommand(85), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.TitleLabel.Location = new Point(37, 0);
            this.TitleLabel.Name = ActionTree.ChangeCommand(200001);
            this.TitleLabel.Size = new Size(82, 15);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.Text = ActionTree.ChangeCommand(200022);

            this.MessageTextBox.BackColor = ToolbarConverter.ChangeCommand();
            this.MessageTextBox.BorderStyle = BorderStyle.None;
            this.MessageTextBox.Font = new Font(ActionTree.ChangeCommand(85), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MessageTextBox.Location = new Point(38, 15);
            this.MessageTextBox.Multiline = true;
            this.MessageTextBox.Name = ActionTree.ChangeCommand(8763);
            this.MessageTextBox.ReadOnly = true;
            this.MessageTextBox.Size = new Size(407, 110);
            this.MessageTextBox.TabIndex = 2;
            this.MessageTextBox.TabStop = false;
            this.MessageTextBox.Text = ActionTree.ChangeCommand(200043);

            this.DismissButton.BackColor = LineSerializer.ChangeCommand();
            this.DismissButton.DialogResult = DialogResult.Cancel;
            this.DismissButton.Font = new Font(ActionTree.ChangeCommand(85), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.DismissButton.ForeColor = ClientStack.ChangeCommand();
            this.DismissButton.Location = new Point(371, 139);
            this.DismissButton.Name = ActionTree.ChangeCommand(200072);
            this.DismissButton.Size = new Size(90, 30);
            this.DismissButton.TabIndex = 5;
            this.DismissButton.Text = ActionTree.ChangeCommand(8748);
            this.DismissButton.UseVisualStyleBackColor = false;
            this.DismissButton.Click += new EventHandler(this.OnDismissClick);

            this.AcceptButton = this.OkayButton;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = ToolbarConverter.ChangeCommand();
            this.CancelButton = this.DismissButton;
            this.ClientSize = new Size(484, 192);
            this.Controls.Add(this.ContentPanel);
            this.Font = new Font(ActionTree.ChangeCommand(85), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ActionTree.ChangeCommand(200081);
            this.Padding = new Padding(10);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ActionTree.ChangeCommand(200096);
            this.TopMost = true;
            this.Load += new EventHandler(this.OnDialogLoad);
            this.ContentPanel.ResumeLayout(false);
            this.ContentPanel.PerformLayout();
            this.IconPanel.ResumeLayout(false);
            ((ISupportInitialize)this.IconPictureBox).EndInit();
            this.ResumeLayout(false);
        }
    }
}
