/*
 * A Windows Forms user control with a header above a row panel. The header holds a link label, a
 * title label, a summary label and a 64×64 icon; the row panel lists one row per item.
 * EditTreeNode binds the header to an AppData object and starts an icon load.
 * ChangeCommand(BitmapInvoker) gathers rows, an item count and a total size, then rebuilds the
 * rows and raises PropertyChanged so the bound summary label refreshes. Icon loads are queued
 * through the shared context's BatchBuildBuilder and skipped once a newer request exists, and
 * label text or font changes resize the header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using ipbe.presenter;
using ipbe.presenter.Data;
using BackupExtractor;
using ICSharpCode.TextEditor.Tools;
using ipbe.data;

namespace a
{
    public sealed class StubTree : UserControl, SelectionCollection, INotifyPropertyChanged, NetworkTree
    {
        private sealed class DockingPaneService
        {
            public bool Active = true;
        }

        private IContainer components;

        private Panel contentPanel;

        private PictureBox iconPictureBox;

        private Panel headerPanel;

        private Panel iconPanel;

        /// <summary>
        /// Holds the generated item rows. ClearItems empties it and AddItemRow appends to it.
        /// </summary>
        public Panel colorAvailable;

        private Panel headerTextPanel;

        private Label summaryLabel;

        private Label titleLabel;

        private LinkLabel detailsLinkLabel;

        /// <summary>
        /// X coordinate where each row's caption ends and its value link begins.
        /// </summary>
        private int labelColumn;

        private int rowHeight;

        /// <summary>
        /// Top of the next row. It grows by rowHeight per row and is reset by ClearItems.
        /// </summary>
        private int rowTop;

        private StubTree.DockingPaneService pendingLoad;

        /// <summary>
        /// Set once item collection finishes. The loading timer checks it to decide whether to show
        /// a loading label.
        /// </summary>
        private bool loaded;

        private Timer loadingTimer;

        private ulong totalSize;

        private int itemCount;

        private AppData appData;

        /// <summary>
        /// Counter of icon requests. A finished icon is applied only if this still equals the value
        /// its request captured.
        /// </summary>
        private long iconRequest;

        private object iconLock;

        /// <summary>
        /// Nine unit strings indexed by the power of 1024 that FormatSize computes.
        /// </summary>
        private static readonly string[] sizeUnits = new string[]
        {
            ActionTree.ChangeCommand(958),
            ActionTree.ChangeCommand(969),
            ActionTree.ChangeCommand(974),
            ActionTree.ChangeCommand(979),
            ActionTree.ChangeCommand(984),
            ActionTree.ChangeCommand(989),
            ActionTree.ChangeCommand(994),
            ActionTree.ChangeCommand(999),
            ActionTree.ChangeCommand(1004)
        };

        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public string name
        {
            get
            {
                return ActionTree.ChangeCommand(682);
            }
        }

        /// <summary>
        /// Formats the item count, the total size and a suffix that is empty only when the count is
        /// exactly 1; zero or several items get the other suffix string.
        /// </summary>
        public string DataInfo
        {
            get
            {
                string format = ActionTree.ChangeCommand(717);
                object obj = this.itemCount;
                string text = DriveDesigner.FormatSize(this.totalSize);
                string text2;
                if (this.itemCount == 1)
                {
                    text2 = string.Empty;
                }
                else
                {
                    text2 = ActionTree.ChangeCommand(830);
                }
                return string.Format(format, obj, text, text2);
            }
        }

        /// <summary>
        /// The width of 120 and height of 17 set the row grid. iconRequest starts at 1, so the
        /// first RefreshIcon uses request 2.
        /// </summary>
        public StubTree()
        {
            this.labelColumn = 120;
            this.rowHeight = 17;
            this.iconRequest = 1L;
            this.iconLock = new object();
            this.InitializeComponent();
            this.HookLabelSizing(new Label[]
            {
                this.titleLabel,
                this.detailsLinkLabel,
                this.summaryLabel
            });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.contentPanel = new Panel();
            this.colorAvailable = new Panel();
            this.headerPanel = new Panel();
            this.headerTextPanel = new Panel();
            this.summaryLabel = new Label();
            this.titleLabel = new Label();
            this.detailsLinkLabel = new LinkLabel();
            this.iconPanel = new Panel();
            this.iconPictureBox = new PictureBox();
            this.contentPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            this.headerTextPanel.SuspendLayout();
            this.iconPanel.SuspendLayout();
            ((ISupportInitialize)this.iconPictureBox).BeginInit();
            base.SuspendLayout();
            this.contentPanel.AutoScroll = true;
            this.contentPanel.BackColor = Color.White;
            this.contentPanel.Controls.Add(this.colorAvailable);
            this.contentPanel.Controls.Add(this.headerPanel);
            this.contentPanel.Dock = DockStyle.Fill;
            this.contentPanel.Location = new Point(0, 0);
            this.contentPanel.Name = ActionTree.ChangeCommand(263);
            this.contentPanel.Padding = new Padding(5, 0, 0, 0);
            this.contentPanel.Size = new Size(397, 373);
            this.contentPanel.TabIndex = 9;
            this.colorAvailable.Dock = DockStyle.Fill;
            this.colorAvailable.Location = new Point(5, 86);
            this.colorAvailable.Name = ActionTree.ChangeCommand(278);
            this.colorAvailable.Size = new Size(392, 287);
            this.colorAvailable.TabIndex = 16;
            this.headerPanel.Controls.Add(this.headerTextPanel);
            this.headerPanel.Controls.Add(this.iconPanel);
            this.headerPanel.Dock = DockStyle.Top;
            this.headerPanel.Location = new Point(5, 0);
            this.headerPanel.Name = ActionTree.ChangeCommand(295);
            this.headerPanel.Size = new Size(392, 86);
            this.headerPanel.TabIndex = 15;
            this.headerTextPanel.Controls.Add(this.summaryLabel);
            this.headerTextPanel.Controls.Add(this.titleLabel);
            this.headerTextPanel.Controls.Add(this.detailsLinkLabel);
            this.headerTextPanel.Dock = DockStyle.Fill;
            this.headerTextPanel.Location = new Point(0, 0);
            this.headerTextPanel.Name = ActionTree.ChangeCommand(316);
            this.headerTextPanel.Size = new Size(315, 86);
            this.headerTextPanel.TabIndex = 16;
            this.summaryLabel.BackColor = Color.White;
            this.summaryLabel.Dock = DockStyle.Top;
            this.summaryLabel.Location = new Point(0, 47);
            this.summaryLabel.MinimumSize = new Size(400, 0);
            this.summaryLabel.Name = ActionTree.ChangeCommand(337);
            this.summaryLabel.Padding = new Padding(0, 10, 0, 15);
            this.summaryLabel.Size = new Size(315, 38);
            this.summaryLabel.TabIndex = 13;
            this.summaryLabel.Text = ActionTree.ChangeCommand(388);
            this.titleLabel.BackColor = Color.White;
            this.titleLabel.Dock = DockStyle.Top;
            this.titleLabel.Location = new Point(0, 29);
            this.titleLabel.MinimumSize = new Size(400, 0);
            this.titleLabel.Name = ActionTree.ChangeCommand(495);
            this.titleLabel.Padding = new Padding(0, 2, 0, 0);
            this.titleLabel.Size = new Size(315, 18);
            this.titleLabel.TabIndex = 8;
            this.titleLabel.Text = ActionTree.ChangeCommand(520);
            this.detailsLinkLabel.DisabledLinkColor = Color.Black;
            this.detailsLinkLabel.Dock = DockStyle.Top;
            this.detailsLinkLabel.Enabled = false;
            this.detailsLinkLabel.Font = new Font(ActionTree.ChangeCommand(85), 12f);
            this.detailsLinkLabel.LinkArea = new LinkArea(0, 5000);
            this.detailsLinkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            this.detailsLinkLabel.Location = new Point(0, 0);
            this.detailsLinkLabel.Name = ActionTree.ChangeCommand(555);
            this.detailsLinkLabel.Padding = new Padding(0, 5, 0, 0);
            this.detailsLinkLabel.Size = new Size(315, 29);
            this.detailsLinkLabel.TabIndex = 14;
            this.detailsLinkLabel.TabStop = true;
            this.detailsLinkLabel.Text = ActionTree.ChangeCommand(576);
            this.detailsLinkLabel.UseCompatibleTextRendering = true;
            this.detailsLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnLinkClicked);
            this.iconPanel.Controls.Add(this.iconPictureBox);
            this.iconPanel.Dock = DockStyle.Right;
            this.iconPanel.Location = new Point(315, 0);
            this.iconPanel.Name = ActionTree.ChangeCommand(609);
            this.iconPanel.Size = new Size(77, 86);
            this.iconPanel.TabIndex = 15;
            this.iconPictureBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.iconPictureBox.Location = new Point(10, 3);
            this.iconPictureBox.Name = ActionTree.ChangeCommand(624);
            this.iconPictureBox.Size = new Size(64, 64);
            this.iconPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            this.iconPictureBox.TabIndex = 12;
            this.iconPictureBox.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.contentPanel);
            base.Name = ActionTree.ChangeCommand(639);
            base.Size = new Size(397, 373);
            this.contentPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.headerTextPanel.ResumeLayout(false);
            this.iconPanel.ResumeLayout(false);
            ((ISupportInitialize)this.iconPictureBox).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Attaches OnLabelChanged to each label's TextChanged and FontChanged, so any new text or
        /// font resizes the header.
        /// </summary>
        private void HookLabelSizing(params Label[] labels)
        {
            Label[] array = labels;
            for (int i = 0; i < array.Length; i++)
            {
                Label label = array[i];
                EventHandler handler = new EventHandler(this.OnLabelChanged);
                label.TextChanged += handler;
                label.FontChanged += handler;
            }
        }

        /// <summary>
        /// Sums widths and heights separately. OnLabelChanged uses only the height total to stack
        /// the three header labels.
        /// </summary>
        private Size MeasureControls(params System.Windows.Forms.Control[] controls)
        {
            Size result = new Size(0, 0);
            System.Windows.Forms.Control[] array = controls;
            for (int i = 0; i < array.Length; i++)
            {
                System.Windows.Forms.Control control = array[i];
                result.Width += control.Width;
                result.Height += control.Height;
            }
            return result;
        }

        private void ClearItems()
        {
            this.colorAvailable.Controls.Clear();
            this.rowTop = 0;
        }

        /// <summary>
        /// Adds a bold caption right-aligned to labelColumn and a value link starting at
        /// labelColumn. For example, a caption 50 pixels wide sits at x = 120 − 50 = 70.
        /// </summary>
        private void AddItemRow(ConnectionConverter item)
        {
            Label label = new Label();
            label.Font = new Font(this.Font, FontStyle.Bold);
            label.Text = string.Concat(ActionTree.ChangeCommand(699), item.parentLock, ActionTree.ChangeCommand(129));
            label.AutoEllipsis = true;
            label.TextAlign = ContentAlignment.MiddleRight;
            Size preferredSize = label.GetPreferredSize(Size.Empty);
            label.Location = new Point(this.labelColumn - preferredSize.Width, this.rowTop);
            LinkLabel linkLabel = new LinkLabel();
            linkLabel.LinkBehavior = LinkBehavior.HoverUnderline;
            // A nonzero aas is formatted with one of two format strings chosen by aau. A zero aas
            // shows a fixed text, and its link area is emptied below so it cannot be clicked.
            linkLabel.Text = ((item.aas != 0) ? string.Format(item.aau ? ActionTree.ChangeCommand(141) : ActionTree.ChangeCommand(158), item.aas, ActionTree.ChangeCommand(180)) : ActionTree.ChangeCommand(132));
            linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(delegate(object sender, LinkLabelLinkClickedEventArgs e)
            {
                BuilderTree.ChangeCommand(item.aat, ActionTree.ChangeCommand(1009));
            });
            linkLabel.Font = new Font(this.Font, FontStyle.Regular);
            if (item.aas == 0)
            {
                linkLabel.LinkArea = new LinkArea(0, 0);
            }
            linkLabel.AutoEllipsis = true;
            linkLabel.TextAlign = ContentAlignment.MiddleLeft;
            linkLabel.Location = new Point(this.labelColumn, this.rowTop);
            this.colorAvailable.Controls.Add(label);
            this.colorAvailable.Controls.Add(linkLabel);
            // Each row adds 17 pixels, so the third row starts at 34.
            this.rowTop += this.rowHeight;
        }

        /// <summary>
        /// Passes the action to the shared context's BatchBuildBuilder.ChangeCommand. Any exception
        /// from that call is caught and ignored, so callers continue regardless.
        /// </summary>
        private void InvokeOnUi(NetworkStream action)
        {
            try
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(action);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the row list for the given invoker. The rows, count and size are collected in
        /// this call, and the panel update and PropertyChanged event go through InvokeOnUi.
        /// </summary>
        public void ChangeCommand(BitmapInvoker invoker)
        {
            this.ClearItems();
            this.loaded = false;
            // The timer is created once and reused. Its handler stops it, so each Start gives a
            // single 500 ms check.
            if (this.loadingTimer == null)
            {
                this.loadingTimer = new Timer();
                this.loadingTimer.Interval = 500;
                this.loadingTimer.Tick += new EventHandler(delegate(object sender, EventArgs e)
                {
                    this.loadingTimer.Stop();
                    if (!this.loaded)
                    {
                        Label loadingLabel = new Label();
                        loadingLabel.Text = ActionTree.ChangeCommand(1024);
                        this.colorAvailable.Controls.Add(loadingLabel);
                    }
                });
            }
            // Stopping before starting restarts the 500 ms window on every reload. The loading
            // label added on expiry is removed later by ClearItems in the UI update.
            this.loadingTimer.Stop();
            this.loaded = false;
            this.loadingTimer.Start();
            if (this.pendingLoad != null)
            {
                this.pendingLoad.Active = false;
            }
            List<ConnectionConverter> items = new List<ConnectionConverter>();
            int count = 0;
            ulong size = 0uL;
            foreach (ConnectionConverter item in BuilderTree.ChangeCommand(invoker, AssemblyProvider.BatchBuildBuilder))
            {
                items.Add(item);
            }
            // Only tags whose ComponentStack value matches one string add to the count and size.
            // Each model under such a tag is treated as a FileVM, and its file.parentLock is added
            // to the total size.
            foreach (DVMTagAttribute tag in invoker.BatchBuildBuilder())
            {
                if (ComponentStack.ChangeCommand(tag) == ActionTree.ChangeCommand(708))
                {
                    count = count + invoker.QuoteMenuItem(tag);
                    foreach (DataViewModel model in invoker.AddAspect(tag))
                    {
                        size = size + (ulong)(model as FileVM).file.parentLock;
                    }
                }
            }
            this.loaded = true;
            this.InvokeOnUi(new NetworkStream(delegate
            {
                this.ClearItems();
                foreach (ConnectionConverter item in items)
                {
                    this.AddItemRow(item);
                }
                // The size and count are stored before raising PropertyChanged, so DataInfo, read
                // by the summary label binding, sees the new values.
                this.totalSize = size;
                this.itemCount = count;
                // Uses the same property name that the summary label is bound to in EditTreeNode.
                this.PropertyChanged(this, new PropertyChangedEventArgs(ActionTree.ChangeCommand(905)));
            }));
        }

        /// <summary>
        /// Rebinds the header to new data. The PropertyChanged handler moves from the previous
        /// AppData to this one so that only the current data triggers icon refreshes. The data must
        /// not be null, since it is subscribed to before any check.
        /// </summary>
        public void EditTreeNode(AppData data)
        {
            VectorDesigner.VectorDesigner.ClearBindings(this.contentPanel);
            if (this.appData != null)
            {
                this.appData.PropertyChanged -= new PropertyChangedEventHandler(this.OnDataPropertyChanged);
            }
            data.PropertyChanged += new PropertyChangedEventHandler(this.OnDataPropertyChanged);
            this.appData = data;
            VectorDesigner.VectorDesigner.BindToSetting(this.detailsLinkLabel, data, ActionTree.ChangeCommand(55), (string)null, ActionTree.ChangeCommand(833));
            VectorDesigner.VectorDesigner.BindToSetting(this.detailsLinkLabel, data, ActionTree.ChangeCommand(842), ActionTree.ChangeCommand(859), ActionTree.ChangeCommand(866));
            // The converter turns the bound value into a boolean that is true only for a non-empty
            // string.
            VectorDesigner.VectorDesigner.BindToSetting(this.detailsLinkLabel, data, ActionTree.ChangeCommand(842), new ConvertEventHandler(delegate(object sender, ConvertEventArgs e)
            {
                e.Value = e.Value is string && !string.IsNullOrEmpty(e.Value as string);
            }), ActionTree.ChangeCommand(873));
            VectorDesigner.VectorDesigner.BindToSetting(this.titleLabel, data, ActionTree.ChangeCommand(888), (string)null, ActionTree.ChangeCommand(833));
            VectorDesigner.VectorDesigner.BindToSetting(this.summaryLabel, this, ActionTree.ChangeCommand(905), (string)null, ActionTree.ChangeCommand(833));
            // Clears the old image first, so the previous item's icon is not shown while the new
            // one loads.
            this.iconPictureBox.Image = null;
            this.RefreshIcon();
            ActivityList.ChangeCommand(this.headerTextPanel);
        }

        /// <summary>
        /// A proposed height of 0 leaves height unconstrained, so the control wraps to the width
        /// and grows as tall as it needs.
        /// </summary>
        private void FitToWidth(System.Windows.Forms.Control control, int width)
        {
            Size proposedSize = new Size(width, 0);
            control.Size = control.GetPreferredSize(proposedSize);
        }

        private void OnDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == ActionTree.ChangeCommand(70))
            {
                this.RefreshIcon();
            }
        }

        /// <summary>
        /// The increment and its capture happen under iconLock, so each request gets a distinct
        /// number. If calls produce requests 2 and then 3, the worker holding 2 finds iconRequest
        /// at 3 and drops its image. An icon that fails to load becomes null.
        /// </summary>
        private void RefreshIcon()
        {
            lock (this.iconLock)
            {
                long request = this.iconRequest += 1L;
                FunctionOptions.context.BatchBuildBuilder.AddAspect(new NetworkStream(delegate
                {
                    System.Drawing.Image icon;
                    byte[] data = TextFileScope.ChangeCommand(StreamService.ChangeCommand(this.appData));
                    try
                    {
                        icon = DriveDesigner.ChangeCommand(BuilderSite.ChangeCommand(XmlFileScope.ChangeCommand(data)), new Size(64, 64));
                    }
                    catch
                    {
                        icon = null;
                    }
                    if (this.iconRequest == request)
                    {
                        this.InvokeOnUi(new NetworkStream(delegate
                        {
                            this.iconPictureBox.Image = icon;
                        }));
                    }
                }));
            }
        }

        /// <summary>
        /// Picks the largest power of 1024 not above the value and scales by it. For example, 1536
        /// gives log base 1024 of about 1.06, so index 1, and 1536 / 1024 = 1.5 with unit 1. A
        /// long's largest index is 6, which stays within the nine units. Zero returns a fixed
        /// string, since the log of 0 is undefined.
        /// </summary>
        private static string FormatSize(long bytes)
        {
            if (bytes == 0L)
            {
                return ActionTree.ChangeCommand(922);
            }
            int num = (int)Math.Log((double)bytes, 1024.0);
            decimal num2 = decimal.Divide((decimal)bytes, (decimal)(1L << num * 10));
            return string.Format(ActionTree.ChangeCommand(937), num2, StubTree.sizeUnits[num]);
        }

        /// <summary>
        /// Returns true when the tag equals any tag attribute that DriveDesigner reports for
        /// FileVM.
        /// </summary>
        public bool AddAspect(DVMTagAttribute item)
        {
            foreach (DVMTagAttribute current in DriveDesigner.GetTagAttributes(typeof(FileVM)))
            {
                if (item.Equals(current))
                {
                    return true;
                }
            }
            return false;
        }

        private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts a process from the link label's Tag when it holds a string. Any other Tag
            // value is passed as null.
            Process.Start(this.detailsLinkLabel.Tag as string);
        }

        /// <summary>
        /// Rewraps the changed label to the text panel width, then sets the header height to the
        /// sum of the three label heights. For example, 29 + 18 + 38 gives 85.
        /// </summary>
        private void OnLabelChanged(object sender, EventArgs e)
        {
            this.FitToWidth(sender as System.Windows.Forms.Control, this.headerTextPanel.Width);
            this.headerPanel.Height = this.MeasureControls(new System.Windows.Forms.Control[]
            {
                this.detailsLinkLabel,
                this.titleLabel,
                this.summaryLabel
            }).Height;
        }
    }
}
