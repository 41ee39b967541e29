/*
 * Provides a fixed-border modal message dialog and a wrapper that creates it and keeps its state
 * between shows. StreamSettings shows a message, a 64-pixel copy of an icon, an optional extra
 * image, an amount label and an OK button; its two-argument ChangeCommand sets the amount and
 * whether OK is enabled. Button clicks report ComponentHelper values through an action delegate.
 * ClientQueue creates a new StreamSettings for every ShowDevice call, gives it the stored handler
 * and the last counter values, and then shows it, passing all of this work to HidePage as
 * MethodInvoker delegates. AllocatePage and SearchDockingPane update the current dialog and also
 * keep their values for the next one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using a;
using App;
using BackupExtractor;
using IPhoneBackupUtil.a;
using Image = System.Drawing.Image;

namespace CopyInfo
{
  public sealed class StreamSettings
    : Form
  {
    /// <summary>
    /// The showing ChangeCommand resets this to false just before ShowDialog, so BringToFront runs
    /// once per show, on the first activation.
    /// </summary>
    bool isActivated;

    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    Action<ComponentHelper> actionHandler;
    IContainer components;
    Label lblAmount,
      lblMessage;

    Panel pnlControl,
      pnlControlBtnSpace,
      pnlMessage;

    Button btnOK;

    PictureBox picType,
      picMessage;

    public Button cpa;

    // Constructors

    public StreamSettings ()
    {
      InitializeComponent ();

      Activated += OnActivated;
    }

    void OnActivated (
      object b,
      EventArgs e
    )
    {
      if (!isActivated) {
        isActivated = true;
        BringToFront ();
      }
    }

    public Action<ComponentHelper> action {
      private get {
        return actionHandler;
      }

      set {
        actionHandler = value;
      }
    }

    /// <summary>
    /// Fills in the dialog and shows it modally; the call returns only when the form closes, and
    /// the dialog result is not used. m must not be null, because a 64x64 copy of it is made for
    /// picMessage.
    /// </summary>
    public void ChangeCommand (
      string b,
      string e, string i,
      Image k,
      Icon m
    )
    {
      lblMessage.Text = b;

      cpa.Text = e;

      Text = i;
      Icon = m;

      SetTypeImage (k);

      picMessage.SizeMode = PictureBoxSizeMode.Zoom;

      picMessage.Image = new Icon (m, 64, 64).ToBitmap ();

      isActivated = false;

      DialogResult er = ShowDialog ();
    }

    /// <summary>
    /// Enables OK according to e and writes b into lblAmount through a looked-up format string,
    /// together with a second looked-up string. With b = 0 the label is hidden, so the initial
    /// ClientQueue state of 0 and false gives a disabled OK and no amount.
    /// </summary>
    public void ChangeCommand (
      int b, bool e
    )
    {
      btnOK.Enabled = e;
      lblAmount.Text =
        string.Format (ActionTree.ChangeCommand (205475),
          b.ToString (),
          ActionTree.ChangeCommand (205486)
        );

      lblAmount.Visible = (b > 0);
    }

    /// <summary>
    /// A null image leaves picType at its designer height of 0, so it takes no room. Otherwise the
    /// form widens only when it is narrower than the image: a 450-wide form with a 500-wide image
    /// becomes 500, while a 300-wide image leaves it at 450. Height always grows by the image
    /// height, so each call on the same form adds to it again.
    /// </summary>
    void SetTypeImage (
      Image b
    )
    {
      if (b == null)
        return;

      picType.Size = b.Size;
      picType.Image = b;

      int width = Width;

      Size size = b.Size;

      if (width < size.Width)
        Width = b.Size.Width;

      Height = Height + b.Size.Height;
    }

    void OnOkClick (
      object b,
      EventArgs e
    )
    {
      // Enabled is checked again so that a disabled OK never reports a value or closes the form.
      if (!btnOK.Enabled)
        return;

      // outputList is reported before Close, so the handler runs while the dialog is still open.
      action (ComponentHelper.outputList);

      Close ();
    }

    void OnDetailsClick (object b, EventArgs e)
    {
      // Reports parentLock and leaves the dialog open.
      action (ComponentHelper.parentLock);
    }

    /// <summary>
    /// Only the background colour differs between the enabled and disabled states; both branches
    /// set the same foreground.
    /// </summary>
    void OnOkEnabledChanged (object b, EventArgs e)
    {
      if (btnOK.Enabled) {
        btnOK.BackColor = MenuItemProvider.ChangeCommand ();
        btnOK.ForeColor = ClientStack.ChangeCommand ();
      } else {
        btnOK.BackColor = MenuItemQueue.ChangeCommand ();
        btnOK.ForeColor = ClientStack.ChangeCommand ();
      }
    }

    /// <param name="disposing">true to release both managed and unmanaged
    /// resources; false to release only unmanaged resources</param>
    protected override void Dispose (bool disposing)
    {
      if (disposing) {
        if (components != null)
          components.Dispose ();
      }

      base.Dispose (disposing);
    }

    private void InitializeComponent ()
    {
      lblAmount = new Label();
      lblMessage = new Label();
      pnlControl = new Panel();
      cpa = new Button();
      pnlControlBtnSpace = new Panel();
      btnOK = new Button();
      picType = new PictureBox();
      pnlMessage = new Panel();
      picMessage = new PictureBox();

      pnlControl.SuspendLayout();
      ((ISupportInitialize)(picType)).BeginInit();
      pnlMessage.SuspendLayout();
      ((ISupportInitialize)(picMessage)).BeginInit();
      SuspendLayout();
      // 
      // lblAmount
      // 
      lblAmount.AutoSize = true;
      lblAmount.Dock = DockStyle.Left;
      lblAmount.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      lblAmount.Location = new Point(0, 3);
      lblAmount.Name = "lblAmount";
      lblAmount.Padding = new Padding(0, 4, 0, 0);
      lblAmount.Size = new Size(30, 26);
      lblAmount.TabIndex = 1;
      lblAmount.Text = "lblAmount";
      lblAmount.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblMessage
      // 
      lblMessage.Dock = DockStyle.Fill;
      lblMessage.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      lblMessage.Location = new Point(64, 0);
      lblMessage.Name = "lblMessage";
      lblMessage.Size = new Size(350, 61);
      lblMessage.TabIndex = 2;
      lblMessage.Text = "lblMessage";
      // 
      // pnlControl
      // 
      pnlControl.Controls.Add(cpa);
      pnlControl.Controls.Add(pnlControlBtnSpace);
      pnlControl.Controls.Add(lblAmount);
      pnlControl.Controls.Add(btnOK);
      pnlControl.Dock = DockStyle.Top;
      pnlControl.Location = new Point(10, 71);
      pnlControl.Name = "pnlControl";
      pnlControl.Padding = new Padding(0, 3, 0, 3);
      pnlControl.Size = new Size(414, 37);
      pnlControl.TabIndex = 3;
      // 
      // btnDetails
      // 
      cpa.BackColor = RegistryStackWindowAttribute.ChangeCommand();
      cpa.Dock = DockStyle.Right;
      cpa.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      cpa.ForeColor = ClientStack.ChangeCommand();
      cpa.Location = new Point(188, 3);
      cpa.Name = "btnDetails";
      cpa.Size = new Size(107, 31);
      cpa.TabIndex = 6;
      cpa.Text = "btnDetails";
      cpa.UseVisualStyleBackColor = false;
      cpa.Click += OnDetailsClick;
      // 
      // pnlControlBtnSpace
      // 
      pnlControlBtnSpace.Dock = DockStyle.Right;
      pnlControlBtnSpace.Location = new Point(295, 3);
      pnlControlBtnSpace.Name = "pnlControlBtnSpace";
      pnlControlBtnSpace.Size = new Size(12, 31);
      pnlControlBtnSpace.TabIndex = 7;
      // 
      // btnOK
      // 
      btnOK.BackColor = MenuItemProvider.ChangeCommand();
      btnOK.Dock = DockStyle.Right;
      btnOK.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      btnOK.ForeColor = ClientStack.ChangeCommand();
      btnOK.Location = new Point(307, 3);
      btnOK.Name = "btnOK";
      btnOK.Size = new Size(107, 31);
      btnOK.TabIndex = 5;
      btnOK.Text = "btnOK";
      btnOK.UseVisualStyleBackColor = false;
      btnOK.EnabledChanged += OnOkEnabledChanged;
      btnOK.Click += OnOkClick;
      // 
      // picType
      // 
      picType.BackColor = ClientStack.ChangeCommand();
      picType.Dock = DockStyle.Top;
      picType.Location = new Point(10, 71);
      picType.Name = "picType";
      // Zero height, so this strip takes no space until SetTypeImage gives it an image.
      picType.Size = new Size(414, 0);
      picType.TabIndex = 4;
      picType.TabStop = false;
      // 
      // pnlMessage
      // 
      pnlMessage.Controls.Add(lblMessage);
      pnlMessage.Controls.Add(picMessage);
      pnlMessage.Dock = DockStyle.Top;
      pnlMessage.Location = new Point(10, 10);
      pnlMessage.Name = "pnlMessage";
      pnlMessage.Size = new Size(414, 61);
      pnlMessage.TabIndex = 5;
      // 
      // picMessage
      // 
      picMessage.Dock = DockStyle.Left;
      picMessage.Location = new Point(0, 0);
      picMessage.Name = "picMessage";
      picMessage.Size = new Size(64, 61);
      picMessage.TabIndex = 3;
      picMessage.TabStop = false;
      // 
      // InfoForm
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      BackColor = ClientStack.ChangeCommand();
      ClientSize = new Size(434, 111);
      // All three children dock Top and the last added docks first. From the top they stack as
      // pnlMessage at y 10 inside the 10-pixel form padding, then picType at 10 + 61 = 71, then
      // pnlControl, also at 71 while picType is 0 high.
      Controls.Add(pnlControl);
      Controls.Add(picType);
      Controls.Add(pnlMessage);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      MinimumSize = new Size(450, 38);
      Name = "InfoForm";
      Padding = new Padding(10);
      ShowInTaskbar = false;
      SizeGripStyle = SizeGripStyle.Hide;
      StartPosition = FormStartPosition.CenterParent;
      Text = "InfoForm";
      pnlControl.ResumeLayout(false);
      pnlControl.PerformLayout();
      ((ISupportInitialize)(picType)).EndInit();
      pnlMessage.ResumeLayout(false);
      ((ISupportInitialize)(picMessage)).EndInit();
      ResumeLayout(false);
    }
  }

  /// <summary>
  /// Implements PaneStream by keeping the most recently created StreamSettings in dialog and
  /// replacing it on each ShowDevice.
  /// </summary>
  public sealed class ClientQueue :
    PartitionToken,
    PaneStream
  {
    /// <summary>
    /// Set on every ShowDevice call and never cleared in this class.
    /// </summary>
    StreamSettings dialog;

    Action<ComponentHelper> actionHandler;

    /// <summary>
    /// Guards creating the dialog and copying the handler into it. A handler set through
    /// SearchDockingPane at the same time therefore either lands on the new dialog or is stored
    /// before the copy is made.
    /// </summary>
    object syncRoot = new object();
    /// <summary>
    /// Starts at Count 0 and Enabled false, so a dialog shown before any AllocatePage call has OK
    /// disabled and the amount hidden.
    /// </summary>
    CounterState counterState = new CounterState();

    // Constructors

    public ClientQueue ()
    {
    }

    // PaneStream interface implementations

    public void ShowDevice (
      string b,
      string e,
      string i,
      Image k,
      Icon m
    )
    {
      // All dialog work runs inside the delegate given to HidePage, which decides when it runs.
      HidePage (new MethodInvoker (delegate {
        lock (syncRoot) {
          dialog = new StreamSettings ();

          dialog.action = actionHandler;

          dialog.ChangeCommand (
            counterState.Count, counterState.Enabled
          );
        }

        // This call sits outside the lock because it blocks in ShowDialog until the dialog closes;
        // holding syncRoot there would stall SearchDockingPane for the whole time the dialog is
        // open.
        dialog.ChangeCommand (
          b, e, i, k, m
        );
      }));
    }

    public void AllocatePage (
      int b,
      bool e
    )
    {
      // Only an existing dialog is updated, but the values are stored either way so the next
      // ShowDevice starts with them.
      if (dialog != null)
        HidePage (new MethodInvoker (delegate {
          dialog.ChangeCommand (b, e);
        }));

      counterState =
        new CounterState () {
          Count = b,
          Enabled = e
        };
    }

    public Action<ComponentHelper> SearchDockingPane {
      set {
        lock (syncRoot) {

          // The current dialog is updated as well as the stored handler, so a new handler takes
          // effect on a dialog that is already open.
          if (dialog != null) {
            dialog.action = value;
          }

          actionHandler = value;
        }
      }
    }

    /// <summary>
    /// Holds the last AllocatePage arguments; each call replaces the whole object rather than
    /// editing it.
    /// </summary>
    sealed class CounterState
    {
      public int Count;

      public bool Enabled;
    }
  }
}
