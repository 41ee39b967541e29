/*
 * A fixed-size Windows Forms dialog that shows a product's title, subtitle, icon, licence status,
 * plan, expiry date and account name. ChangeCommand passes a closure through
 * ImageInfoWindowAttribute.ChangeCommand, and that closure fills these controls and resizes the
 * form. Before each fill, the form is reset to the size captured at construction. Link clicks are
 * passed to the caller-supplied action callback as AddinToken values, and Return or Escape closes
 * the dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using App;
using BackupExtractor;
using ipbe;
using ipbe.data;
using Namespace;
namespace a { public sealed class TemplateSerializer : Form
{
	#region 构造和析构

	public TemplateSerializer()
	{
	    InitializeComponent();
	    // Captured after InitializeComponent so it holds the designer layout, which ChangeCommand
	    // restores before shrinking the form again.
	    this._originalSize = this.Size;

	}


	private void OnCloseButtonClick(object sender, EventArgs e)
	{

		this.Close();

	}


	protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
	{
	    var keys = new List<Keys>();
	    keys.Add(Keys.Return);
	    keys.Add(Keys.Escape);
	    // Only Return and Escape close the form; for these keys and all others the method returns
	    // true.
	    if (keys.Contains(keyData))
	    {
	        this.Close();
	    }


	    return true;
	}
	#endregion

	#region Public 方法

	/// <summary>
	/// Write-only callback that the link handlers invoke directly, so it must be set before any
	/// link is clicked.
	/// </summary>
	public Action<AddinToken> action { private get;  set; }

	public void ChangeCommand(int licenceLevel, string productName, DateTime expiryDate, string title, string subtitle, Icon icon,
	    string registeredSuffix, bool registered,  string planName, string accountName)
	{
	    if (!this.IsHandleCreated)
	    {
	        // Makes sure the form has a window handle before the closure is handed to
	        // ImageInfoWindowAttribute.
	        this.CreateHandle();
	    }
	    ImageInfoWindowAttribute.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new NetworkStream(() =>
	    {
	        var isVisible = true;
	        this._expiryNoteLabel.Visible = isVisible;
	        this._renewLink.Visible = isVisible;
	        this._expiryDateLabel.Visible = isVisible;
	        this._planLabel.Visible = isVisible;
	        this._expiryPicture.Visible = isVisible;

	        // Visibility and size are reset first, so the height cuts below start from the
	        // designer size on every call: two unregistered calls end 15 pixels shorter, not 30.
	        this.Size = this._originalSize;

	        this._reportLink.LinkArea = PageConverter.ChangeCommand(this._reportLink.Text, ActionTree.ChangeCommand(195770));

	        var username = title;
	        // DateTime.MinValue marks an entry with no expiry, and the plan and expiry rows are
	        // hidden further down.
	        var noTime = expiryDate == DateTime.MinValue;

	        this.Icon = icon;
	        this.Text = username + ActionTree.ChangeCommand(28684) + this.Text;
	        this._iconPicture.Image = new Icon(icon, 64, 64).ToBitmap();
	        this._titleLink.Text = username;
	        this._productLink.Text = productName;
	        this._subtitleLink.Text = subtitle;

	        this._statusLabel.Text = ActionTree.ChangeCommand(203825) + productName + ActionTree.ChangeCommand(203882);

	        if (registered)
	        {
	            this._statusLabel.Text = this._statusLabel.Text + registeredSuffix;
	            this._upgradeLink.Visible = true;
	        }
	        else
	        {
	            // Unregistered entries always lose 15 pixels of height; only a licenceLevel of 2
	            // or more also hides the upgrade link, and below 2 the link keeps its current
	            // visibility.
	            if (licenceLevel >= 2)
	            {
	                this._statusLabel.Text = this._statusLabel.Text + ActionTree.ChangeCommand(203921);

	                this._upgradeLink.Visible = false;
	                this.Height = this.Height - 15;
	            }
	            else
	            {
	                this._statusLabel.Text = this._statusLabel.Text + ActionTree.ChangeCommand(204020);

	                this.Height = this.Height - 15;
	            }
	        }
	        // Layout runs first so the AutoSize labels have their new widths before their Right
	        // edges are read to place the links beside them.
	        this.PerformLayout();

	        this._upgradeLink.Left = this._productLink.Right;
	        if (!noTime)
	        {
	            this._planLabel.Text = planName;

	            var time = expiryDate.ToString(ActionTree.ChangeCommand(204147));

	            this._expiryDateLabel.Text = ActionTree.ChangeCommand(204170) + time;
	            this._expiryNoteLabel.Text = ActionTree.ChangeCommand(204199) + time + ActionTree.ChangeCommand(204292);

	            this._renewLink.Left = this._expiryDateLabel.Right;

	        }

	        this._accountLabel.Text = accountName;
	        this._accountLink.Left = this._accountLabel.Right;
	        if (noTime)
	        {
	            isVisible = false;
	            this._expiryNoteLabel.Visible = isVisible;
	            this._renewLink.Visible = isVisible;
	            this._expiryDateLabel.Visible = isVisible;
	            this._planLabel.Visible = isVisible;
	            this._expiryPicture.Visible = isVisible;

	            // With the designer positions this is 140 - 64 = 76, so the form loses 76 pixels
	            // and moves down 38, keeping its vertical centre where it was.
	            var height = this._infoLink.Top - this._planLabel.Top;

	            this.Height = this.Height - height;
	            this.Top = this.Top + height / 2;
	        }
	    }));
	}


	private void OnReportLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
	    // Each link handler passes one fixed AddinToken value to the action callback.
	    this.action(AddinToken.parentLock);
	}

	private void OnUpgradeLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
	    this.action(AddinToken.keywordsDisposed);
	}

	private void OnRenewLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
	    this.action(AddinToken.outputList);
	}

	private void OnExitLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
	    this.action(AddinToken.windowLength);
	}

	private void OnAccountLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
	    this.action(AddinToken.colorAvailable);
	}

	#endregion
	#region Private 方法
	/// <summary>
	/// 清理所有正在使用的资源。
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			// _components owns the tooltip created in InitializeComponent, so disposing it
			// disposes the tooltip too.
			if (_components != null)
			{
				_components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	#region Windows 窗体设计器生成的代码

	/// <summary>
	/// 设计器支持所需的方法 - 不要使用代码编辑器修改
	/// 此方法的内容。
	/// </summary>
	private void InitializeComponent()
	{
	    this._components = new System.ComponentModel.Container();
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (TemplateSerializer));
	    this._closeButton = new System.Windows.Forms.Button();
	    this._statusLabel = new System.Windows.Forms.Label();
	    this._expiryNoteLabel = new System.Windows.Forms.Label();
	    this._expiryDateLabel = new System.Windows.Forms.Label();
	    this._planLabel = new System.Windows.Forms.Label();
	    this._renewLink = new System.Windows.Forms.LinkLabel();
	    this._subtitleLink = new System.Windows.Forms.LinkLabel();
	    this._productLink = new System.Windows.Forms.LinkLabel();
	    this._titleLink = new System.Windows.Forms.LinkLabel();
	    this._upgradeLink = new System.Windows.Forms.LinkLabel();
	    this._reportLink = new System.Windows.Forms.LinkLabel();
	    this._contentPanel = new System.Windows.Forms.Panel();
	    this._accountLabel = new System.Windows.Forms.Label();
	    this._infoLink = new System.Windows.Forms.LinkLabel();
	    this._accountPicture = new System.Windows.Forms.PictureBox();
	    this._expiryPicture = new System.Windows.Forms.PictureBox();
	    this._statusPicture = new System.Windows.Forms.PictureBox();
	    this._accountLink = new System.Windows.Forms.LinkLabel();
	    this._exitLink = new System.Windows.Forms.LinkLabel();
	    this._toolTip = new System.Windows.Forms.ToolTip(this._components);
	    this._exitPicture = new System.Windows.Forms.PictureBox();
	    this._iconPicture = new System.Windows.Forms.PictureBox();
	    this._contentPanel.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(this._accountPicture)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this._expiryPicture)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this._statusPicture)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this._exitPicture)).BeginInit();
	    ((System.ComponentModel.ISupportInitialize)(this._iconPicture)).BeginInit();
	    this.SuspendLayout();
	    // 
	    // _closeButton
	    // 
	    this._closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
	    this._closeButton.BackColor = LineSerializer.ChangeCommand();
	    this._closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
	    this._closeButton.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._closeButton.ForeColor = ClientStack.ChangeCommand();
	    this._closeButton.Location = new System.Drawing.Point(368, 257);
	    this._closeButton.Name = ActionTree.ChangeCommand(202332);
	    this._closeButton.Size = new System.Drawing.Size(90, 30);
	    this._closeButton.TabIndex = 7;
	    this._closeButton.Text = ActionTree.ChangeCommand(8234);
	    this._closeButton.UseVisualStyleBackColor = false;
	    this._closeButton.Click += new System.EventHandler(this.OnCloseButtonClick);
	    // 
	    // _statusLabel
	    // 
	    this._statusLabel.AutoSize = true;
	    this._statusLabel.BackColor = DockingPaneLoader.ChangeCommand();
	    this._statusLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._statusLabel.Location = new System.Drawing.Point(56, 11);
	    this._statusLabel.Name = ActionTree.ChangeCommand(202351);
	    this._statusLabel.Size = new System.Drawing.Size(360, 45);
	    this._statusLabel.TabIndex = 1;
	    this._statusLabel.Text = ActionTree.ChangeCommand(202368);
	    // 
	    // _expiryNoteLabel
	    // 
	    this._expiryNoteLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._expiryNoteLabel.AutoSize = true;
	    this._expiryNoteLabel.BackColor = ClientStack.ChangeCommand();
	    this._expiryNoteLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._expiryNoteLabel.Location = new System.Drawing.Point(56, 102);
	    this._expiryNoteLabel.Name = ActionTree.ChangeCommand(202724);
	    this._expiryNoteLabel.Size = new System.Drawing.Size(380, 30);
	    this._expiryNoteLabel.TabIndex = 5;
	    this._expiryNoteLabel.Text = ActionTree.ChangeCommand(202747);
	    // 
	    // _expiryDateLabel
	    // 
	    this._expiryDateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._expiryDateLabel.AutoSize = true;
	    this._expiryDateLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._expiryDateLabel.Location = new System.Drawing.Point(56, 80);
	    this._expiryDateLabel.Name = ActionTree.ChangeCommand(203003);
	    this._expiryDateLabel.Size = new System.Drawing.Size(103, 15);
	    this._expiryDateLabel.TabIndex = 3;
	    this._expiryDateLabel.Text = ActionTree.ChangeCommand(203022);
	    // 
	    // _planLabel
	    // 
	    this._planLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._planLabel.AutoSize = true;
	    this._planLabel.BackColor = ClientStack.ChangeCommand();
	    this._planLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._planLabel.Location = new System.Drawing.Point(56, 64);
	    this._planLabel.Name = ActionTree.ChangeCommand(203053);
	    this._planLabel.Size = new System.Drawing.Size(88, 15);
	    this._planLabel.TabIndex = 2;
	    this._planLabel.Text = ActionTree.ChangeCommand(203072);
	    // 
	    // _renewLink
	    // 
	    this._renewLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._renewLink.AutoSize = true;
	    this._renewLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
	    this._renewLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
	    this._renewLink.Location = new System.Drawing.Point(159, 80);
	    this._renewLink.Name = ActionTree.ChangeCommand(203097);
	    this._renewLink.Size = new System.Drawing.Size(47, 15);
	    this._renewLink.TabIndex = 4;
	    this._renewLink.TabStop = true;
	    this._renewLink.Text = ActionTree.ChangeCommand(203116);
	    this._toolTip.SetToolTip(this._renewLink, ActionTree.ChangeCommand(203127));
	    this._renewLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnRenewLinkClicked);
	    // 
	    // _subtitleLink
	    // 
	    this._subtitleLink.AutoSize = true;
	    this._subtitleLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._subtitleLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
	    this._subtitleLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
	    this._subtitleLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
	    this._subtitleLink.Location = new System.Drawing.Point(58, 40);
	    this._subtitleLink.Name = ActionTree.ChangeCommand(203214);
	    this._subtitleLink.Size = new System.Drawing.Size(44, 15);
	    this._subtitleLink.TabIndex = 3;
	    this._subtitleLink.Text = ActionTree.ChangeCommand(203237);
	    // 
	    // _productLink
	    // 
	    this._productLink.AutoSize = true;
	    this._productLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
	    ((byte)(0)));
	    this._productLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
	    this._productLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
	    this._productLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
	    this._productLink.Location = new System.Drawing.Point(57, 24);
	    this._productLink.Name = ActionTree.ChangeCommand(203252);
	    this._productLink.Size = new System.Drawing.Size(92, 15);
	    this._productLink.TabIndex = 1;
	    this._productLink.Text = ActionTree.ChangeCommand(183736);
	    // 
	    // _titleLink
	    // 
	    this._titleLink.AutoSize = true;
	    this._titleLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
	    ((byte)(0)));
	    this._titleLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
	    this._titleLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
	    this._titleLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
	    this._titleLink.Location = new System.Drawing.Point(57, 8);
	    this._titleLink.Name = ActionTree.ChangeCommand(203275);
	    this._titleLink.Size = new System.Drawing.Size(98, 15);
	    this._titleLink.TabIndex = 0;
	    this._titleLink.Text = ActionTree.ChangeCommand(203298);
	    // 
	    // _upgradeLink
	    // 
	    this._upgradeLink.AutoSize = true;
	    this._upgradeLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._upgradeLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
	    this._upgradeLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
	    this._upgradeLink.Location = new System.Drawing.Point(149, 24);
	    this._upgradeLink.Name = ActionTree.ChangeCommand(203323);
	    this._upgradeLink.Size = new System.Drawing.Size(58, 15);
	    this._upgradeLink.TabIndex = 2;
	    this._upgradeLink.TabStop = true;
	    this._upgradeLink.Text = ActionTree.ChangeCommand(45400);
	    this._toolTip.SetToolTip(this._upgradeLink, ActionTree.ChangeCommand(203346));
	    this._upgradeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnUpgradeLinkClicked);
	    // 
	    // _reportLink
	    // 
	    this._reportLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._reportLink.AutoSize = true;
	    this._reportLink.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._reportLink.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
	    this._reportLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
	    this._reportLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
	    this._reportLink.Location = new System.Drawing.Point(9, 257);
	    this._reportLink.Name = ActionTree.ChangeCommand(2574);
	    this._reportLink.Size = new System.Drawing.Size(271, 30);
	    this._reportLink.TabIndex = 6;
	    this._reportLink.Text = ActionTree.ChangeCommand(203409);
	    this._reportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnReportLinkClicked);
	    // 
	    // _contentPanel
	    // 
	    this._contentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left 
	                | System.Windows.Forms.AnchorStyles.Right)));
	    this._contentPanel.BackColor = ClientStack.ChangeCommand();
	    this._contentPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	    this._contentPanel.Controls.Add(this._accountLabel);
	    this._contentPanel.Controls.Add(this._infoLink);
	    this._contentPanel.Controls.Add(this._planLabel);
	    this._contentPanel.Controls.Add(this._accountPicture);
	    this._contentPanel.Controls.Add(this._expiryPicture);
	    this._contentPanel.Controls.Add(this._statusPicture);
	    this._contentPanel.Controls.Add(this._accountLink);
	    this._contentPanel.Controls.Add(this._expiryNoteLabel);
	    this._contentPanel.Controls.Add(this._renewLink);
	    this._contentPanel.Controls.Add(this._statusLabel);
	    this._contentPanel.Controls.Add(this._expiryDateLabel);
	    this._contentPanel.Location = new System.Drawing.Point(-2, 62);
	    this._contentPanel.Name = ActionTree.ChangeCommand(1312);
	    this._contentPanel.Size = new System.Drawing.Size(472, 185);
	    this._contentPanel.TabIndex = 0;
	    // 
	    // _accountLabel
	    // 
	    this._accountLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._accountLabel.AutoSize = true;
	    this._accountLabel.BackColor = ClientStack.ChangeCommand();
	    this._accountLabel.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this._accountLabel.Location = new System.Drawing.Point(56, 156);
	    this._accountLabel.Name = ActionTree.ChangeCommand(201991);
	    this._accountLabel.Size = new System.Drawing.Size(152, 15);
	    this._accountLabel.TabIndex = 7;
	    this._accountLabel.Text = ActionTree.ChangeCommand(203583);
	    // 
	    // _infoLink
	    // 
	    this._infoLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._infoLink.AutoSize = true;
	    this._infoLink.LinkArea = new System.Windows.Forms.LinkArea(60, 3);
	    this._infoLink.Location = new System.Drawing.Point(58, 140);
	    this._infoLink.Name = ActionTree.ChangeCommand(203624);
	    this._infoLink.Size = new System.Drawing.Size(137, 20);
	    this._infoLink.TabIndex = 6;
	    this._infoLink.Text = ActionTree.ChangeCommand(203639);
	    this._infoLink.UseCompatibleTextRendering = true;
	    // 
	    // _accountPicture
	    // 
	    this._accountPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._accountPicture.BackColor = ClientStack.ChangeCommand();
	    this._accountPicture.Image = ((System.Drawing.Image)(resources.GetObject(ActionTree.ChangeCommand(203680))));
	    this._accountPicture.Location = new System.Drawing.Point(29, 143);
	    this._accountPicture.Name = ActionTree.ChangeCommand(4611);
	    this._accountPicture.Size = new System.Drawing.Size(28, 28);
	    this._accountPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	    this._accountPicture.TabIndex = 45;
	    this._accountPicture.TabStop = false;
	    // 
	    // _expiryPicture
	    // 
	    this._expiryPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._expiryPicture.BackColor = ClientStack.ChangeCommand();
	    this._expiryPicture.Image = DockingPaneDictionaryWindowAttribute.ChangeCommand();
	    this._expiryPicture.Location = new System.Drawing.Point(29, 67);
	    this._expiryPicture.Name = ActionTree.ChangeCommand(203715);
	    this._expiryPicture.Size = new System.Drawing.Size(28, 28);
	    this._expiryPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	    this._expiryPicture.TabIndex = 45;
	    this._expiryPicture.TabStop = false;
	    // 
	    // _statusPicture
	    // 
	    this._statusPicture.BackColor = ClientStack.ChangeCommand();
	    this._statusPicture.Image = ProjectEditorWindowAttribute.ChangeCommand();
	    this._statusPicture.Location = new System.Drawing.Point(28, 13);
	    this._statusPicture.Name = ActionTree.ChangeCommand(203730);
	    this._statusPicture.Size = new System.Drawing.Size(28, 28);
	    this._statusPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	    this._statusPicture.TabIndex = 45;
	    this._statusPicture.TabStop = false;
	    // 
	    // _accountLink
	    // 
	    this._accountLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
	    this._accountLink.AutoSize = true;
	    this._accountLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
	    this._accountLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
	    this._accountLink.Location = new System.Drawing.Point(208, 156);
	    this._accountLink.Name = ActionTree.ChangeCommand(203743);
	    this._accountLink.Size = new System.Drawing.Size(37, 15);
	    this._accountLink.TabIndex = 8;
	    this._accountLink.TabStop = true;
	    this._accountLink.Text = ActionTree.ChangeCommand(199655);
	    this._toolTip.SetToolTip(this._accountLink, ActionTree.ChangeCommand(201322));
	    this._accountLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAccountLinkClicked);
	    // 
	    // _exitLink
	    // 
	    this._exitLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	    this._exitLink.AutoSize = true;
	    this._exitLink.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
	    this._exitLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 250);
	    this._exitLink.Location = new System.Drawing.Point(391, 8);
	    this._exitLink.Name = ActionTree.ChangeCommand(203760);
	    this._exitLink.Size = new System.Drawing.Size(67, 15);
	    this._exitLink.TabIndex = 7;
	    this._exitLink.TabStop = true;
	    this._exitLink.Text = ActionTree.ChangeCommand(196213);
	    this._exitLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnExitLinkClicked);
	    // 
	    // _exitPicture
	    // 
	    this._exitPicture.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
	    this._exitPicture.Image = EmulatorProviderWindowAttribute.ChangeCommand();
	    this._exitPicture.Location = new System.Drawing.Point(377, 9);
	    this._exitPicture.Name = ActionTree.ChangeCommand(201933);
	    this._exitPicture.Size = new System.Drawing.Size(13, 13);
	    this._exitPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	    this._exitPicture.TabIndex = 49;
	    this._exitPicture.TabStop = false;
	    // 
	    // _iconPicture
	    // 
	    this._iconPicture.Location = new System.Drawing.Point(8, 8);
	    this._iconPicture.Name = ActionTree.ChangeCommand(203789);
	    this._iconPicture.Size = new System.Drawing.Size(48, 48);
	    this._iconPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
	    this._iconPicture.TabIndex = 53;
	    this._iconPicture.TabStop = false;
	    // 
	    // TemplateSerializer
	    // 
	    this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
	    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
	    this.BackColor = DeviceHelperWindowAttribute.ChangeCommand();
	    this.ClientSize = new System.Drawing.Size(468, 297);
	    this.Controls.Add(this._exitPicture);
	    this.Controls.Add(this._contentPanel);
	    this.Controls.Add(this._exitLink);
	    this.Controls.Add(this._reportLink);
	    this.Controls.Add(this._subtitleLink);
	    this.Controls.Add(this._productLink);
	    this.Controls.Add(this._titleLink);
	    this.Controls.Add(this._iconPicture);
	    this.Controls.Add(this._upgradeLink);
	    this.Controls.Add(this._closeButton);
	    this.Font = new System.Drawing.Font(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
	    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
	    this.MaximizeBox = false;
	    this.MinimizeBox = false;
	    this.Name = ActionTree.ChangeCommand(203802);
	    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	    this.Text = ActionTree.ChangeCommand(2288);
	    this._contentPanel.ResumeLayout(false);
	    this._contentPanel.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(this._accountPicture)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this._expiryPicture)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this._statusPicture)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this._exitPicture)).EndInit();
	    ((System.ComponentModel.ISupportInitialize)(this._iconPicture)).EndInit();
	    this.ResumeLayout(false);
	    this.PerformLayout();

	}

	#endregion

	/// <summary>
	/// 必需的设计器变量。
	/// </summary>
	private System.ComponentModel.IContainer _components;

	/// <summary>
	/// Form size right after construction, the baseline every ChangeCommand call returns to.
	/// </summary>
	private System.Drawing.Size _originalSize;
	private Button _closeButton;
	private Label _statusLabel;
	private Label _expiryNoteLabel;
	private Label _expiryDateLabel;
	private Label _planLabel;
	private LinkLabel _renewLink;

	private PictureBox _statusPicture;
	private LinkLabel _subtitleLink;
	private LinkLabel _productLink;
	private LinkLabel _titleLink;

	private PictureBox _iconPicture;
	private LinkLabel _upgradeLink;
	private LinkLabel _reportLink;
	/// <summary>
	/// Holds the status, plan, expiry, info and account controls; the expiry-related ones are
	/// anchored to its bottom-left, so they follow its bottom edge when the form height changes.
	/// </summary>
	private Panel _contentPanel;
	private PictureBox _expiryPicture;
	private LinkLabel _exitLink;
	private PictureBox _exitPicture;

	private ToolTip _toolTip;
	private LinkLabel _accountLink;
	private Label _accountLabel;

	private LinkLabel _infoLink;
	private PictureBox _accountPicture;
	#endregion
	}
}
