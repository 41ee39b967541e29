using System;
using System.Threading;
using BackupExtractor;
using ICSharpCode.TextEditor.Tools;
using ipbe;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    public sealed class DomainDesigner : System.Windows.Forms.UserControl, StubQueue
    {
        public DomainDesigner()
        {
            modeImage = AssistantTable.ChangeCommand();
            modeText = ActionTree.ChangeCommand(2045);
            syncRoot = new object();
            if (emptyModeHandler == null)
            {
                emptyModeHandler = new System.Action<OutlineType>(IgnoreMode);
            }
            modeChanged = emptyModeHandler;
            if (emptyCommandHandler == null)
            {
                emptyCommandHandler = new System.Action<MethodSerializer>(IgnoreCommand);
            }
            commandHandler = emptyCommandHandler;
            InitializeComponent();

            ToolbarSettings.ChangeCommand(this, new System.EventHandler(OnControlLoaded));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    DriveLayout.ChangeCommand(components);
                }
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            df = OutlineService.ChangeCommand();
            dg = FormHelper.ChangeCommand();
            outputList = OutlineService.ChangeCommand();
            dh = FormHelper.ChangeCommand();
            outputPanel = EmulatorContext.ChangeCommand();
            modePanel = EmulatorContext.ChangeCommand();
            extraPanel = EmulatorContext.ChangeCommand();
            dk = FormHelper.ChangeCommand();
            dm = OutlineService.ChangeCommand();

            ((System.ComponentModel.ISupportInitialize)(dg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dh)).BeginInit();
            outputPanel.SuspendLayout();
            modePanel.SuspendLayout();
            extraPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dk)).BeginInit();

            this.SuspendLayout();

            df.Anchor = System.Windows.Forms.AnchorStyles.Left;
            df.AutoSize = true;
            df.Font = ResourceSettings.ChangeCommand(
                ActionTree.ChangeCommand(85),
                9.75f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            df.LinkBehavior =
                System.Windows.Forms.LinkBehavior.HoverUnderline;
            df.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
            df.Location = new System.Drawing.Point(16, 8);
            df.Name = ActionTree.ChangeCommand(2020);
            df.Size = new System.Drawing.Size(52, 15);
            df.TabIndex = 18;
            df.TabStop = true;
            df.Text = ActionTree.ChangeCommand(2045);
            df.LinkClicked +=
                new System.Windows.Forms
                    .LinkLabelLinkClickedEventHandler(
                        AddAspect);

            dg.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dg.Image = AssistantTable.ChangeCommand();
            dg.Location = new System.Drawing.Point(0, 6);
            dg.Name = ActionTree.ChangeCommand(2062);
            dg.Size = new System.Drawing.Size(16, 16);
            dg.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            dg.TabIndex = 22;
            dg.TabStop = false;

            outputList.Anchor = System.Windows.Forms.AnchorStyles.Left;
            outputList.AutoSize = true;
            outputList.Font = ResourceSettings.ChangeCommand(
                ActionTree.ChangeCommand(85),
                9.75f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            outputList.LinkBehavior =
                System.Windows.Forms.LinkBehavior.HoverUnderline;
            outputList.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
            outputList.Location = new System.Drawing.Point(15, 8);
            outputList.Name =
                ActionTree.ChangeCommand(2085);
            outputList.Size = new System.Drawing.Size(50, 15);
            outputList.TabIndex = 19;
            outputList.TabStop = true;
            outputList.Text = ActionTree.ChangeCommand(2110);
            outputList.LinkClicked +=
                new System.Windows.Forms
                    .LinkLabelLinkClickedEventHandler(
                        BatchBuildBuilder);

            dh.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dh.Image = BuilderLayout.ChangeCommand();
            dh.Location = new System.Drawing.Point(0, 6);
            dh.Name = ActionTree.ChangeCommand(2125);
            dh.Size = new System.Drawing.Size(16, 16);
            dh.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            dh.TabIndex = 23;
            dh.TabStop = false;

            outputPanel.AutoSize = true;
            outputPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            outputPanel.Controls.Add(dh);
            outputPanel.Controls.Add(outputList);
            outputPanel.Dock = System.Windows.Forms.DockStyle.Right;
            outputPanel.Location = new System.Drawing.Point(243, 0);
            outputPanel.Name = ActionTree.ChangeCommand(1312);
            outputPanel.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            outputPanel.Size = new System.Drawing.Size(70, 31);
            outputPanel.TabIndex = 25;

            modePanel.AutoSize = true;
            modePanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            modePanel.Controls.Add(dg);
            modePanel.Controls.Add(df);
            modePanel.Dock = System.Windows.Forms.DockStyle.Right;
            modePanel.Location = new System.Drawing.Point(170, 0);
            modePanel.Name = ActionTree.ChangeCommand(2148);
            modePanel.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            modePanel.Size = new System.Drawing.Size(73, 31);
            modePanel.TabIndex = 26;

            extraPanel.AutoSize = true;
            extraPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            extraPanel.Controls.Add(dk);
            extraPanel.Controls.Add(dm);
            extraPanel.Dock = System.Windows.Forms.DockStyle.Right;
            extraPanel.Location = new System.Drawing.Point(88, 0);
            extraPanel.Name =
                ActionTree.ChangeCommand(2161);
            extraPanel.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            extraPanel.Size = new System.Drawing.Size(82, 31);
            extraPanel.TabIndex = 27;

            dk.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dk.Image = AssistantTable.ChangeCommand();
            dk.Location = new System.Drawing.Point(0, 6);
            dk.Name = ActionTree.ChangeCommand(2174);
            dk.Size = new System.Drawing.Size(16, 16);
            dk.SizeMode =
                System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            dk.TabIndex = 22;
            dk.TabStop = false;
            dk.Visible = false;

            dm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dm.AutoSize = true;
            dm.Font = ResourceSettings.ChangeCommand(
                ActionTree.ChangeCommand(85),
                9.75f,
                System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point,
                ((byte)(0)));
            dm.LinkBehavior =
                System.Windows.Forms.LinkBehavior.HoverUnderline;
            dm.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
            dm.Location = new System.Drawing.Point(16, 8);
            dm.Name = ActionTree.ChangeCommand(2197);
            dm.Size = new System.Drawing.Size(61, 15);
            dm.TabIndex = 18;
            dm.TabStop = true;
            dm.Text = ActionTree.ChangeCommand(2222);
            dm.LinkClicked +=
                new System.Windows.Forms
                    .LinkLabelLinkClickedEventHandler(
                        OnExtraLinkClicked);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode =
                System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(extraPanel);
            this.Controls.Add(modePanel);
            this.Controls.Add(outputPanel);
            this.Name = ActionTree.ChangeCommand(2239);
            this.Size = new System.Drawing.Size(313, 31);

            ((System.ComponentModel.ISupportInitialize)(dg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dh)).EndInit();
            outputPanel.ResumeLayout(false);
            outputPanel.PerformLayout();
            modePanel.ResumeLayout(false);
            modePanel.PerformLayout();
            extraPanel.ResumeLayout(false);
            extraPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dk)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.LinkLabel df;
        public System.Windows.Forms.PictureBox dg;
        public System.Windows.Forms.LinkLabel outputList;
        public System.Windows.Forms.PictureBox dh;
        private System.Windows.Forms.Panel outputPanel;
        private System.Windows.Forms.Panel modePanel;
        private System.Windows.Forms.Panel extraPanel;
        public System.Windows.Forms.PictureBox dk;
        public System.Windows.Forms.LinkLabel dm;

        public void AddAspect(object b = null, System.Windows.Forms
            .LinkLabelLinkClickedEventArgs e = null)
        {
            TreeNodeHelper.ChangeCommand(DatabaseFactory.ChangeCommand(this), MethodSerializer.parentLock);
        }

        public void EditTreeNode(object b = null, System.Windows.Forms
            .LinkLabelLinkClickedEventArgs e = null)
        {
            TreeNodeHelper.ChangeCommand(DatabaseFactory.ChangeCommand(this), MethodSerializer.outputList);
        }

        public void BatchBuildBuilder(object b = null, System.Windows.Forms
            .LinkLabelLinkClickedEventArgs e = null)
        {
            TreeNodeHelper.ChangeCommand(DatabaseFactory.ChangeCommand(this), MethodSerializer.windowLength);
        }

        private System.Drawing.Image modeImage;
        private string modeText;
        private object syncRoot;
        private bool loaded;
        private bool refreshPending;
        private System.Action<OutlineType> modeChanged;

        private void OnControlLoaded(object b, System.EventArgs e)
        {
            loaded = true;
            if (refreshPending)
            {
                RefreshDisplay();
            }
        }


        public event System.Action<OutlineType> ModeChanged
        {
            add
            {
                System.Action<OutlineType> action = modeChanged;

                System.Action<OutlineType> action2;
                do
                {
                    action2 = action;
                    action = System.Threading.Interlocked.CompareExchange(ref modeChanged,
                        (System.Action<OutlineType>)
                        (object)PartitionInvoker.ChangeCommand(
                            (System.Delegate)
                            (object)action2,
                            (System.Delegate)(object)value),
                        action);
                } while ((object)action != (object)action2);
            }

            remove
            {
                System.Action<OutlineType> action = modeChanged;

                System.Action<OutlineType> action2;
                do
                {
                    action2 = action;
                    action = System.Threading.Interlocked.CompareExchange(ref modeChanged,
                        (System.Action<OutlineType>)
                        (object)LineTable.ChangeCommand((System.Delegate)
                            (object)action2,
                            (System.Delegate)(object)value),
                        action);
                } while ((object)action != (object)action2);
            }
        }

        public void ChangeCommand(OutlineType b)
        {
            if (b == OutlineType.parentLock)
            {
                modeText = ActionTree.ChangeCommand(2045);
                modeImage = AssistantTable.ChangeCommand();
            }

            if (b == OutlineType.outputList)
            {
                modeText = ActionTree.ChangeCommand(2288);
                modeImage = ToolbarProvider.ChangeCommand();
            }

            if (loaded)
            {
                RefreshDisplay();
            }
            else
            {
                refreshPending = true;
            }

            IconDesigner.ChangeCommand(modeChanged, b);
        }

        private void RefreshDisplay()
        {
            try
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(ApplyMode));
            }
            catch (System.ObjectDisposedException ex)
            {
                if (PackageCollection.ChangeCommand(DomainFactory.ChangeCommand(ex),
                    ContextCollection.ChangeCommand(TemplateScope.ChangeCommand(this))))
                {
                    throw;
                }
            }
            catch (System.InvalidOperationException)
            {
                if (PathQueue.ChangeCommand(this))
                {
                    throw;
                }
            }
        }

        private System.Action<MethodSerializer> commandHandler;
        private static System.Action<OutlineType> emptyModeHandler;
        private static System.Action<MethodSerializer> emptyCommandHandler;


        private void OnExtraLinkClicked(object b, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics
                .Process process = CommandSet.ChangeCommand(ClientSite.outputList);

            ClientSite.cah.ChangeCommand(
                ActionTree.ChangeCommand(
                    2303),
                ActionTree.ChangeCommand(
                    2314),
                string.Empty, -1);
        }

        public System.Action<MethodSerializer> action
        {
            set
            {
                commandHandler = value;
            }
        }


        [System.Runtime.CompilerServices.SpecialName]
        public System.Action<MethodSerializer> get_AddAspect()
        {
            return commandHandler;
        }

        private static void IgnoreMode(OutlineType b)
        {
        }

        private static void IgnoreCommand(MethodSerializer b)
        {
        }

        private void ApplyMode()
        {
            ComponentInvoker.ChangeCommand(df, modeText);
            AssemblyQueue.ChangeCommand(dg, modeImage);
        }
    }
}
