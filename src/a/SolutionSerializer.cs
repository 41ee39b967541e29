/*
 * Small progress window with a status label (cjh) and a progress bar (cjf) that reports its life
 * cycle through the action delegate. OnLoad calls action with OptionsCollection.outputList, and
 * OnProgressEnded, registered in the constructor through TemplateSiteWindowAttribute, calls it
 * with OptionsCollection.parentLock. action has to be set before the form loads, because invoking
 * it while it is null throws NullReferenceException.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using BackupExtractor;
using ipbe;
using IPhoneBackupUtil.a;

namespace a
{
    public sealed partial class SolutionSerializer : Form
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Action<OptionsCollection> actionHandler;
        private IContainer components;
        public ProgressBar cjf;
        private PictureBox BackgroundPictureBox;
        public Label cjh;
        private PictureBox IconPictureBox;

        public SolutionSerializer()
        {
            this.InitializeComponent();
            TemplateSiteWindowAttribute.ChangeCommand(this, new EventHandler(this.OnProgressEnded));
        }

        public Action<OptionsCollection> action
        {
            private get
            {
                return actionHandler;
            }

            set
            {
                actionHandler = value;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.action(OptionsCollection.outputList);
            AssemblyLayoutWindowAttribute.ChangeCommand(this);
        }

        public void ChangeCommand(string b)
        {
            this.Text = b;
            // Shows the window modally, so this call returns only after the window closes.
            DialogResult dialogResult = this.ShowDialog();
        }

        public void AddAspect(string b)
        {
            cjh.Text = b;
        }

        public void ChangeCommand(float b)
        {
            // Scales a 0–1 fraction to the bar's default 0–100 range, which InitializeComponent
            // leaves unchanged, and truncates toward zero, so 0.425 gives 42. A value outside 0–1
            // makes ProgressBar throw ArgumentOutOfRangeException.
            cjf.Value = (int)(b * 100);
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

        private void InitializeComponent()
        {
            this.cjf = new ProgressBar();
            this.cjh = new Label();
            this.IconPictureBox = new PictureBox();
            this.BackgroundPictureBox = new PictureBox();
            ((ISupportInitialize)this.IconPictureBox).BeginInit();
            ((ISupportInitialize)this.BackgroundPictureBox).BeginInit();
            this.SuspendLayout();

            this.cjf.Location = new Point(48, 31);
            this.cjf.Name = ActionTree.ChangeCommand(7205);
            this.cjf.Size = new Size(392, 11);
            this.cjf.TabIndex = 0;

            this.cjh.AutoSize = true;
            this.cjh.BackColor = DockingPaneLoader.ChangeCommand();
            this.cjh.Location = new Point(46, 13);
            this.cjh.Name = ActionTree.ChangeCommand(4808);
            this.cjh.Size = new Size(80, 15);
            this.cjh.TabIndex = 2;
            this.cjh.Text = ActionTree.ChangeCommand(200111);

            this.IconPictureBox.Image = DiskStreamWindowAttribute.ChangeCommand();
            this.IconPictureBox.Location = new Point(10, 12);
            this.IconPictureBox.Name = ActionTree.ChangeCommand(4611);
            this.IconPictureBox.Size = new Size(32, 32);
            this.IconPictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
            this.IconPictureBox.TabIndex = 3;
            this.IconPictureBox.TabStop = false;

            this.BackgroundPictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.BackgroundPictureBox.BackColor = DockingPaneLoader.ChangeCommand();
            this.BackgroundPictureBox.Location = new Point(0, 0);
            this.BackgroundPictureBox.Name = ActionTree.ChangeCommand(2174);
            this.BackgroundPictureBox.Size = new Size(452, 54);
            this.BackgroundPictureBox.TabIndex = 1;
            this.BackgroundPictureBox.TabStop = false;

            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.BackColor = ClientStack.ChangeCommand();
            this.ClientSize = new Size(452, 54);
            this.Controls.Add(this.IconPictureBox);
            this.Controls.Add(this.cjh);
            this.Controls.Add(this.cjf);
            this.Controls.Add(this.BackgroundPictureBox);
            this.Font = new Font(ActionTree.ChangeCommand(85), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ActionTree.ChangeCommand(200140);
            OutlineInfo.ChangeCommand(this, false);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ActionTree.ChangeCommand(200161);
            ((ISupportInitialize)this.IconPictureBox).EndInit();
            ((ISupportInitialize)this.BackgroundPictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnProgressEnded(object b, EventArgs e)
        {
            this.action(OptionsCollection.parentLock);
        }
    }
}
