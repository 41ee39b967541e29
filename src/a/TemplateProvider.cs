/*
 * Drives a window that lists backups in a combo box, shows the selected backup's details, and
 * animates a progress indicator while work runs. Each public setter and method, except HidePage,
 * passes its control updates as a delegate to
 * FunctionOptions.context.BatchBuildBuilder.ChangeCommand instead of touching the controls inline.
 * User actions are not handled here: control event handlers only raise the form's events, and
 * other code subscribes to them. CleanCondition(ConnectionSettings) moves the form between three
 * layouts by hiding panels off-screen and restoring them later, recording each control's first
 * position in hiddenPositions. The progress picture comes from 25 prebuilt frames that
 * ChangeConnection() draws once, and progressPercent picks among them on each QuoteContext(int)
 * call.
 */
using BackupExtractor;
using ICSharpCode.TextEditor.Tools;
using ipbe;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;
namespace a
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ipbe.presenter;

    /// <summary>
    /// Form that lists the available backups and shows their details and loading progress.
    /// </summary>
    public sealed partial class TemplateProvider : Form, DockingPaneType, ResourceTree
    {
        /// <summary>
        /// The parent lock field.
        /// </summary>
        private IContainer parentLock;

        /// <summary>
        /// The dy field.
        /// </summary>
        public Panel dy;

        /// <summary>
        /// The menuStrip field.
        /// </summary>
        private MenuStrip menuStrip;

        /// <summary>
        /// The copyrightLinkLabel field.
        /// </summary>
        private LinkLabel copyrightLinkLabel;

        /// <summary>
        /// The outputList field.
        /// </summary>
        private Panel outputList;

        /// <summary>
        /// The statusLabel field.
        /// </summary>
        private Label statusLabel;

        /// <summary>
        /// The progressPictureBox field.
        /// </summary>
        private PictureBox progressPictureBox;

        /// <summary>
        /// The summaryLinkLabel field.
        /// </summary>
        private LinkLabel summaryLinkLabel;

        /// <summary>
        /// The backupComboBox field.
        /// </summary>
        private ComboBox backupComboBox;

        /// <summary>
        /// The windowLength field.
        /// </summary>
        private LinkLabel windowLength;

        /// <summary>
        /// The openFileDialog field.
        /// </summary>
        private OpenFileDialog openFileDialog;

        /// <summary>
        /// The eg field.
        /// </summary>
        public BackgroundWorker eg;

        /// <summary>
        /// The progressTimer field.
        /// </summary>
        private Timer progressTimer;

        /// <summary>
        /// The toolStripMenuItem1 field.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem1;

        /// <summary>
        /// The showBuilderMenuItem field.
        /// </summary>
        private ToolStripMenuItem showBuilderMenuItem;

        /// <summary>
        /// The formatControlMenuItem field.
        /// </summary>
        private ToolStripMenuItem formatControlMenuItem;

        /// <summary>
        /// The actionButton field.
        /// </summary>
        private Button actionButton;

        /// <summary>
        /// The colorAvailable field.
        /// </summary>
        private ToolStripMenuItem colorAvailable;

        /// <summary>
        /// The toolStripSeparator1 field.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// The keywordsDisposed field.
        /// </summary>
        private ToolStripMenuItem keywordsDisposed;

        /// <summary>
        /// The optionsID field.
        /// </summary>
        private ToolStripMenuItem optionsID;

        /// <summary>
        /// The activeWindow field.
        /// </summary>
        private ToolStripMenuItem activeWindow;

        /// <summary>
        /// The fontPosition field.
        /// </summary>
        private ToolStripMenuItem fontPosition;

        /// <summary>
        /// The toolStripSeparator2 field.
        /// </summary>
        private ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// The fontLength field.
        /// </summary>
        private ToolStripMenuItem fontLength;

        /// <summary>
        /// The toolStripSeparator3 field.
        /// </summary>
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// The previousManager field.
        /// </summary>
        private ToolStripMenuItem previousManager;

        /// <summary>
        /// The handlerHandle field.
        /// </summary>
        private ToolStripMenuItem handlerHandle;

        /// <summary>
        /// The ep field.
        /// </summary>
        public DomainDesigner ep;

        /// <summary>
        /// The pictureBox1 field.
        /// </summary>
        private PictureBox pictureBox1;

        /// <summary>
        /// The timer1 field.
        /// </summary>
        private Timer timer1;

        /// <summary>
        /// The toolStripSeparator4 field.
        /// </summary>
        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// The cancelMap field.
        /// </summary>
        private ToolStripMenuItem cancelMap;

        /// <summary>
        /// The et field.
        /// </summary>
        public ResourceFactory et;

        /// <summary>
        /// The eu field.
        /// </summary>
        public ResourceFactory eu;

        /// <summary>
        /// The previousCategory field.
        /// </summary>
        private ToolStripMenuItem previousCategory;

        /// <summary>
        /// The toolStripSeparator5 field.
        /// </summary>
        private ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// The toolStripSeparator6 field.
        /// </summary>
        private ToolStripSeparator toolStripSeparator6;

        /// <summary>
        /// The propStoreLength field.
        /// </summary>
        private ToolStripMenuItem propStoreLength;

        /// <summary>
        /// The tabPage1 field.
        /// </summary>
        private TabPage tabPage1;

        /// <summary>
        /// The panel1 field.
        /// </summary>
        private Panel panel1;

        /// <summary>
        /// The pictureBox2 field.
        /// </summary>
        private PictureBox pictureBox2;

        /// <summary>
        /// The pictureBox3 field.
        /// </summary>
        private PictureBox pictureBox3;

        /// <summary>
        /// The fb field.
        /// </summary>
        public DirectoryToken fb;

        /// <summary>
        /// The label1 field.
        /// </summary>
        private Label label1;

        /// <summary>
        /// The detailsPanel field.
        /// </summary>
        private Panel detailsPanel;

        /// <summary>
        /// The commandLabel field.
        /// </summary>
        private Label commandLabel;

        /// <summary>
        /// The inputTextBox field.
        /// </summary>
        private TextBox inputTextBox;

        /// <summary>
        /// The processButton field.
        /// </summary>
        private Button processButton;

        /// <summary>
        /// The label2 field.
        /// </summary>
        private Label label2;

        /// <summary>
        /// The panel2 field.
        /// </summary>
        private Panel panel2;

        /// <summary>
        /// The captionLabel1 field.
        /// </summary>
        private Label captionLabel1;

        /// <summary>
        /// The captionLabel2 field.
        /// </summary>
        private Label captionLabel2;

        /// <summary>
        /// The captionLabel3 field.
        /// </summary>
        private Label captionLabel3;

        /// <summary>
        /// The captionLabel4 field.
        /// </summary>
        private Label captionLabel4;

        /// <summary>
        /// The dateLabel field.
        /// </summary>
        private Label dateLabel;

        /// <summary>
        /// The captionLabel6 field.
        /// </summary>
        private Label captionLabel6;

        /// <summary>
        /// The deviceLabel field.
        /// </summary>
        private Label deviceLabel;

        /// <summary>
        /// The serialTextBox field.
        /// </summary>
        private TextBox serialTextBox;

        /// <summary>
        /// The captionLabel5 field.
        /// </summary>
        private Label captionLabel5;

        /// <summary>
        /// The firmwareLabel field.
        /// </summary>
        private Label firmwareLabel;

        /// <summary>
        /// The statusValueLabel field.
        /// </summary>
        private Label statusValueLabel;

        /// <summary>
        /// The imeiTextBox field.
        /// </summary>
        private TextBox imeiTextBox;

        /// <summary>
        /// The lastNode field.
        /// </summary>
        private Label lastNode;

        /// <summary>
        /// The folderLinkLabel field.
        /// </summary>
        private LinkLabel folderLinkLabel;

        /// <summary>
        /// The tabPage2 field.
        /// </summary>
        private TabPage tabPage2;

        /// <summary>
        /// The panel3 field.
        /// </summary>
        private Panel panel3;

        /// <summary>
        /// The panel4 field.
        /// </summary>
        private Panel panel4;

        /// <summary>
        /// The extraTabPage field.
        /// </summary>
        private TabPage extraTabPage;

        /// <summary>
        /// The panel5 field.
        /// </summary>
        private Panel panel5;

        /// <summary>
        /// The splitter1 field.
        /// </summary>
        private Splitter splitter1;

        /// <summary>
        /// The messageEnabled field.
        /// </summary>
        private Label messageEnabled;

        /// <summary>
        /// The gc field.
        /// </summary>
        public AssemblyInvoker gc;

        /// <summary>
        /// The gd field.
        /// </summary>
        public WindowAttribute gd;

        /// <summary>
        /// The mainTabs field.
        /// </summary>
        private ReferenceHelper mainTabs;

        /// <summary>
        /// The gf field.
        /// </summary>
        public BitmapScope gf;

        /// <summary>
        /// The bindingSource1 field.
        /// </summary>
        private BindingSource bindingSource1;

        /// <summary>
        /// The parentFont field.
        /// </summary>
        private Label parentFont;

        /// <summary>
        /// The dotsTimer field.
        /// </summary>
        private Timer dotsTimer;

        /// <summary>
        /// The batchBuildImage field.
        /// </summary>
        private bool batchBuildImage;

        /// <summary>
        /// The selectedBackup field.
        /// </summary>
        private BackupVM selectedBackup;

        /// <summary>
        /// The ignoreSelectionChange field.
        /// </summary>
        private bool ignoreSelectionChange;

        /// <summary>
        /// The hiddenPositions field.
        /// </summary>
        private Dictionary<IntPtr, Point> hiddenPositions;

        /// <summary>
        /// The progressPercent field.
        /// </summary>
        private int progressPercent;

        /// <summary>
        /// The progressRunning field.
        /// </summary>
        private bool progressRunning;

        /// <summary>
        /// The progressBackground field.
        /// </summary>
        private Bitmap progressBackground;

        /// <summary>
        /// The progressFrame field.
        /// </summary>
        private int progressFrame;

        /// <summary>
        /// The dotCount field.
        /// </summary>
        private int dotCount;

        /// <summary>
        /// The progressFrames field.
        /// </summary>
        private static List<Bitmap> progressFrames = new List<Bitmap>();

        /// <summary>
        /// Initializes a new instance of the <see cref="TemplateProvider" /> class.
        /// </summary>
        public TemplateProvider()
        {
            // Maps a control's window handle to the position it had before it was first moved
            // off-screen; the hide helper QuoteContext(Control) writes it and
            // CleanCondition(Control) reads it back.
            this.hiddenPositions = new Dictionary<IntPtr, Point>();
            // Starting at 3 makes the first JoinPath call wrap to 0, so the dots text starts empty
            // and then grows through 0, 1, 2, 3 dots before repeating.
            this.dotCount = 3;
            this.QuoteContext();
            DatabaseStack.AddAspect(this.gd, new Padding(0, 0, 0, 0));
            DiskInfo.ChangeCommand(ComponentDictionary.AddAspect(this.mainTabs), this.extraTabPage);
            // Lines up the detail value controls and their caption labels against positions read
            // from deviceLabel and dateLabel; see the parameterless CheckDomain below.
            this.CheckDomain();
            DateTime now = PartitionSite.ChangeCommand();
            this.copyrightLinkLabel.Text = StoreService.ChangeCommand(ActionTree.ChangeCommand(6190), EmulatorStream.ChangeCommand(), GroupTable.ChangeCommand(StoreEditor.ChangeCommand(ref now), 2014));
            BookmarkEditor.ChangeCommand(this, new EventHandler(this.DeleteAssistant));
            // The link covers 20 characters starting 21 from the end of the text, moved 2 further
            // left when DeploymentLoader.AddAspect() is true. For example, with a 60-character
            // text the start is 39 (or 37), so the link spans 39 to 58.
            int num = (this.copyrightLinkLabel.Text.Length - 21) + (DeploymentLoader.AddAspect() ? -2 : 0);
            this.copyrightLinkLabel.LinkArea = new LinkArea(num, 20);
            // Builds the 25 progress frames; this must happen before anything calls
            // QuoteContext(int), which indexes progressFrames.
            this.ChangeConnection();
            SolutionInvoker.ChangeCommand(this.backupComboBox, ActionTree.ChangeCommand(6404));
            // Keeps the fontPosition menu caption in step with the mode of ep; modes other than
            // the two handled in QuoteContext(OutlineType) leave the caption unchanged.
            this.ep.ModeChanged += new Action<OutlineType>(this.QuoteContext);
            ToolbarDesigner.ChangeCommand(this.backupComboBox.Items, ActionTree.ChangeCommand(6427));
        }

        /// <summary>
        /// <c>override</c> Releases the unmanaged resources used by the <see cref="Form" /> and optionally releases the
        /// managed resources.
        /// </summary>
        /// <param name="disposing">
        /// <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release
        /// only unmanaged resources.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The owned components are disposed only on the managed path; the base call runs in
            // both cases.
            if (disposing && this.parentLock != null)
            {
                this.parentLock.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every event starts with an empty handler, so the Invoke calls in this class run even
        /// when nobody has subscribed.
        /// </summary>
        public event OptionsTree ChangeCommand = delegate { };

        public event ResourceScope AddAspect = delegate { };

        public event ResourceScope EditTreeNode = delegate { };

        public event ResourceScope BatchBuildBuilder = delegate { };

        public event ResourceScope QuoteMenuItem = delegate { };

        public event ResourceScope UnregisterWindow = delegate { };

        public event ResourceScope ShowDevice = delegate { };

        public event ResourceScope AllocatePage = delegate { };

        public event ResourceScope SearchDockingPane = delegate { };

        public event ResourceScope ChangeOutline = delegate { };

        public event ConfigSet Enable = delegate { };

        public event ConfigSet TestDatabase = delegate { };

        public event ResourceScope CloseLine = delegate { };

        public event Action<BackupVM> ReduceDevice = delegate { };

        public event Action<string> SplitCommand = delegate { };

        public event Action<bool> ReduceXmlFile = delegate { };

        public bool FormatControl
        {
            set
            {
                // Write-only; the check state of formatControlMenuItem is applied through the
                // queued delegate, not inline.
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                    PathLoader.ChangeCommand(this.formatControlMenuItem, value);
                });
            }
        }

        public bool ShowBuilder
        {
            set
            {
                // Same queued pattern as FormatControl, for showBuilderMenuItem.
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                    PathLoader.ChangeCommand(this.showBuilderMenuItem, value);
                });
            }
        }

        public bool BatchBuildImage
        {
            set
            {
                // While this flag is true the dots timer and parentFont follow it, and the second
                // summary link and the backup combo box are turned off; clearing it turns them
                // back on.
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                    AssemblyToken.ChangeCommand(this.dotsTimer, value);
                    ReferenceContext.ChangeCommand(this.parentFont, value);
                    // The count check is needed because the ListDevice setter clears the links and
                    // EditNode adds them again, so there may be only one link or none at this
                    // point.
                    if (this.summaryLinkLabel.Links.Count > 1)
                    {
                        this.summaryLinkLabel.Links[1].Enabled = !value;
                    }

                    DirectoryDesigner.ChangeCommand(this.backupComboBox, !value);
                });
                // The field is set outside the delegate, so the getter returns the new value at
                // once, even before the queued control updates have run; CleanCondition and
                // EditNode read it through the getter.
                this.batchBuildImage = value;
            }
            get
            {
                return this.batchBuildImage;
            }
        }

        public void HidePage(bool isEnabled)
        {
            // Unlike the other members, these two property calls on actionButton run inline and
            // are not queued.
            ControlProvider.ChangeCommand(this.actionButton, isEnabled ? ClientStack.ChangeCommand() : SelectionTree.ChangeCommand());
            DomainToken.ChangeCommand(this.actionButton, isEnabled ? ReferenceFactory.ChangeCommand() : ClientStack.ChangeCommand());
        }

        public void HidePath(BackupVM bvm)
        {
            FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                this.backupComboBox.SelectedItem = bvm;
            });
        }

        public void ExitProject(BackupVM bvm, bool select)
        {
            FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                int num = 0;
                // Finds the insert position for a list kept in descending date order. It walks
                // past each BackupVM whose date is later than bvm's, and stops at the first equal
                // or earlier date or at the first non-BackupVM item, so a new item goes before
                // existing items with the same date.
                while ((num < this.backupComboBox.Items.Count) && (this.backupComboBox.Items[num] is BackupVM) && ((this.backupComboBox.Items[num] as BackupVM).date.CompareTo(bvm.date) > 0))
                {
                    num++;
                }

                int num2 = -1;
                // Keeps the same item selected when the insert shifts it down. Example: items
                // dated 10, 8 and 5 with index 2 selected; a bvm dated 7 stops at num 2, and after
                // the insert SelectedIndex becomes 3, which is still the item dated 5. With no
                // selection (-1) this test is always false.
                if (num <= this.backupComboBox.SelectedIndex)
                {
                    num2 = this.backupComboBox.SelectedIndex;
                }

                this.backupComboBox.Items.Insert(num, bvm);
                if (num2 != -1)
                {
                    this.backupComboBox.SelectedIndex = num2 + 1;
                }

                // Explicit selection comes last, so it wins over the restored index.
                if (select)
                {
                    this.backupComboBox.SelectedItem = bvm;
                }
            });
        }

        public void CleanCondition(ConnectionSettings cs)
        {
            FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                // Moves the form into one of three layouts; an unlisted value changes nothing.
                switch (cs)
                {
                    // Busy layout: input is locked, the progress picture runs in indeterminate
                    // mode, the tabs are hidden off-screen, and outputList is shown in their
                    // place.
                    case ConnectionSettings.parentLock:
                        DirectoryDesigner.ChangeCommand(this.backupComboBox, false);
                        DirectoryDesigner.ChangeCommand(this.menuStrip, false);
                        this.GenerateProject(true, 0f, true);
                        this.QuoteContext(this.mainTabs);
                        this.CleanCondition(this.outputList);
                        DirectoryDesigner.ChangeCommand(this.actionButton, false);
                        if (this.summaryLinkLabel.Links.Count > 1)
                        {
                            this.summaryLinkLabel.Links[1].Enabled = false;
                        }
                        break;

                    // Detail layout: controls are unlocked, progress is stopped at 100 percent,
                    // the tabs and detailsPanel are shown while outputList and fb are hidden, and
                    // the first tab is selected. The combo box and the second summary link are
                    // enabled only when BatchBuildImage is false.
                    case ConnectionSettings.outputList:
                        DirectoryDesigner.ChangeCommand(this.actionButton, true);
                        DirectoryDesigner.ChangeCommand(this.menuStrip, true);
                        this.GenerateProject(false, 1f, false);
                        this.progressTimer.Stop();
                        DirectoryDesigner.ChangeCommand(this.backupComboBox, !this.BatchBuildImage);
                        this.QuoteContext(this.outputList);
                        this.CleanCondition(this.mainTabs);
                        this.QuoteContext(this.fb);
                        this.CleanCondition(this.detailsPanel);
                        this.mainTabs.SelectedIndex = 0;
                        if (this.summaryLinkLabel.Links.Count > 1)
                        {
                            this.summaryLinkLabel.Links[1].Enabled = !this.BatchBuildImage;
                        }

                        ToolbarLoader.ChangeCommand(this.inputTextBox);
                        break;

                    // Like the detail layout, except that detailsPanel is hidden and fb is shown
                    // instead.
                    case ConnectionSettings.windowLength:
                        DirectoryDesigner.ChangeCommand(this.actionButton, true);
                        DirectoryDesigner.ChangeCommand(this.menuStrip, true);
                        this.GenerateProject(false, 1f, false);
                        this.progressTimer.Stop();
                        DirectoryDesigner.ChangeCommand(this.backupComboBox, !this.BatchBuildImage);
                        this.QuoteContext(this.outputList);
                        this.QuoteContext(this.detailsPanel);
                        this.CleanCondition(this.mainTabs);
                        this.CleanCondition(this.fb);
                        if (this.summaryLinkLabel.Links.Count > 1)
                        {
                            this.summaryLinkLabel.Links[1].Enabled = !this.BatchBuildImage;
                        }

                        ToolbarLoader.ChangeCommand(this.backupComboBox);
                        // With exactly one item in the combo box, the tabs are hidden again and
                        // outputList comes back. Progress is set to 0 percent and a status message
                        // is shown through GenerateProject(string).
                        if (this.backupComboBox.Items.Count == 1)
                        {
                            this.QuoteContext(this.mainTabs);
                            this.CleanCondition(this.outputList);
                            this.GenerateProject(false, 0f, false);
                            this.GenerateProject(ActionTree.ChangeCommand(6490));
                        }
                        break;
                }
            });
        }

        public void GenerateProject(bool visible, float progress, bool indeterminate)
        {
            // The start and stop are queued only when visible differs from progressRunning, the
            // flag those queued methods set. Repeated calls with the same visibility therefore do
            // not restart the timer, as long as the queued start has already run.
            if (visible && !this.progressRunning)
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(this.QuoteServer));
            }

            if (!visible && this.progressRunning)
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(this.DeleteNode));
            }

            // progressPercent encodes the mode: -1 means indeterminate cycling, and 0 to 100 picks
            // a fixed frame. For example, progress 0.5 stores 50. A negative progress without the
            // indeterminate flag leaves the previous value in place.
            if (indeterminate)
            {
                this.progressPercent = -1;
            }
            else if (progress >= 0f)
            {
                this.progressPercent = (int)(progress * 100.0);
            }
        }

        public void GenerateProject(string message)
        {
            // Queues the status text update; QuoteContext(string) writes statusLabel directly.
            FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                this.QuoteContext(message);
            });
        }

        public string FindCommand
        {
            set
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                    this.commandLabel.Text = value;
                });
            }
        }

        public bool QuoteProcess
        {
            set
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                    // Swaps processButton between two image and caption pairs chosen by value.
                    ControlProvider.ChangeCommand(this.processButton, value ? MenuItemProvider.ChangeCommand() : LineSerializer.ChangeCommand());
                    this.processButton.Text = value ? ActionTree.ChangeCommand(6525) : ActionTree.ChangeCommand(4789);
                });
            }
        }

        public int ListDevice
        {
            set
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                    // The links are cleared before the text is replaced, and EditNode then finds
                    // the new positions in the rebuilt text and adds them again.
                    this.summaryLinkLabel.Links.Clear();
                    this.summaryLinkLabel.Text = ActionEditor.ChangeCommand(ProcessInfo.ChangeCommand(value), ActionTree.ChangeCommand(6540), WindowQueue.ChangeCommand(), ActionTree.ChangeCommand(6627));
                    this.EditNode();
                });
            }
        }

        public string SplitDeployment
        {
            set
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                    this.Text = value;
                });
            }
        }

        public bool ClearPlugin
        {
            set
            {
                FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                    // Shows or hides the dm member of ep according to value, through the same
                    // ReferenceContext call that the hide and restore helpers use.
                    ReferenceContext.ChangeCommand(this.ep.dm, value);
                });
            }
        }

        public VectorFactory FreeDomain
        {
            get
            {
                return this.gd;
            }
        }

        public StreamStream CleanToolbar
        {
            get
            {
                return this.gc;
            }
        }

        public ActionAttribute SaveAddin
        {
            get
            {
                return this.gf;
            }
        }

        public void ShowFile(int cmd)
        {
            FunctionOptions.context.BatchBuildBuilder.ChangeCommand(delegate {
                // messageEnabled gets true when cmd is zero or negative and false when cmd is
                // positive.
                ReferenceContext.ChangeCommand(this.messageEnabled, cmd <= 0);
            });
        }

        private void QuoteContext(object o, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData holds the 0 or 1 that EditNode gives each summary link. Link 0 always
            // raises ChangeOutline; link 1 raises TestDatabase only when ProjectList.ChangeCommand
            // accepts the combo box.
            switch ((int)e.Link.LinkData)
            {
                case 0:
                    this.ChangeOutline.Invoke();
                    return;

                case 1:
                    if (ProjectList.ChangeCommand(this.backupComboBox))
                    {
                        this.TestDatabase.Invoke(ActionTree.ChangeCommand(5994));
                    }
                    return;
            }
        }

        private void QuoteContext(object sender, EventArgs e)
        {
            // This guard stops the handler from acting when the method itself resets the selection
            // further down.
            if (this.ignoreSelectionChange)
            {
                return;
            }

            // The input box is cleared on every change that gets past the guard, even when the
            // same backup stays selected.
            this.inputTextBox.Text = string.Empty;
            BackupVM selectedItem = this.backupComboBox.SelectedItem as BackupVM;
            // A non-BackupVM choice, or no choice, is undone: the previous backup is selected
            // again, or the selection is cleared if there was none. TestDatabase is raised
            // afterwards.
            if (selectedItem == null)
            {
                this.ignoreSelectionChange = true;
                if (this.selectedBackup != null)
                {
                    this.backupComboBox.SelectedItem = this.selectedBackup;
                }
                else
                {
                    this.backupComboBox.SelectedIndex = -1;
                }

                this.ignoreSelectionChange = false;
                this.TestDatabase.Invoke(ActionTree.ChangeCommand(6003));
                return;
            }

            // The labels are filled and ReduceDevice is raised only when a different backup
            // instance is chosen, so choosing the current one again does not raise the event
            // again.
            if (!object.ReferenceEquals(this.selectedBackup, selectedItem))
            {
                this.deviceLabel.Text = selectedItem.device;
                this.dateLabel.Text = ClientScope.ChangeCommand(ref selectedItem.date);
                this.firmwareLabel.Text = selectedItem.firmware;
                this.folderLinkLabel.Text = selectedItem.folderName;
                // The link spans the whole folder name, so the whole text is clickable.
                this.folderLinkLabel.LinkArea = new LinkArea(0, this.folderLinkLabel.Text.Length);
                this.imeiTextBox.Text = selectedItem.imei;
                this.serialTextBox.Text = selectedItem.serial;
                this.statusValueLabel.Text = selectedItem.status;
                this.selectedBackup = selectedItem;
                this.ReduceDevice.Invoke(selectedItem);
            }
        }

        private void CheckDomain(object sender, EventArgs e)
        {
            this.SplitCommand.Invoke(this.inputTextBox.Text);
        }

        private void EditNode(object sender, EventArgs e)
        {
            this.AllocatePage.Invoke();
        }

        private void ChangeConnection(object o, EventArgs e)
        {
            this.SearchDockingPane.Invoke();
        }

        private void QuoteServer(object sender, EventArgs e)
        {
            // Flips the check mark of cancelMap and passes the new state to ReduceXmlFile
            // subscribers.
            ToolStripMenuItem menuItem = this.cancelMap;
            Action<bool> handler = this.ReduceXmlFile;
            bool isChecked = !menuItem.Checked;
            menuItem.Checked = isChecked;
            handler(isChecked);
        }

        private void CheckDomain(object o, LinkLabelLinkClickedEventArgs e)
        {
            this.ShowDevice.Invoke();
        }

        private void DeleteNode(object sender, EventArgs e)
        {
            // BeginInvoke posts the call to the form's message queue, so FileLayout.ChangeCommand
            // runs after the current handler has returned, not inside it.
            base.BeginInvoke(new MethodInvoker(delegate {
                FileLayout.ChangeCommand();
            }));
        }

        private void SortTemplate(object sender, EventArgs e)
        {
            this.UnregisterWindow.Invoke();
        }

        private void CloseAddin(object sender, EventArgs e)
        {
            // Passes the same target as DeployAssistant, but with MethodSerializer.windowLength
            // instead of parentLock.
            TreeNodeHelper.ChangeCommand(DatabaseFactory.AddAspect(this.ep), MethodSerializer.windowLength);
        }

        private void SelectControl(object sender, EventArgs e)
        {
            this.BatchBuildBuilder.Invoke();
        }

        private void DisposePlugin(object sender, EventArgs e)
        {
            // Opens a modal dialog and ignores its result.
            var dialog = new b.ConditionLoader();
            dialog.ShowDialog();
        }

        private void RebuildDevice(object sender, EventArgs e)
        {
            this.EditTreeNode.Invoke();
        }

        private void QuoteContext(OutlineType ot)
        {
            // Sets the fontPosition caption for the two known modes; any other mode returns
            // without a change.
            switch (ot)
            {
                case OutlineType.parentLock:
                    this.fontPosition.Text = ActionTree.ChangeCommand(2045);
                    return;

                case OutlineType.outputList:
                    this.fontPosition.Text = ActionTree.ChangeCommand(6028);
                    return;

                default:
                    return;
            }
        }

        private void DeployAssistant(object sender, EventArgs e)
        {
            TreeNodeHelper.ChangeCommand(DatabaseFactory.AddAspect(this.ep), MethodSerializer.parentLock);
        }

        private void QuoteView(object sender, EventArgs e)
        {
            this.AddAspect.Invoke();
        }

        private void ConnectReference(object sender, EventArgs e)
        {
            // Enable is raised only when ProjectList.ChangeCommand accepts actionButton.
            if (ProjectList.ChangeCommand(this.actionButton))
            {
                this.Enable.Invoke(ActionTree.ChangeCommand(6053));
                return;
            }
        }

        private void RegisterDevice(object sender, EventArgs e)
        {
            this.Enable.Invoke(ActionTree.ChangeCommand(6066));
        }

        private void EditNode(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.QuoteMenuItem.Invoke();
        }

        private void QuoteContext(System.Windows.Forms.Control ctl)
        {
            // The position is stored only on the first hide of each handle, so hiding a control
            // that is already off-screen does not overwrite its real position with the off-screen
            // one. Reading Handle creates the window handle if it does not exist yet.
            if (!this.hiddenPositions.ContainsKey(ctl.Handle))
            {
                this.hiddenPositions.Add(ctl.Handle, new Point(DomainService.ChangeCommand(ctl), ViewTable.ChangeCommand(ctl)));
            }

            // The control is moved to 5000 on both axes, as well as being turned off through
            // ReferenceContext.
            int offscreen = 5000;
            PaneType.ChangeCommand(ctl, offscreen);
            ServerHelper.ChangeCommand(ctl, offscreen);
            ReferenceContext.ChangeCommand(ctl, false);
        }

        private void CleanCondition(System.Windows.Forms.Control ctl)
        {
            // The stored position is kept after the restore, so later hides reuse the first
            // recorded point. A control that was never hidden is only switched back on and is not
            // moved.
            if (this.hiddenPositions.ContainsKey(ctl.Handle))
            {
                Point p = this.hiddenPositions[ctl.Handle];
                ServerHelper.ChangeCommand(ctl, ActivityManager.ChangeCommand(ref p));
                PaneType.ChangeCommand(ctl, StubScope.ChangeCommand(ref p));
            }

            ReferenceContext.ChangeCommand(ctl, true);
        }

        private void CheckDomain()
        {
            // Both anchors are read before any control is moved, so the moves below do not change
            // them.
            int firstAnchor = DomainService.ChangeCommand(this.deviceLabel);
            int secondAnchor = DomainService.ChangeCommand(this.dateLabel);
            // Value controls in the first column go to their anchor plus 3, and the second column
            // does the same below.
            this.QuoteContext(firstAnchor, new System.Windows.Forms.Control[] { this.deviceLabel, this.serialTextBox, this.firmwareLabel, this.folderLinkLabel });
            this.CheckDomain(firstAnchor, new System.Windows.Forms.Control[] { this.captionLabel1, this.captionLabel2, this.captionLabel3, this.captionLabel4 });
            this.QuoteContext(secondAnchor, new System.Windows.Forms.Control[] { this.dateLabel, this.imeiTextBox, this.statusValueLabel });
            this.CheckDomain(secondAnchor, new System.Windows.Forms.Control[] { this.captionLabel5, this.captionLabel6, this.lastNode });
        }

        private void QuoteContext(int anchor, System.Windows.Forms.Control[] ctls)
        {
            foreach (System.Windows.Forms.Control control in ctls)
            {
                ServerHelper.ChangeCommand(control, anchor + 3);
            }
        }

        private void CheckDomain(int anchor, System.Windows.Forms.Control[] ctls)
        {
            foreach (System.Windows.Forms.Control control in ctls)
            {
                // Each caption is shifted by its anchor, minus ContextContext of the control, plus
                // DomainService of the control. For example, with anchor 120, ContextContext 130
                // and DomainService 40, the value passed is 30.
                ServerHelper.ChangeCommand(control, anchor - ContextContext.ChangeCommand(control) + DomainService.ChangeCommand(control));
            }
        }

        private void EditNode()
        {
            string text = this.summaryLinkLabel.Text;
            // Both searches use LastIndexOf, so if either text appears more than once, the last
            // occurrence decides where the link goes.
            int num = text.LastIndexOf(ActionTree.ChangeCommand(6075));
            int num2 = text.LastIndexOf(ActionTree.ChangeCommand(6104));
            this.summaryLinkLabel.Links.Clear();
            // LinkData 0 and 1 are the values the link click handler switches on, and the lengths
            // 14 and 21 fix how many characters each link covers.
            this.summaryLinkLabel.Links.Add(num, 14, 0);
            this.summaryLinkLabel.Links.Add(num2 - 4, 21, 1);
            // The second link follows BatchBuildImage from the moment it is created, just as the
            // BatchBuildImage setter and CleanCondition set it later.
            this.summaryLinkLabel.Links[1].Enabled = !this.BatchBuildImage;
        }

        /// <summary>
        /// Sets the status text.
        /// </summary>
        /// <param name="text">The text.</param>
        public void QuoteContext(string text)
        {
            this.statusLabel.Text = text;
        }

        private void ResolveActivity(object sender, EventArgs e)
        {
            // Timer ticks redraw the progress picture only while progress is running, so a late
            // tick after a stop changes nothing.
            if (this.progressRunning)
            {
                this.QuoteContext(this.progressPercent);
            }
        }

        private void ChangeConnection()
        {
            this.progressBackground = new Bitmap(ContextEventArgs.ChangeCommand());
            // Builds 25 frames (val 0 to 24), where frame val shows the first val cells of a grid
            // of 6 rows by 4 columns, filled row by row.
            for (int val = 0; val <= 24; val++)
            {
                // Drawing goes onto the one shared background bitmap, so each frame starts from
                // everything the previous frames drew.
                Graphics graphics = Graphics.FromImage(this.progressBackground);
                for (int row = 0; row < 6; row++)
                {
                    for (int col = 0; col < 4; col++)
                    {
                        // A cell is drawn only while its 1-based number, row*4+col+1, is at most
                        // val. The break only leaves the column loop, but every later row has
                        // higher numbers, so those rows break at once too.
                        if ((((row * 4) + col) + 1) > val)
                        {
                            break;
                        }
                        // Cells sit 17 apart horizontally and 19.5 apart vertically, truncated to
                        // whole pixels, and the last row is pushed down 4 more. For example, row
                        // 2, column 3 lands at 64, 70, and row 5, column 0 at 13, 132.
                        int hOffset = (row < 5) ? 0 : 4;
                        PageDictionary.ChangeCommand(graphics, GroupContext.ChangeCommand(), 13 + (int)(col * 17.0), hOffset + 31 + (int)(row * 19.5));
                    }
                }

                // A copy is stored so that later drawing does not change frames already taken.
                // progressFrames is static, so each new form adds 25 more frames, but lookups only
                // use indices 0 to 24.
                TemplateProvider.progressFrames.Add(new Bitmap(this.progressBackground));
            }
        }

        private void QuoteContext(int percent)
        {
            // In indeterminate mode the frame moves forward one step per call and wraps from 24
            // back to 0.
            if (percent == -1)
            {
                this.progressFrame = (this.progressFrame == 24) ? 0 : (this.progressFrame + 1);
            }
            else
            {
                // A percentage maps to frames 0 to 24 by truncation: 50 gives 12, 100 gives 24,
                // and 4 gives 0.
                this.progressFrame = (int)(0.24 * percent);
            }

            AssemblyQueue.ChangeCommand(this.progressPictureBox, TemplateProvider.progressFrames[this.progressFrame]);
        }

        private void IncreaseFunction(object sender, EventArgs e)
        {
            // Raises one event per tab: index 0 raises ChangeCommand, 1 raises InsertGroup, and 2
            // raises ChangeQueue; any other index does nothing.
            switch (this.mainTabs.SelectedIndex)
            {
                case 0:
                    this.ChangeCommand.Invoke();
                    return;

                case 1:
                    this.InsertGroup.Invoke();
                    return;

                case 2:
                    this.ChangeQueue.Invoke();
                    return;
            }
        }

        private void JoinPath(object sender, EventArgs e)
        {
            // Cycles through 0, 1, 2, 3 dots and then back to 0, and formats that many dots into
            // the parentFont text.
            this.dotCount = (this.dotCount >= 3) ? 0 : (this.dotCount + 1);
            this.parentFont.Text = string.Format(ActionTree.ChangeCommand(6147), new string('.', this.dotCount));
        }

        public event OptionsTree InsertGroup = delegate { };

        public event OptionsTree ChangeQueue = delegate { };

        /// <summary>
        /// Starts the progress animation.
        /// </summary>
        private void QuoteServer()
        {
            // The flag is set before the first frame is drawn and the timer starts, so
            // ResolveActivity ticks find it true. The status text is cleared so it does not show
            // next to the animation.
            this.progressRunning = true;
            this.statusLabel.Text = string.Empty;
            // Draws the first frame at 0 percent, whatever progressPercent holds, so the picture
            // updates before the first timer tick.
            this.QuoteContext(0);
            this.progressTimer.Start();
        }

        /// <summary>
        /// Stops the progress animation.
        /// </summary>
        private void DeleteNode()
        {
            // Only stops the ticks; the last frame drawn stays on the picture box.
            this.progressRunning = false;
            this.progressTimer.Stop();
        }

        private void DeleteAssistant(object sender, EventArgs e)
        {
            this.CloseLine.Invoke();
        }
    }
}
