namespace a
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed partial class TemplateProvider
    {
        /// <summary>
        /// Creates the form's components, puts each control in its container and attaches the
        /// form's handlers.
        /// </summary>
        private void QuoteContext()
        {
            this.parentLock = new Container();
            this.menuStrip = new MenuStrip();
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.showBuilderMenuItem = new ToolStripMenuItem();
            this.formatControlMenuItem = new ToolStripMenuItem();
            this.colorAvailable = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.keywordsDisposed = new ToolStripMenuItem();
            this.optionsID = new ToolStripMenuItem();
            this.activeWindow = new ToolStripMenuItem();
            this.fontPosition = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.fontLength = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.previousManager = new ToolStripMenuItem();
            this.handlerHandle = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.cancelMap = new ToolStripMenuItem();
            this.et = new ResourceFactory();
            this.eu = new ResourceFactory();
            this.previousCategory = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.propStoreLength = new ToolStripMenuItem();
            this.dy = new Panel();
            this.backupComboBox = new ComboBox();
            this.summaryLinkLabel = new LinkLabel();
            this.windowLength = new LinkLabel();
            this.actionButton = new Button();
            this.pictureBox1 = new PictureBox();
            this.detailsPanel = new Panel();
            this.captionLabel1 = new Label();
            this.captionLabel2 = new Label();
            this.captionLabel3 = new Label();
            this.captionLabel4 = new Label();
            this.captionLabel5 = new Label();
            this.captionLabel6 = new Label();
            this.lastNode = new Label();
            this.deviceLabel = new Label();
            this.serialTextBox = new TextBox();
            this.firmwareLabel = new Label();
            this.folderLinkLabel = new LinkLabel();
            this.dateLabel = new Label();
            this.imeiTextBox = new TextBox();
            this.statusValueLabel = new Label();
            this.mainTabs = new ReferenceHelper();
            this.tabPage1 = new TabPage();
            this.panel1 = new Panel();
            this.fb = new DirectoryToken();
            this.panel2 = new Panel();
            this.label1 = new Label();
            this.commandLabel = new Label();
            this.inputTextBox = new TextBox();
            this.processButton = new Button();
            this.tabPage2 = new TabPage();
            this.panel3 = new Panel();
            this.gd = new WindowAttribute();
            this.splitter1 = new Splitter();
            this.panel4 = new Panel();
            this.gc = new AssemblyInvoker();
            this.messageEnabled = new Label();
            this.extraTabPage = new TabPage();
            this.panel5 = new Panel();
            this.gf = new BitmapScope();
            this.label2 = new Label();
            this.pictureBox2 = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.outputList = new Panel();
            this.statusLabel = new Label();
            this.progressPictureBox = new PictureBox();
            this.parentFont = new Label();
            this.copyrightLinkLabel = new LinkLabel();
            this.ep = new DomainDesigner();
            this.openFileDialog = new OpenFileDialog();
            this.eg = new BackgroundWorker();
            this.progressTimer = new Timer(this.parentLock);
            this.timer1 = new Timer(this.parentLock);
            this.dotsTimer = new Timer(this.parentLock);
            this.bindingSource1 = new BindingSource(this.parentLock);
            this.SuspendLayout();

            this.toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                this.showBuilderMenuItem, this.formatControlMenuItem, this.colorAvailable, this.toolStripSeparator1,
                this.keywordsDisposed, this.optionsID, this.activeWindow, this.fontPosition, this.toolStripSeparator2,
                this.fontLength, this.toolStripSeparator3, this.previousManager, this.handlerHandle, this.toolStripSeparator4,
                this.cancelMap, this.et, this.eu, this.previousCategory, this.toolStripSeparator5, this.toolStripSeparator6,
                this.propStoreLength });
            this.menuStrip.Items.Add(this.toolStripMenuItem1);
            this.menuStrip.Dock = DockStyle.Top;
            this.cancelMap.Click += new EventHandler(this.QuoteServer);
            this.showBuilderMenuItem.Click += new EventHandler(this.QuoteView);
            this.formatControlMenuItem.Click += new EventHandler(this.RebuildDevice);
            this.colorAvailable.Click += new EventHandler(this.SelectControl);
            this.keywordsDisposed.Click += new EventHandler(this.EditNode);
            this.optionsID.Click += new EventHandler(this.ChangeConnection);
            this.activeWindow.Click += new EventHandler(this.SortTemplate);
            this.fontPosition.Click += new EventHandler(this.RegisterDevice);
            this.fontLength.Click += new EventHandler(this.DisposePlugin);
            this.previousManager.Click += new EventHandler(this.DeployAssistant);
            this.handlerHandle.Click += new EventHandler(this.CloseAddin);
            this.windowLength.LinkClicked += new LinkLabelLinkClickedEventHandler(this.EditNode);

            this.backupComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.backupComboBox.SelectedIndexChanged += new EventHandler(this.QuoteContext);
            this.summaryLinkLabel.AutoSize = true;
            this.summaryLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.QuoteContext);
            this.actionButton.Click += new EventHandler(this.ConnectReference);
            this.dy.Controls.AddRange(new System.Windows.Forms.Control[] { this.backupComboBox, this.summaryLinkLabel, this.windowLength, this.actionButton, this.pictureBox1 });
            this.dy.Dock = DockStyle.Top;

            this.serialTextBox.ReadOnly = true;
            this.imeiTextBox.ReadOnly = true;
            this.folderLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CheckDomain);
            this.detailsPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.captionLabel1, this.captionLabel2, this.captionLabel3, this.captionLabel4, this.captionLabel5,
                this.captionLabel6, this.lastNode, this.deviceLabel, this.serialTextBox, this.firmwareLabel,
                this.folderLinkLabel, this.dateLabel, this.imeiTextBox, this.statusValueLabel });
            this.detailsPanel.Dock = DockStyle.Top;

            this.fb.Dock = DockStyle.Fill;
            this.inputTextBox.TextChanged += new EventHandler(this.CheckDomain);
            this.processButton.Click += new EventHandler(this.IncreaseFunction);
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.commandLabel, this.inputTextBox, this.processButton });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel1.Controls.Add(this.fb);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = DockStyle.Fill;
            this.tabPage1.Controls.Add(this.panel1);

            this.gd.Dock = DockStyle.Left;
            this.splitter1.Dock = DockStyle.Left;
            this.gc.Dock = DockStyle.Fill;
            this.panel4.Controls.Add(this.gc);
            this.panel4.Controls.Add(this.messageEnabled);
            this.panel4.Dock = DockStyle.Fill;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.splitter1);
            this.panel3.Controls.Add(this.gd);
            this.panel3.Dock = DockStyle.Fill;
            this.tabPage2.Controls.Add(this.panel3);

            this.gf.Dock = DockStyle.Fill;
            this.panel5.Controls.Add(this.gf);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.pictureBox2);
            this.panel5.Controls.Add(this.pictureBox3);
            this.panel5.Dock = DockStyle.Fill;
            this.extraTabPage.Controls.Add(this.panel5);

            this.mainTabs.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2, this.extraTabPage });
            this.mainTabs.Dock = DockStyle.Fill;

            this.outputList.Controls.AddRange(new System.Windows.Forms.Control[] { this.statusLabel, this.progressPictureBox, this.parentFont });
            this.outputList.Dock = DockStyle.Fill;
            this.progressTimer.Tick += new EventHandler(this.ResolveActivity);
            this.dotsTimer.Tick += new EventHandler(this.JoinPath);

            this.copyrightLinkLabel.Dock = DockStyle.Bottom;
            this.ep.Dock = DockStyle.Bottom;

            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.outputList);
            this.Controls.Add(this.detailsPanel);
            this.Controls.Add(this.dy);
            this.Controls.Add(this.ep);
            this.Controls.Add(this.copyrightLinkLabel);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
