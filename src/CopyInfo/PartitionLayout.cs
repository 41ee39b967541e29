/*
 * Builds a small strip of three link labels, each paired with a 16x16 icon inside its own
 * auto-sizing panel, with the panels docked to the right edge. Each link's click handler calls the
 * action delegate with a fixed MethodSerializer value. ChangeCommand(OutlineType) chooses the text
 * and image for the middle link and stores them in fields, and ApplyLinkState copies them onto
 * outputList and cpr. RequestUpdate hands ApplyLinkState off, but only once Load has fired; before
 * that, changes are only stored and OnLoaded pushes them.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using a;
using IPhoneBackupUtil.a;
using Namespace;
using Image = System.Drawing.Image;

namespace CopyInfo
{
  public sealed class PartitionLayout
    : UserControl,
      StubQueue
  {
    /// <summary>
    /// False until Load fires; while it is false, ChangeCommand only records the new text and
    /// image, because OnLoaded will apply them later.
    /// </summary>
    bool isLoaded;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    Action<MethodSerializer> actionHandler;
    IContainer components;

    public LinkLabel cpp;
    PictureBox icnYes;

    public LinkLabel outputList;

    public PictureBox cpr;
    public LinkLabel windowLength;

    public PictureBox cps;

    Panel pnlYes,
      pnlSaveAs,
      pnlNo;

    /// <summary>
    /// These start from the same calls InitializeComponent uses for outputList and cpr, which is
    /// also the pair the parentLock case of ChangeCommand selects.
    /// </summary>
    Image linkImage = DeploymentSerializerWindowAttribute.ChangeCommand ();

    string linkText = ActionTree.ChangeCommand (2045);

    object syncRoot = new object ();

    // Constructors

    public PartitionLayout ()
    {
      InitializeComponent ();

      Load += OnLoaded;
    }

    /// <summary>
    /// Wired to outputList, the control named btnNo, and forwards MethodSerializer.parentLock. Both
    /// parameters are optional, so the method can also be called directly with no arguments.
    /// </summary>
    public void AddAspect (
      object b = null,
      LinkLabelLinkClickedEventArgs e = null
    )
    {
      action (MethodSerializer.parentLock);
    }

    /// <summary>
    /// Wired to cpp, the control named lknYes, and forwards MethodSerializer.outputList. The link
    /// held in the outputList field therefore does not raise the value of the same name.
    /// </summary>
    public void EditTreeNode (
      object b = null,
      LinkLabelLinkClickedEventArgs e = null
    )
    {
      action (MethodSerializer.outputList);
    }

    /// <summary>
    /// Wired to windowLength, the control named lknSaveAs, and forwards
    /// MethodSerializer.windowLength.
    /// </summary>
    public void BatchBuildBuilder (
      object b = null,
      LinkLabelLinkClickedEventArgs e = null
    )
    {
      action (MethodSerializer.windowLength);
    }

    void OnLoaded (object b, EventArgs e)
    {
      // Set before RequestUpdate, so any ChangeCommand that arrives afterwards updates the
      // controls itself.
      isLoaded = true;

      RequestUpdate ();
    }

    public void ChangeCommand (
      OutlineType b
    )
    {
      // Only parentLock and outputList change the stored pair. Any other value keeps the previous
      // text and image but still triggers an update once loaded.
      switch (b) {
      case OutlineType.parentLock:
        linkText = ActionTree.ChangeCommand (2045);
        linkImage = DeploymentSerializerWindowAttribute.ChangeCommand ();
        break;
      case OutlineType.outputList:
        linkText = ActionTree.ChangeCommand (2288);
        linkImage = ProjectEditorWindowAttribute.ChangeCommand ();
        break;
      }

      if (isLoaded)
        RequestUpdate ();
    }

    /// <summary>
    /// Wraps ApplyLinkState in a NetworkStream and passes it to the object returned for
    /// ClientSite.cag.cbs. That object, not this method, decides when ApplyLinkState runs.
    /// </summary>
    void RequestUpdate ()
    {
      ImageInfoWindowAttribute.ChangeCommand (ClientSite.cag.cbs)
        .ChangeCommand (new NetworkStream (ApplyLinkState));
    }

    // Accessors

    public Action<MethodSerializer> action {
      // The getter is private, so outside code can replace the handler but cannot read it back.
      private get {
        return actionHandler;
      }

      set {
        actionHandler = value;
      }
    }

    /// <param name="disposing">true to release both managed and unmanaged
    /// resources; false to release only unmanaged resources</param>
    protected override void Dispose (bool disposing)
    {
      // Only the designer container is disposed here; base.Dispose releases the child controls
      // held in the Controls collection.
      if (disposing) {
        if (components != null)
          components.Dispose ();
      }

      base.Dispose (disposing);
    }

    #region Component Designer generated code

    void InitializeComponent ()
    {
      cpp = new LinkLabel ();
      icnYes = new PictureBox ();
      outputList = new LinkLabel ();
      cpr = new PictureBox ();
      windowLength = new LinkLabel ();
      cps = new PictureBox ();
      pnlYes = new Panel ();
      pnlSaveAs = new Panel ();
      pnlNo = new Panel ();

      ((ISupportInitialize)(icnYes)).BeginInit ();
      ((ISupportInitialize)(cpr)).BeginInit ();
      ((ISupportInitialize)(cps)).BeginInit ();
      pnlYes.SuspendLayout ();
      pnlSaveAs.SuspendLayout ();
      pnlNo.SuspendLayout ();
      // Layout is suspended on every panel and on the control until all properties are set, then
      // resumed below with one PerformLayout per container.
      SuspendLayout ();
      // 
      // lknYes
      // 
      cpp.Anchor = AnchorStyles.Left;
      cpp.AutoSize = true;
      cpp.Font = new Font ("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      cpp.LinkBehavior = LinkBehavior.HoverUnderline;
      cpp.LinkColor = Color.FromArgb (0, 50, 250);
      cpp.Location = new Point (15, 8);
      cpp.Name = "lknYes";
      cpp.Size = new Size (34, 15);
      cpp.TabIndex = 21;
      cpp.TabStop = true;
      cpp.Text = "btnYes";
      cpp.LinkClicked += EditTreeNode;
      // 
      // icnYes
      // 
      icnYes.Anchor = AnchorStyles.Left;
      icnYes.Image = TemplateDesignerWindowAttribute.ChangeCommand ();
      icnYes.Location = new Point (0, 6);
      icnYes.Name = "icnYes";
      icnYes.Size = new Size (16, 16);
      icnYes.SizeMode = PictureBoxSizeMode.StretchImage;
      icnYes.TabIndex = 20;
      icnYes.TabStop = false;
      // 
      // btnNo
      // 
      outputList.Anchor = AnchorStyles.Left;
      outputList.AutoSize = true;
      outputList.Font = new Font ("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      outputList.LinkBehavior = LinkBehavior.HoverUnderline;
      outputList.LinkColor = Color.FromArgb (0, 50, 250);
      outputList.Location = new Point (16, 8);
      outputList.Name = "btnNo";
      outputList.Size = new Size (52, 15);
      outputList.TabIndex = 18;
      outputList.TabStop = true;
      outputList.Text = ActionTree.ChangeCommand (2045);
      outputList.LinkClicked += AddAspect;
      // 
      // icnNo
      // 
      cpr.Anchor = AnchorStyles.Left;
      cpr.Image = DeploymentSerializerWindowAttribute.ChangeCommand ();
      cpr.Location = new Point (0, 6);
      cpr.Name = "icnNo";
      cpr.Size = new Size (16, 16);
      cpr.SizeMode = PictureBoxSizeMode.StretchImage;
      cpr.TabIndex = 22;
      cpr.TabStop = false;
      // 
      // lknSaveAs
      // 
      windowLength.Anchor = AnchorStyles.Left;
      windowLength.AutoSize = true;
      windowLength.Font = new Font ("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      windowLength.LinkBehavior = LinkBehavior.HoverUnderline;
      windowLength.LinkColor = Color.FromArgb (0, 50, 250);
      windowLength.Location = new Point (15, 8);
      windowLength.Name = "lknSaveAs";
      windowLength.Size = new Size (62, 15);
      windowLength.TabIndex = 19;
      windowLength.TabStop = true;
      windowLength.Text = ActionTree.ChangeCommand (199912);
      windowLength.LinkClicked += BatchBuildBuilder;
      // 
      // icnSaveAs
      // 
      cps.Anchor = AnchorStyles.Left;
      cps.Image = ImageListWindowAttribute.ChangeCommand ();
      cps.Location = new Point (0, 6);
      cps.Name = "icnSaveAs";
      cps.Size = new Size (16, 16);
      cps.SizeMode = PictureBoxSizeMode.StretchImage;
      cps.TabIndex = 23;
      cps.TabStop = false;
      // 
      // pnlSaveAs
      // 
      pnlYes.AutoSize = true;
      pnlYes.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      pnlYes.Controls.Add (icnYes);
      pnlYes.Controls.Add (cpp);
      pnlYes.Dock = DockStyle.Right;
      // The locations follow from right docking: 256 + 57 = 313, the control width, then 174 + 82
      // = 256 and 101 + 73 = 174, so the panels sit edge to edge from the right.
      pnlYes.Location = new Point (256, 0);
      pnlYes.Name = "pnlSaveAs";
      pnlYes.Padding = new Padding (0, 0, 5, 0);
      pnlYes.Size = new Size (57, 31);
      pnlYes.TabIndex = 24;
      // 
      // pnlControl
      // 
      pnlSaveAs.AutoSize = true;
      pnlSaveAs.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      pnlSaveAs.Controls.Add (cps);
      pnlSaveAs.Controls.Add (windowLength);
      pnlSaveAs.Dock = DockStyle.Right;
      pnlSaveAs.Location = new Point (174, 0);
      pnlSaveAs.Name = "pnlControl";
      pnlSaveAs.Padding = new Padding (0, 0, 2, 0);
      pnlSaveAs.Size = new Size (82, 31);
      pnlSaveAs.TabIndex = 25;
      // 
      // pnlControlBtnSpace
      // 
      pnlNo.AutoSize = true;
      pnlNo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      pnlNo.Controls.Add (cpr);
      pnlNo.Controls.Add (outputList);
      pnlNo.Dock = DockStyle.Right;
      pnlNo.Location = new Point (101, 0);
      pnlNo.Name = "pnlControlBtnSpace";
      pnlNo.Padding = new Padding (0, 0, 2, 0);
      pnlNo.Size = new Size (73, 31);
      pnlNo.TabIndex = 26;
      // 
      // clnOnline
      // 
      AutoScaleDimensions = new SizeF (6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      // All three panels dock Right, and the one added last docks first and takes the rightmost
      // slot. This order therefore puts pnlYes at the far right, pnlSaveAs next and pnlNo
      // leftmost; reordering these calls reorders the strip on screen.
      Controls.Add (pnlNo);
      Controls.Add (pnlSaveAs);
      Controls.Add (pnlYes);
      // The Name strings set in this method differ from the field names (pnlYes is named
      // pnlSaveAs, outputList is named btnNo), so code that finds controls by Name must use these
      // strings.
      Name = "clnOnline";
      Size = new Size (313, 31);
      ((ISupportInitialize)(icnYes)).EndInit ();
      ((ISupportInitialize)(cpr)).EndInit ();
      ((ISupportInitialize)(cps)).EndInit ();
      pnlYes.ResumeLayout (false);
      pnlYes.PerformLayout ();
      pnlSaveAs.ResumeLayout (false);
      pnlSaveAs.PerformLayout ();
      pnlNo.ResumeLayout (false);
      pnlNo.PerformLayout ();
      ResumeLayout (false);
      PerformLayout ();
    }

    #endregion

    // Methods

    void ApplyLinkState ()
    {
      // Only the middle panel's link and icon change here; cpp, icnYes, windowLength and cps keep
      // their designer text and images.
      outputList.Text = linkText;
      cpr.Image = linkImage;
    }
  }
}
