/*
 * Builds and shows a dialog window from a DialogStack description, and repaints one highlighted
 * column on it later. ShowDevice hands a closure to an inherited HidePage overload; that closure
 * calls RunDialog, which builds the window with HidePage(DialogStack) and resets the highlight
 * state once the window's call returns. The window has two layouts. The full layout is a frozen
 * TableLayoutPanel grid of row labels, column headers, cell texts and one button per column. The
 * compact layout is a title with two buttons. AllocatePage stores a highlighted column and
 * per-column flags in fields, and StoreStack applies them under a lock on this instance. Every
 * window Paint goes back through AllocatePage, so the highlight is redrawn on each repaint.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App;
using BackupExtractor;
using ipbe;
using ipbe.data;
using iPhoneBackupBrowser;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
  public sealed class ViewDesigner : PartitionToken, RegistrySite
  {
    /// <summary>
    /// The window currently built. It stays null until HidePage(DialogStack) runs, and
    /// ChangeOutline and StoreStack test for null before using it.
    /// </summary>
    private DriveOptions parentLock;
    /// <summary>
    /// Copied from the description's cgp flag. It tells StoreStack whether to paint the highlight
    /// into the table's last row or into the strip below the icon.
    /// </summary>
    private bool compactLayout;
    /// <summary>
    /// Gates the table's Paint handler. No code here sets it to true, and RunDialog resets it to
    /// false.
    /// </summary>
    private bool repaintPending;
    /// <summary>
    /// The last column number and flag array given to AllocatePage. The window's Paint handler
    /// replays them, and RunDialog clears both once the window call returns.
    /// </summary>
    private int? highlightedColumn;
    private bool[] columnStates;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Action<PartitionService> columnAction;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private NetworkStream footerAction;
    /// <summary>
    /// Spacing applied to every text label and row-header panel. It is 7 px on the left and right
    /// and 3 px on the top and bottom.
    /// </summary>
    private Padding cellPadding = new Padding(7, 3, 7, 3);
    /// <summary>
    /// Uniform 7 px spacing applied to each column button in the table's last row.
    /// </summary>
    private Padding outputList = new Padding(7);
    /// <summary>
    /// Top and bottom colours of the vertical gradient. It is painted behind the form and again
    /// behind the highlighted cell of the table.
    /// </summary>
    private Color gradientTop = FunctionSetLineSite.ChangeCommand(255, 232, 244, 250);
    private Color gradientBottom = FunctionSetLineSite.ChangeCommand(255, 202, 223, 251);

    public ViewDesigner()
    {
    }

    /// <summary>
    /// Returns straight away. The window is built and shown later, when the inherited HidePage
    /// overload runs the MethodInvoker.
    /// </summary>
    public void ShowDevice(DialogStack window)
    {
      ViewDesigner.VectorScope scope = new ViewDesigner.VectorScope();
      scope.parentLock = window;
      scope.owner = this;
      this.HidePage(new MethodInvoker(scope.ChangeCommand));
    }

    /// <summary>
    /// Maps a PartitionService value to a button back colour. Two values share one colour, four
    /// share a second, and every other value falls to the default branch.
    /// </summary>
    private Color HidePage(PartitionService packageList)
    {
      switch (packageList)
      {
        case PartitionService.parentLock:
        case PartitionService.optionsID:
          return MenuItemProvider.ChangeCommand();
        case PartitionService.outputList:
        case PartitionService.windowLength:
        case PartitionService.colorAvailable:
        case PartitionService.keywordsDisposed:
          return RegistryStackWindowAttribute.ChangeCommand();
        default:
          return MenuItemQueue.ChangeCommand();
      }
    }

    /// <summary>
    /// Creates a fresh DriveOptions window and fills it from the description. In compact mode it
    /// places two buttons and returns early. Otherwise it fills the grid, freezes the grid at its
    /// auto-sized measurements, and then resizes and moves the window, title, icon, badge and
    /// footer around the grid.
    /// </summary>
    private DriveOptions HidePage(
      DialogStack window)
    {
      Padding buttonMargin = default(Padding);
      Size cellSize = default(Size);
      Size imageSize = default(Size);
      ViewDesigner.XmlFile cvdFile = new ViewDesigner.XmlFile();
      cvdFile.parentLock = window;
      cvdFile.owner = this;
      // A new window replaces any earlier one in the field. ChangeOutline and StoreStack therefore
      // always act on the most recent window.
      this.parentLock = new DriveOptions();
      this.parentLock.highlightedColumn = cvdFile.parentLock.cgg;
      this.parentLock.highlightedRow = cvdFile.parentLock.cgf;
      EditorProvider.AddAspect(this.parentLock, ClientSite.cag.cbr);
      // Attached in both layouts. Every window Paint calls AllocatePage again with the stored
      // highlight, so the highlight survives repaints.
      BitmapEditorWindowAttribute.ChangeCommand(this.parentLock, new PaintEventHandler(cvdFile.ChangeCommand));
      ComponentInvoker.ChangeCommand(this.parentLock, cvdFile.parentLock.cge);
      ComponentInvoker.ChangeCommand(this.parentLock.titleLabel, cvdFile.parentLock.cgb);
      // A badge number is shown only when cga has a value; otherwise the badge label is hidden.
      // The later title placement tests cga again to decide what the title sits after.
      if (cvdFile.parentLock.cga.HasValue)
      {
        int badgeValue = cvdFile.parentLock.cga.GetValueOrDefault();
        ComponentInvoker.ChangeCommand(this.parentLock.badgeLabel, ProcessInfo.ChangeCommand((long) badgeValue));
      }
      else
        ReferenceContext.ChangeCommand(this.parentLock.badgeLabel, false);
      // With no icon path, both the icon and the badge are hidden. The badge is positioned
      // relative to the icon, so it is only shown when an icon exists.
      if (cvdFile.parentLock.parentLock != null)
      {
        System.Drawing.Image logoImage = BuilderSite.ChangeCommand(XmlFileScope.ChangeCommand(cvdFile.parentLock.parentLock));
        AssemblyQueue.ChangeCommand(this.parentLock.iconPictureBox, logoImage);
        // Sets the badge 5 px above the icon's top. Its horizontal position is the icon's
        // ContextContext value minus half the badge's ProjectSite value.
        PaneType.ChangeCommand(this.parentLock.badgeLabel, ViewTable.ChangeCommand(this.parentLock.iconPictureBox) - 5);
        ServerHelper.ChangeCommand(this.parentLock.badgeLabel, ContextContext.ChangeCommand(this.parentLock.iconPictureBox) - ProjectSite.ChangeCommand(this.parentLock.badgeLabel) / 2);
      }
      else
      {
        ReferenceContext.ChangeCommand(this.parentLock.iconPictureBox, false);
        ReferenceContext.ChangeCommand(this.parentLock.badgeLabel, false);
      }
      bool isCompact;
      // Copies the flag into the field and branches on it in one step. StoreStack later reads the
      // field to choose its drawing path.
      this.compactLayout = isCompact = cvdFile.parentLock.cgp;
      if (isCompact)
      {
        ViewDesigner.BitmapFactory bitmapFactory = new ViewDesigner.BitmapFactory();
        bitmapFactory.scope = cvdFile;
        AssemblySite cqpVar = this.parentLock.badgeLabel;
        // The compact layout hides the link, both footer images, the grid and the badge. Only the
        // icon, the title and two buttons stay visible.
        ReferenceContext.ChangeCommand(this.parentLock.linkLabel, false);
        ReferenceContext.ChangeCommand(this.parentLock.leftFooterPictureBox, false);
        ReferenceContext.ChangeCommand(this.parentLock.rightFooterPictureBox, false);
        ReferenceContext.ChangeCommand(this.parentLock.table, false);
        ReferenceContext.ChangeCommand(cqpVar, false);
        StoreAttribute.ChangeCommand(this.parentLock.titleLabel, new Size(300, 0));
        PaneType.ChangeCommand(this.parentLock.titleLabel, 20);
        PageConverter.ChangeCommand((System.Windows.Forms.Control) this.parentLock.titleLabel);
        OutlineTable.ChangeCommand(this.parentLock.iconPictureBox, PictureBoxSizeMode.StretchImage);
        // After the title has auto-sized, the icon gets the title's top and is stretched. The
        // title then moves 10 px past the icon's ContextContext value.
        PaneType.ChangeCommand(this.parentLock.iconPictureBox, ViewTable.ChangeCommand(this.parentLock.titleLabel));
        ServerHelper.ChangeCommand(this.parentLock.titleLabel, ContextContext.ChangeCommand(this.parentLock.iconPictureBox) + 10);
        // Picks the first button's index. It is cgg when set, otherwise the last index of cgk. For
        // example, cgg null and three cgk entries give index 2. If cgg is 0, both buttons use
        // index 0.
        int? selectedEdition = cvdFile.parentLock.cgg;
        int editionIndex;
        if (selectedEdition.HasValue)
          editionIndex = selectedEdition.GetValueOrDefault();
        else
          editionIndex = cvdFile.parentLock.cgk.Length - 1;
        bitmapFactory.parentLock = editionIndex;
        RegistryDesignerWindowAttribute.ChangeCommand(ref buttonMargin, 0, 2, 0, 2);
        // The first button's tag stores its index. StoreStack's compact branch uses this tag to
        // pick which entry of the states array applies to the button.
        Button button = PartitionManager.ChangeCommand();
        CommandEditor.ChangeCommand(button, (object) bitmapFactory.parentLock);
        ComponentInvoker.ChangeCommand(button, cvdFile.parentLock.cgk[bitmapFactory.parentLock]);
        PathEventArgs.ChangeCommand(button, true);
        DomainToken.ChangeCommand(button, ClientStack.ChangeCommand());
        DatabaseStack.AddAspect(button, buttonMargin);
        // The back colour comes from the PartitionService stored at the same index in cgn, through
        // the colour-mapping HidePage overload.
        ControlProvider.ChangeCommand(button, this.HidePage(cvdFile.parentLock.cgn[bitmapFactory.parentLock]));
        ProjectAttribute.ChangeCommand(button, DeviceQueueWindowAttribute.ChangeCommand(AssistantStackWindowAttribute.ChangeCommand(StreamConverter.ChangeCommand(this.parentLock)), 9.75f, FontStyle.Bold));
        Button buttonResult = button;
        // Clicking passes cgn at the chosen index on. The second button, wired at the AddAspect
        // handler below, always passes cgn[0].
        DeploymentHelper.ChangeCommand(buttonResult, new EventHandler(bitmapFactory.ChangeCommand));
        button = PartitionManager.ChangeCommand();
        CommandEditor.ChangeCommand(button, (object) 0);
        ComponentInvoker.ChangeCommand(button, cvdFile.parentLock.cgk[0]);
        PathEventArgs.ChangeCommand(button, true);
        DomainToken.ChangeCommand(button, ClientStack.ChangeCommand());
        DatabaseStack.AddAspect(button, buttonMargin);
        ControlProvider.ChangeCommand(button, this.HidePage(cvdFile.parentLock.cgn[0]));
        ProjectAttribute.ChangeCommand(button, DeviceQueueWindowAttribute.ChangeCommand(AssistantStackWindowAttribute.ChangeCommand(StreamConverter.ChangeCommand(this.parentLock)), 9.75f, FontStyle.Bold));
        Button button1 = button;
        DeploymentHelper.ChangeCommand(button1, new EventHandler(bitmapFactory.AddAspect));
        ImageSet.ChangeCommand(ActivityService.AddAspect(this.parentLock), buttonResult);
        ImageSet.ChangeCommand(ActivityService.AddAspect(this.parentLock), button1);
        // Places the index-0 button 20 px below the title, at the title's ContextContext value
        // minus its own width. The other button then goes 10 px to its left, on the same row.
        QueueResolver.ChangeCommand(button1, new Point(ContextContext.ChangeCommand(this.parentLock.titleLabel) - ProjectSite.ChangeCommand(button1), StreamSiteWindowAttribute.ChangeCommand(this.parentLock.titleLabel) + 20));
        QueueResolver.ChangeCommand(buttonResult, new Point(DomainService.ChangeCommand(button1) - ProjectSite.ChangeCommand(buttonResult) - 10, StreamSiteWindowAttribute.ChangeCommand(this.parentLock.titleLabel) + 20));
        // Sizes the window's client area to the title's ContextContext value plus 20. The height
        // is the bottom of the first button plus 20.
        HidePage((System.Windows.Forms.Control) this.parentLock, new int?(ContextContext.ChangeCommand(this.parentLock.titleLabel) + 20), new int?(StreamSiteWindowAttribute.ChangeCommand(buttonResult) + 20));
        return this.parentLock;
      }
      // Only the full layout paints the gradient over the whole form. The compact branch returned
      // above without attaching this handler.
      BitmapEditorWindowAttribute.ChangeCommand(this.parentLock, new PaintEventHandler(this.HidePath));
      // Records the link label's height before its text is set. The label's top is then moved up
      // by half the height gained, keeping its vertical centre. For example, 13 px growing to 27
      // px moves it up 7 px.
      int linkHeight = MemoryFactory.ChangeCommand(this.parentLock.linkLabel);
      ComponentInvoker.ChangeCommand(this.parentLock.linkLabel, cvdFile.parentLock.outputList);
      LinkLabel cqm = this.parentLock.linkLabel;
      PaneType.ChangeCommand(cqm, ViewTable.ChangeCommand(cqm) - (MemoryFactory.ChangeCommand(this.parentLock.linkLabel) - linkHeight) / 2);
      PageScope.ChangeCommand(this.parentLock.linkLabel, new LinkArea(PackageListWindowAttribute.ChangeCommand(ref cvdFile.parentLock.cgd), ProjectTreeWindowAttribute.ChangeCommand(ref cvdFile.parentLock.cgd)));
      AddinInfo.ChangeCommand(this.parentLock.linkLabel, new LinkLabelLinkClickedEventHandler(cvdFile.ChangeCommand));
      // Both footer images are loaded from paths in the description through the same XmlFileScope
      // and BuilderSite chain used for the icon.
      AssemblyQueue.ChangeCommand(this.parentLock.leftFooterPictureBox, BuilderSite.ChangeCommand(XmlFileScope.ChangeCommand(cvdFile.parentLock.cgc)));
      AssemblyQueue.ChangeCommand(this.parentLock.rightFooterPictureBox, BuilderSite.ChangeCommand(XmlFileScope.ChangeCommand(cvdFile.parentLock.windowLength)));
      // Divides 360 px evenly across the columns. For example, 4 columns give 90 px. The result is
      // passed as the size argument of every body cell label.
      int cellWidth = 360 / cvdFile.parentLock.cgj.Length;
      cellSize = new Size(120, 0);
      int rowCount;
      if (cvdFile.parentLock.cgi == null)
        rowCount = 0;
      else
        rowCount = cvdFile.parentLock.cgi.Length;
      // The grid has row 0 for column headers, rows 1 to rowCount for data, and a last row for the
      // column buttons. It has column 0 for row headers. For example, 3 rows and 4 columns give a
      // 5 by 5 grid.
      ToolbarServiceWindowAttribute.ChangeCommand(this.parentLock.table, rowCount + 2);
      int columnCount;
      if (cvdFile.parentLock.cgj == null)
        columnCount = 0;
      else
        columnCount = cvdFile.parentLock.cgj.Length;
      MemoryTypeWindowAttribute.ChangeCommand(this.parentLock.table, columnCount + 1);
      // The corner cell, at row 0 and column 0, holds the keywordsDisposed text in bold.
      Label label = this.HidePage(cvdFile.parentLock.keywordsDisposed, false, cellSize);
      ProjectAttribute.ChangeCommand(label, StubAttribute.ChangeCommand(StreamConverter.ChangeCommand(this.parentLock), FontStyle.Bold));
      this.ExitProject(label, 0, 0);
      // Tracks the largest value GroupTable returns over all column buttons' bounds. The last-row
      // pass uses it to give each button the same extent and centre it.
      int val2 = 0;
      int num12 = AspectLoaderWindowAttribute.ChangeCommand(this.parentLock.table);
      // Column headers and buttons are created only while row equals 0. With no data rows, the
      // grid gets neither headers nor buttons.
      for (int row = 0; row < rowCount; ++row)
      {
        Panel panel = EmulatorContext.ChangeCommand();
        PathEventArgs.ChangeCommand(panel, true);
        ProcessHelper.ChangeCommand(panel, AutoSizeMode.GrowAndShrink);
        StoreAttribute.ChangeCommand(panel, cellSize);
        ComponentSerializer.ChangeCommand(panel, this.cellPadding);
        Panel panel1 = panel;
        // Reset for each row. A row without an image keeps a 0 by 0 offset, so its label starts at
        // x 0 and uses the full cell width.
        imageSize = new Size(0, 0);
        if (cvdFile.parentLock.cgh[row] != null)
        {
          System.Drawing.Image imageFromFile = BuilderSite.ChangeCommand(XmlFileScope.ChangeCommand(cvdFile.parentLock.cgh[row]));
          System.Windows.Forms.Control.ControlCollection controls = ActivityService.AddAspect(panel1);
          PictureBox pictureBox = FormHelper.ChangeCommand();
          AssemblyQueue.ChangeCommand(pictureBox, imageFromFile);
          OutlineTable.ChangeCommand(pictureBox, PictureBoxSizeMode.CenterImage);
          PictureBox imageBox = pictureBox;
          // The image box gets the image's width plus 10 px and the image's height. The row label
          // is then placed after that width, and its width is reduced by it.
          imageSize = new Size(FormTableWindowAttribute.ChangeCommand(imageFromFile) + 10, MethodLayoutWindowAttribute.ChangeCommand(imageFromFile));
          ViewHelper.AddAspect(imageBox, imageSize);
          QueueResolver.ChangeCommand(pictureBox, new Point(0, 0));
          ComponentSerializer.ChangeCommand(pictureBox, new Padding(0));
          ImageSet.ChangeCommand(controls, pictureBox);
        }
        ImageSet.ChangeCommand(ActivityService.AddAspect(panel1), this.HidePage(cvdFile.parentLock.cgi[row], false, new Size(DeploymentSettings.ChangeCommand(ref cellSize) - DeploymentSettings.ChangeCommand(ref imageSize), Solution.ChangeCommand(ref imageSize)), new Size(0, Solution.ChangeCommand(ref imageSize)), new Point(DeploymentSettings.ChangeCommand(ref imageSize), 0)));
        this.ExitProject(panel1, row + 1, 0);
        for (int column = 0; column < columnCount; ++column)
        {
          if (row == 0)
          {
            // Each column gets its own Network closure, so each button's click keeps its own
            // column index. A single shared closure would send the last column's value from every
            // button.
            ViewDesigner.Network network = new ViewDesigner.Network();
            network.scope = cvdFile;
            Label resultLabel = this.HidePage(MenuOptions.ChangeCommand(cvdFile.parentLock.cgj[column], ActionTree.ChangeCommand(24431), cvdFile.parentLock.colorAvailable), true, cellSize);
            ProjectAttribute.ChangeCommand(resultLabel, DeviceQueueWindowAttribute.ChangeCommand(AssistantStackWindowAttribute.ChangeCommand(StreamConverter.ChangeCommand(resultLabel)), 10.5f, FontStyle.Bold));
            DomainToken.ChangeCommand(resultLabel, FunctionSetLineSite.ChangeCommand(255, 0, 160, 252));
            this.ExitProject(resultLabel, 0, column + 1);
            Button button = PartitionManager.ChangeCommand();
            PathEventArgs.ChangeCommand(button, true);
            StoreAttribute.ChangeCommand(button, cellSize);
            ComponentInvoker.ChangeCommand(button, cvdFile.parentLock.cgk[column]);
            ComponentSerializer.ChangeCommand(button, this.outputList);
            DatabaseStack.AddAspect(button, new Padding(2));
            MenuEventArgsWindowAttribute.ChangeCommand(button, false);
            Button delegateButton1 = button;
            network.parentLock = column;
            // Clicking a column button passes that column's cgn entry on through the owner.
            DeploymentHelper.ChangeCommand(delegateButton1, new EventHandler(network.ChangeCommand));
            DirectoryDesigner.ChangeCommand(delegateButton1, false);
            this.ExitProject(delegateButton1, rowCount + 1, column + 1);
            ProjectAttribute.ChangeCommand(delegateButton1, StubAttribute.ChangeCommand(StreamConverter.ChangeCommand(delegateButton1), FontStyle.Bold));
            // Reads the button's auto-sized size and then turns auto-size off. The width is made
            // odd and the height even. For example, 74 by 23 becomes 75 by 24, and 75 by 24 stays
            // as it is.
            Size size2 = FunctionList.ChangeCommand(delegateButton1);
            PathEventArgs.ChangeCommand(delegateButton1, false);
            int buttonWidth;
            if (DeploymentSettings.ChangeCommand(ref size2) % 2 != 0)
              buttonWidth = DeploymentSettings.ChangeCommand(ref size2);
            else
              buttonWidth = DeploymentSettings.ChangeCommand(ref size2) + 1;
            int buttonHeight;
            if (Solution.ChangeCommand(ref size2) % 2 == 0)
              buttonHeight = Solution.ChangeCommand(ref size2);
            else
              buttonHeight = Solution.ChangeCommand(ref size2) + 1;
            ViewHelper.AddAspect(delegateButton1, new Size(buttonWidth, buttonHeight));
            ControlProvider.ChangeCommand(delegateButton1, cvdFile.parentLock.cgl[column]);
            DomainToken.ChangeCommand(delegateButton1, cvdFile.parentLock.cgm[column]);
            TextFileToken.ChangeCommand(delegateButton1, false);
            // Applies ReferenceProviderWindowAttribute to every button when no column is chosen.
            // Otherwise it applies only to columns up to and including the chosen one. For
            // example, cgg 1 affects columns 0 and 1.
            if (!cvdFile.parentLock.cgg.HasValue || cvdFile.parentLock.cgg.GetValueOrDefault() >= column)
              ReferenceProviderWindowAttribute.ChangeCommand(delegateButton1);
            Rectangle bounds = DeploymentAttributeWindowAttribute.ChangeCommand(delegateButton1);
            val2 = GroupTable.ChangeCommand(ConnectionListWindowAttribute.ChangeCommand(ref bounds), val2);
          }
          // Each body cell takes its text from cgo at this row and column and goes one row and one
          // column in from the header row and header column.
          this.ExitProject(this.HidePage(ActivatorTreeWindowAttribute.ChangeCommand(cvdFile.parentLock.cgo, row, column), true, cellSize, new Size(cellWidth, 36), new Point(0, 0)), row + 1, column + 1);
        }
      }
      // Records the grid's size before auto-sizing. The window height is later reduced by however
      // much the grid shrank when it auto-sized.
      Size size3 = FunctionList.ChangeCommand(this.parentLock.table);
      int num13 = DomainService.ChangeCommand(this.parentLock.table);
      ProcessHelper.ChangeCommand(this.parentLock.table, AutoSizeMode.GrowAndShrink);
      PathEventArgs.ChangeCommand(this.parentLock.table, true);
      Size size4 = FunctionList.ChangeCommand(this.parentLock.table);
      // Reads the row heights and column widths the grid reached while auto-sizing. After turning
      // auto-size off, it clears the styles and re-adds them as absolute sizes, freezing the grid
      // at that layout.
      int[] rowHeights = PathListWindowAttribute.ChangeCommand(this.parentLock.table);
      int[] columnWidths = AddinSettingsWindowAttribute.ChangeCommand(this.parentLock.table);
      PathEventArgs.ChangeCommand(this.parentLock.table, false);
      ViewHelper.AddAspect(this.parentLock.table, size4);
      DiskTokenWindowAttribute.ChangeCommand(NetworkTableWindowAttribute.ChangeCommand(this.parentLock.table));
      DiskTokenWindowAttribute.ChangeCommand(OutlineCollectionWindowAttribute.ChangeCommand(this.parentLock.table));
      int index3 = 0;
      while (index3 < ActivatorQueueWindowAttribute.ChangeCommand(this.parentLock.table))
      {
        int num14 = DatabaseSetWindowAttribute.ChangeCommand(NetworkTableWindowAttribute.ChangeCommand(this.parentLock.table), AssistantScopeWindowAttribute.ChangeCommand(SizeType.Absolute, rowHeights[index3]));
        int num15 = 0;
        while (num15 < AspectLoaderWindowAttribute.ChangeCommand(this.parentLock.table))
        {
          if (index3 == 0)
          {
            // Column styles are added only on the first row pass, so each column gets exactly one
            // absolute style.
            int num16 = ReferenceSetWindowAttribute.ChangeCommand(OutlineCollectionWindowAttribute.ChangeCommand(this.parentLock.table), SelectionSettingsWindowAttribute.ChangeCommand(SizeType.Absolute, columnWidths[num15]));
          }
          System.Windows.Forms.Control control = PcitureSettingsWindowAttribute.ChangeCommand(this.parentLock.table, num15, index3);
          if (!(control == null))
          {
            // Distinguishes the button row from all other rows. The button row is centred instead
            // of filled.
            bool flag = index3 == ActivatorQueueWindowAttribute.ChangeCommand(this.parentLock.table) - 1;
            Size size5 = FunctionList.ChangeCommand(control);
            PathEventArgs.ChangeCommand(control, false);
            System.Windows.Forms.Control item = control;
            Size size6 = new Size(0, 0);
            // Clears both size limits to 0 by 0, so the explicit sizes set below take effect.
            VectorLayout.ChangeCommand(control, size6);
            StoreAttribute.ChangeCommand(item, size6);
            if (!flag)
            {
              // Non-button cells fill their cell minus 1 px. They are spaced 1 px from the left
              // and top, and the last column also gets 1 px on the right.
              ViewHelper.AddAspect(control, new Size(columnWidths[num15] - 1, rowHeights[index3] - 1));
              ComponentSerializer.ChangeCommand(control, new Padding(1, 1, num15 == AspectLoaderWindowAttribute.ChangeCommand(this.parentLock.table) - 1 ? 1 : 0, 0));
            }
            else
            {
              // Buttons get the common extent val2 and equal spacing on each side. For example, a
              // 120 px column with val2 90 gives 15 px on the left and right.
              DirectoryResolverWindowAttribute.AddAspect(control, val2);
              int num17 = (columnWidths[num15] - val2) / 2;
              int num18 = (rowHeights[index3] - MemoryFactory.ChangeCommand(control)) / 2;
              ComponentSerializer.ChangeCommand(control, new Padding(num17, num18, num17, num18));
            }
            if (control is Panel)
            {
              int num19 = 0;
              IEnumerator enumerator1 = FileSettings.ChangeCommand(ActivityService.AddAspect(control as Panel));
              try
              {
                while (ClientInvoker.ChangeCommand(enumerator1))
                {
                  System.Windows.Forms.Control child = (System.Windows.Forms.Control) ServerDictionary.ChangeCommand(enumerator1);
                  num19 += ProjectSite.ChangeCommand(child);
                }
              }
              finally
              {
                IDisposable disposable;
                if ((disposable = enumerator1 as IDisposable) != null)
                  DriveLayout.ChangeCommand(disposable);
              }
              // Centres each child of a row-header panel vertically by setting its top to half the
              // panel height minus half its own height.
              IEnumerator enumerator2 = FileSettings.ChangeCommand(ActivityService.AddAspect(control as Panel));
              try
              {
                while (ClientInvoker.ChangeCommand(enumerator2))
                {
                  System.Windows.Forms.Control child = (System.Windows.Forms.Control) ServerDictionary.ChangeCommand(enumerator2);
                  PaneType.ChangeCommand(child, MemoryFactory.ChangeCommand(control) / 2 - MemoryFactory.ChangeCommand(child) / 2);
                }
              }
              finally
              {
                IDisposable disposable;
                if ((disposable = enumerator2 as IDisposable) != null)
                  DriveLayout.ChangeCommand(disposable);
              }
            }
          }
          ++num15;
        }
        ++index3;
      }
      // For example, if the grid was 300 px high before auto-sizing and 220 px after, the window
      // loses 80 px of height.
      int val1 = Solution.ChangeCommand(ref size3);
      Size size7 = FunctionList.ChangeCommand(this.parentLock.table);
      int num20 = val1 - Solution.ChangeCommand(ref size7);
      HidePath((System.Windows.Forms.Control) this.parentLock, 0, -num20);
      // The window width becomes the grid width plus twice the icon's DomainService value, giving
      // equal margins. The height argument is null, so the height stays as it is.
      HidePage((System.Windows.Forms.Control) this.parentLock, new int?(ProjectSite.ChangeCommand(this.parentLock.table) + 2 * DomainService.ChangeCommand(this.parentLock.iconPictureBox)), new int?());
      TableLayoutPanel cqn = this.parentLock.table;
      Size size8 = TreeNodeManagerWindowAttribute.ChangeCommand(this.parentLock);
      // Centres the grid horizontally, at half the client width minus half the grid's width.
      ServerHelper.ChangeCommand(cqn, DeploymentSettings.ChangeCommand(ref size8) / 2 - ProjectSite.ChangeCommand(this.parentLock.table) / 2);
      Label cql = this.parentLock.titleLabel;
      int num22;
      // The title starts 5 px after the badge when a badge number exists, and otherwise 10 px
      // after the icon.
      if (cvdFile.parentLock.cga.HasValue)
        num22 = ContextContext.ChangeCommand(this.parentLock.badgeLabel) + 5;
      else
        num22 = ContextContext.ChangeCommand(this.parentLock.iconPictureBox) + 10;
      ServerHelper.ChangeCommand(cql, num22);
      PathEventArgs.ChangeCommand(this.parentLock.titleLabel, true);
      Label label1 = this.parentLock.titleLabel;
      Size size9 = TreeNodeManagerWindowAttribute.ChangeCommand(this.parentLock);
      StoreAttribute.ChangeCommand(label1, new Size(DeploymentSettings.ChangeCommand(ref size9) - DomainService.ChangeCommand(this.parentLock.titleLabel) - 5, 0));
      PageConverter.ChangeCommand((System.Windows.Forms.Control) this.parentLock.titleLabel);
      // The title's width is limited to the remaining client width minus 5 px. After it
      // auto-sizes, it is centred vertically on the icon.
      PaneType.ChangeCommand(this.parentLock.titleLabel, ViewTable.ChangeCommand(this.parentLock.iconPictureBox) + MemoryFactory.ChangeCommand(this.parentLock.iconPictureBox) / 2 - MemoryFactory.ChangeCommand(this.parentLock.titleLabel) / 2);
      int num24 = 15;
      // Keeps the title at least 15 px from the top. For example, a computed top of 8 gives a
      // shift of 7. The title moves to 15, and the window grows by 7 px while the grid, icon and
      // badge move down 7 px.
      if (ViewTable.ChangeCommand(this.parentLock.titleLabel) < num24)
      {
        int shift = -ViewTable.ChangeCommand(this.parentLock.titleLabel) + num24;
        PaneType.ChangeCommand(this.parentLock.titleLabel, num24);
        HidePath((System.Windows.Forms.Control) this.parentLock, 0, shift);
        TableLayoutPanel cqn1 = this.parentLock.table;
        PaneType.ChangeCommand(cqn1, ViewTable.ChangeCommand(cqn1) + shift);
        PictureBox cqo = this.parentLock.iconPictureBox;
        PaneType.ChangeCommand(cqo, ViewTable.ChangeCommand(cqo) + shift);
        AssemblySite cqp = this.parentLock.badgeLabel;
        PaneType.ChangeCommand(cqp, ViewTable.ChangeCommand(cqp) + shift);
      }
      // Places the grid 15 px below the lower bottom of the icon and the title. The window shrinks
      // by the rest of the old gap; for example, a 40 px gap shrinks it by 25 px.
      int num25 = GroupTable.ChangeCommand(StreamSiteWindowAttribute.ChangeCommand(this.parentLock.iconPictureBox), StreamSiteWindowAttribute.ChangeCommand(this.parentLock.titleLabel));
      int num26 = ViewTable.ChangeCommand(this.parentLock.table) - num25;
      int num27 = 15;
      PaneType.ChangeCommand(this.parentLock.table, num25 + num27);
      HidePath((System.Windows.Forms.Control) this.parentLock, 0, -(num26 - num27));
      // The right footer image is placed from the client area's corner offset by its own size.
      QueueResolver.ChangeCommand(this.parentLock.rightFooterPictureBox, ControlInfoWindowAttribute.ChangeCommand(EmulatorCollectionWindowAttribute.ChangeCommand(new Point(0, 0), TreeNodeManagerWindowAttribute.ChangeCommand(this.parentLock)), FunctionList.ChangeCommand(this.parentLock.rightFooterPictureBox)));
      ServerHelper.ChangeCommand(this.parentLock.leftFooterPictureBox, DomainService.ChangeCommand(this.parentLock.iconPictureBox));
      ServerHelper.ChangeCommand(this.parentLock.linkLabel, ContextContext.ChangeCommand(this.parentLock.leftFooterPictureBox) + 10);
      // Whichever of the link label and the left footer image is taller sits 10 px above the
      // bottom of the client area. The other one is centred vertically on it.
      if (MemoryFactory.ChangeCommand(this.parentLock.linkLabel) > MemoryFactory.ChangeCommand(this.parentLock.leftFooterPictureBox))
      {
        LinkLabel cqm1 = this.parentLock.linkLabel;
        Size size13 = TreeNodeManagerWindowAttribute.ChangeCommand(this.parentLock);
        PaneType.ChangeCommand(cqm1, Solution.ChangeCommand(ref size13) - MemoryFactory.ChangeCommand(this.parentLock.linkLabel) - 10);
        PaneType.ChangeCommand(this.parentLock.leftFooterPictureBox, ViewTable.ChangeCommand(this.parentLock.linkLabel) + MemoryFactory.ChangeCommand(this.parentLock.linkLabel) / 2 - MemoryFactory.ChangeCommand(this.parentLock.leftFooterPictureBox) / 2);
      }
      else
      {
        PictureBox cqq = this.parentLock.leftFooterPictureBox;
        Size size13 = TreeNodeManagerWindowAttribute.ChangeCommand(this.parentLock);
        PaneType.ChangeCommand(cqq, Solution.ChangeCommand(ref size13) - MemoryFactory.ChangeCommand(this.parentLock.leftFooterPictureBox) - 10);
        PaneType.ChangeCommand(this.parentLock.linkLabel, ViewTable.ChangeCommand(this.parentLock.leftFooterPictureBox) + MemoryFactory.ChangeCommand(this.parentLock.leftFooterPictureBox) / 2 - MemoryFactory.ChangeCommand(this.parentLock.linkLabel) / 2);
      }
      // Combines the three footer tops through MemoryEventArgs and subtracts the grid's bottom.
      // The window height is then reduced so that 15 px of that gap remain. For example, a gap of
      // 55 reduces the height by 40 px.
      int val2_1 = MemoryEventArgs.ChangeCommand(MemoryEventArgs.ChangeCommand(ViewTable.ChangeCommand(this.parentLock.linkLabel), ViewTable.ChangeCommand(this.parentLock.leftFooterPictureBox)), ViewTable.ChangeCommand(this.parentLock.rightFooterPictureBox));
      int num28 = val2_1 - StreamSiteWindowAttribute.ChangeCommand(this.parentLock.table);
      DriveOptions cvdWindow = this.parentLock;
      MethodLoader.ChangeCommand(cvdWindow, MemoryFactory.ChangeCommand(cvdWindow) - (num28 - 15));
      // The grid's own Paint handler only redraws the highlight when repaintPending is set.
      BitmapEditorWindowAttribute.ChangeCommand(this.parentLock.table, new PaintEventHandler(this.HidePage));
      return this.parentLock;
    }

    /// <summary>
    /// Builds the window and hands it to BitmapTable.AddAspect, which returns a DialogResult. The
    /// highlight fields are reset only after that call returns, so a later window starts with no
    /// highlight.
    /// </summary>
    private void RunDialog(DialogStack window)
    {
      DriveOptions cvdWindow = this.HidePage(window);
      DialogResult dialogResult = BitmapTable.AddAspect(cvdWindow);
      cvdWindow = (DriveOptions) null;
      this.highlightedColumn = new int?();
      this.columnStates = (bool[]) null;
      this.repaintPending = false;
    }

    /// <summary>
    /// Redraws the stored highlight on a grid repaint, but only while repaintPending is true.
    /// </summary>
    private void HidePage(object sender, PaintEventArgs e)
    {
      if (!this.repaintPending)
        return;
      this.AllocatePage(this.highlightedColumn, this.columnStates);
    }

    /// <summary>
    /// Sets the client size. A null width or height keeps that dimension from the current size read
    /// through QueueType.
    /// </summary>
    private static void HidePage(System.Windows.Forms.Control control, int? wd, int? hg)
    {
      int width1;
      if (wd.HasValue)
      {
        width1 = wd.GetValueOrDefault();
      }
      else
      {
        Size size = QueueType.ChangeCommand(control);
        width1 = DeploymentSettings.ChangeCommand(ref size);
      }
      int width2;
      if (hg.HasValue)
      {
        width2 = hg.GetValueOrDefault();
      }
      else
      {
        Size size = QueueType.ChangeCommand(control);
        width2 = Solution.ChangeCommand(ref size);
      }
      FunctionHelperWindowAttribute.ChangeCommand(control, new Size(width1, width2));
    }

    /// <summary>
    /// Grows or shrinks the current size by the given amounts. Negative values shrink it, so
    /// HidePath(window, 0, -80) takes 80 px off the height.
    /// </summary>
    private static void HidePath(System.Windows.Forms.Control control, int cx, int cy)
    {
      System.Windows.Forms.Control control1 = control;
      Size size1 = QueueType.ChangeCommand(control);
      int width1 = DeploymentSettings.ChangeCommand(ref size1) + cx;
      Size size2 = QueueType.ChangeCommand(control);
      int height = Solution.ChangeCommand(ref size2) + cy;
      Size size3 = new Size(width1, height);
      FunctionHelperWindowAttribute.ChangeCommand(control1, size3);
    }

    /// <summary>
    /// Paints the form background as a vertical gradient from gradientTop at y 0 to gradientBottom
    /// at a y value read from the window's rectangle.
    /// </summary>
    private void HidePath(object sender, PaintEventArgs e)
    {
      Graphics graphics = PcitureStreamWindowAttribute.ChangeCommand(e);
      Graphics g = graphics;
      Point location = new Point(0, 0);
      int cy = 0;
      Rectangle bounds = SolutionOptionsWindowAttribute.ChangeCommand(this.parentLock);
      Point point = new Point(cy, WindowSetWindowAttribute.ChangeCommand(ref bounds));
      DatabaseDictionaryWindowAttribute.ChangeCommand(g, AssistantDesignerWindowAttribute.ChangeCommand(location, point, this.gradientTop, this.gradientBottom), SolutionOptionsWindowAttribute.ChangeCommand(this.parentLock));
    }

    /// <summary>
    /// Shortcut for a label with no second size and a location of 0, 0.
    /// </summary>
    private Label HidePage(string value, bool bigTitle, Size size)
    {
      return this.HidePage(value, bigTitle, size, new Size(0, 0), new Point(0, 0));
    }

    /// <summary>
    /// Creates an auto-sized, word-wrapped text label with cellPadding spacing. The size, second
    /// size and location are applied in that order before the layout call.
    /// </summary>
    private Label HidePage(
      string value,
      bool bigTitle,
      Size size,
      Size margin,
      Point location)
    {
      Label label = EditorDesigner.ChangeCommand();
      PathEventArgs.ChangeCommand(label, true);
      ComponentSerializer.ChangeCommand(label, this.cellPadding);
      ComponentInvoker.ChangeCommand(label, value);
      StoreAttribute.ChangeCommand(label, size);
      VectorLayout.ChangeCommand(label, margin);
      QueueResolver.ChangeCommand(label, location);
      int align;
      // These are ContentAlignment values. 32 is MiddleCenter for headers and cells; 16 is
      // MiddleLeft for row labels.
      if (bigTitle)
        align = 32;
      else
        align = 16;
      PaneAttribute.ChangeCommand(label, (ContentAlignment) align);
      ToolboxEditorWindowAttribute.ChangeCommand(label, true);
      System.Windows.Forms.Control control = PageConverter.ChangeCommand((System.Windows.Forms.Control) label);
      return label;
    }

    /// <summary>
    /// Adds the control to the grid and assigns it a row and column. The grid must already exist in
    /// parentLock.table.
    /// </summary>
    private void ExitProject(System.Windows.Forms.Control control, int row, int col)
    {
      ImageSet.ChangeCommand(IconEventArgsWindowAttribute.ChangeCommand(parentLock.table), control);
      ProjectStreamWindowAttribute.ChangeCommand(parentLock.table, control, row);
      StoreStreamWindowAttribute.ChangeCommand(parentLock.table, control, col);
    }

    /// <summary>
    /// Stores the column and flags first, so later Paint events can replay them. The drawing is
    /// then queued through the inherited HidePage overload as a StoreStack closure.
    /// </summary>
    public void AllocatePage(int? columnIdentifier, bool[] definedColumns)
    {
      ViewDesigner.StoreStack cvdStore = new ViewDesigner.StoreStack();
      cvdStore.parentLock = columnIdentifier;
      cvdStore.states = definedColumns;
      cvdStore.owner = this;
      this.highlightedColumn = cvdStore.parentLock;
      this.columnStates = cvdStore.states;
      this.HidePage(new MethodInvoker(cvdStore.ChangeCommand));
    }

    public Action<PartitionService> ColumnAction
    {
      private get
      {
        return this.columnAction;
      }
      set
      {
        this.columnAction = value;
      }
    }

    public NetworkStream FooterAction
    {
      private get
      {
        return this.footerAction;
      }
      set
      {
        this.footerAction = value;
      }
    }

    /// <summary>
    /// Calls DatabaseScope on the current window under the same lock on this instance that
    /// StoreStack takes. It does nothing when no window has been built, and ignores
    /// ObjectDisposedException if the window has already been disposed.
    /// </summary>
    public void ChangeOutline()
    {
      object obj = (object) this;
      bool lockTaken = false;
      try
      {
        AssistantConverter.ChangeCommand(obj, ref lockTaken);
        if (this.parentLock == null)
          return;
        try
        {
          DatabaseScope.ChangeCommand(this.parentLock);
        }
        catch (ObjectDisposedException)
        {
        }
      }
      finally
      {
        if (lockTaken)
          PluginHelper.ChangeCommand(obj);
      }
    }

    private sealed class VectorScope
    {
      internal DialogStack parentLock;
      internal ViewDesigner owner;

      public VectorScope()
      {
      }

      /// <summary>
      /// Runs RunDialog with the captured DialogStack. ShowDevice queues this method.
      /// </summary>
      internal void ChangeCommand()
      {
        this.owner.RunDialog(this.parentLock);
      }
    }

    private sealed class XmlFile
    {
      internal DialogStack parentLock;
      internal ViewDesigner owner;

      public XmlFile()
      {
      }

      /// <summary>
      /// Paint handler for the window. It replays the owner's current highlight column and flags
      /// through AllocatePage.
      /// </summary>
      internal void ChangeCommand(object sender, PaintEventArgs e)
      {
        this.owner.AllocatePage(this.owner.highlightedColumn, this.owner.columnStates);
      }

      /// <summary>
      /// Handles link clicks by ignoring the event data and passing a value obtained from the owner
      /// to FunctionSite.
      /// </summary>
      internal void ChangeCommand(object sender, LinkLabelLinkClickedEventArgs e)
      {
        FunctionSite.ChangeCommand(ClientStreamWindowAttribute.ChangeCommand(this.owner));
      }
    }

    private sealed class BitmapFactory
    {
      internal int parentLock;
      internal ViewDesigner.XmlFile scope;

      public BitmapFactory()
      {
      }

      /// <summary>
      /// Click handler for the compact layout's chosen-index button. It passes the cgn entry at
      /// that index.
      /// </summary>
      internal void ChangeCommand(object sender, EventArgs e)
      {
        ConfigStackWindowAttribute.ChangeCommand(EmulatorManagerWindowAttribute.ChangeCommand(this.scope.owner), this.scope.parentLock.cgn[this.parentLock]);
      }

      /// <summary>
      /// Click handler for the compact layout's second button. It always passes cgn[0].
      /// </summary>
      internal void AddAspect(object sender, EventArgs e)
      {
        ConfigStackWindowAttribute.ChangeCommand(EmulatorManagerWindowAttribute.ChangeCommand(this.scope.owner), this.scope.parentLock.cgn[0]);
      }
    }

    private sealed class Network
    {
      internal int parentLock;
      internal ViewDesigner.XmlFile scope;

      public Network()
      {
      }

      /// <summary>
      /// Passes the cgn entry at this closure's column index for the clicked grid button.
      /// </summary>
      internal void ChangeCommand(object sender, EventArgs e)
      {
        ConfigStackWindowAttribute.ChangeCommand(EmulatorManagerWindowAttribute.ChangeCommand(this.scope.owner), this.scope.parentLock.cgn[this.parentLock]);
      }
    }

    private sealed class StoreStack
    {
      internal int? parentLock;
      internal bool[] states;
      internal ViewDesigner owner;

      public StoreStack()
      {
      }

      /// <summary>
      /// Draws the highlight under a lock on the owner. It returns early when no window exists or
      /// PathQueue.AddAspect returns false for it.
      /// </summary>
      internal void ChangeCommand()
      {
        Rectangle headerRect = default(Rectangle);
        Rectangle sideRect = default(Rectangle);
        object obj = (object) this.owner;
        bool lockTaken = false;
        try
        {
          AssistantConverter.ChangeCommand(obj, ref lockTaken);
          if (this.owner.parentLock == null || !PathQueue.AddAspect(this.owner.parentLock))
            return;
          if (!this.owner.compactLayout)
          {
            int[] rowHeights = PathListWindowAttribute.ChangeCommand(this.owner.parentLock.table);
            int[] columnWidths = AddinSettingsWindowAttribute.ChangeCommand(this.owner.parentLock.table);
            int top = 0;
            int index = 0;
            // Sums the heights of every row except the last to find where the button row starts.
            // For example, rows of 40, 30, 30 and 50 give a top of 100.
            while (index < ActivatorQueueWindowAttribute.ChangeCommand(this.owner.parentLock.table) - 1)
            {
              top += rowHeights[index];
              ++index;
            }
            // The highlight covers column 0 of the last row, inset by 1 px. With the example
            // above, it starts at y 101 and is the row height minus 2, that is 48 px, tall.
            OptionsResolverWindowAttribute.ChangeCommand(ref headerRect, 1, top + 1, columnWidths[0] - 1, rowHeights[rowHeights.Length - 1] - 2);
            Graphics graphics = TextFileInvokerWindowAttribute.AddAspect(this.owner.parentLock.table);
            try
            {
              Graphics g = graphics;
              // The gradient starts above the grid's own origin by the grid's top value. This
              // makes it line up with the gradient the form paints behind the grid.
              Point location = new Point(0, -ViewTable.ChangeCommand(this.owner.parentLock.table));
              int left = 0;
              Rectangle clientRect = SolutionOptionsWindowAttribute.ChangeCommand(this.owner.parentLock);
              DatabaseDictionaryWindowAttribute.ChangeCommand(g, AssistantDesignerWindowAttribute.ChangeCommand(location, new Point(left, WindowSetWindowAttribute.ChangeCommand(ref clientRect) - ViewTable.ChangeCommand(this.owner.parentLock.table)), this.owner.gradientTop, this.owner.gradientBottom), headerRect);
              // Text is drawn only when a column was given. It is built from the column value and
              // a resource string and is vertically centred in the rectangle.
              if (this.parentLock.HasValue)
              {
                Font font = StubAttribute.ChangeCommand(StreamConverter.ChangeCommand(this.owner.parentLock), FontStyle.Bold);
                ToolbarFactoryWindowAttribute.ChangeCommand(graphics, BitmapCollection.ChangeCommand((object) this.parentLock.GetValueOrDefault(), ActionTree.ChangeCommand(206316)), font, headerRect, ReferenceFactory.ChangeCommand(), TextFormatFlags.VerticalCenter);
              }
            }
            finally
            {
              if (graphics != null)
                DriveLayout.ChangeCommand(graphics);
            }
            // Flag i goes to the control in column i + 1 of the last row, skipping the header
            // column. A null array leaves the buttons unchanged.
            if (this.states != null)
            {
              for (int index1 = 0; index1 < this.states.Length; ++index1)
                DirectoryDesigner.ChangeCommand(PcitureSettingsWindowAttribute.ChangeCommand(this.owner.parentLock.table, index1 + 1, ActivatorQueueWindowAttribute.ChangeCommand(this.owner.parentLock.table) - 1), this.states[index1]);
            }
          }
          else
          {
            // In the compact layout, the highlight is a 120 px wide strip starting 5 px below the
            // icon. It reaches down to 5 px above the bottom of the client area.
            int left = DomainService.ChangeCommand(this.owner.parentLock.iconPictureBox);
            int top = StreamSiteWindowAttribute.ChangeCommand(this.owner.parentLock.iconPictureBox) + 5;
            int width = 120;
            Size clientSize = TreeNodeManagerWindowAttribute.ChangeCommand(this.owner.parentLock);
            OptionsResolverWindowAttribute.ChangeCommand(ref sideRect, left, top, width, Solution.ChangeCommand(ref clientSize) - 5 - StreamSiteWindowAttribute.ChangeCommand(this.owner.parentLock.iconPictureBox));
            Graphics graphics = TextFileInvokerWindowAttribute.AddAspect(this.owner.parentLock);
            try
            {
              DatabaseDictionaryWindowAttribute.ChangeCommand(graphics, DeploymentListWindowAttribute.ChangeCommand(), sideRect);
              if (this.parentLock.HasValue)
              {
                Font font = StubAttribute.ChangeCommand(StreamConverter.ChangeCommand(this.owner.parentLock), FontStyle.Bold);
                ToolbarFactoryWindowAttribute.ChangeCommand(graphics, BitmapCollection.ChangeCommand((object) this.parentLock.GetValueOrDefault(), ActionTree.ChangeCommand(206316)), font, sideRect, ReferenceFactory.ChangeCommand(), TextFormatFlags.VerticalCenter);
              }
            }
            finally
            {
              if (graphics != null)
                DriveLayout.ChangeCommand(graphics);
            }
            // Every Button on the window takes the flag whose index equals its tag. The array
            // therefore needs an entry for each tag in use, such as 0 and the chosen index.
            if (this.states != null)
            {
              IEnumerator enumerator = FileSettings.ChangeCommand(ActivityService.AddAspect(this.owner.parentLock));
              try
              {
                while (ClientInvoker.ChangeCommand(enumerator))
                {
                  System.Windows.Forms.Control current = (System.Windows.Forms.Control) ServerDictionary.ChangeCommand(enumerator);
                  if (current is Button)
                    DirectoryDesigner.ChangeCommand(current, this.states[(int) DiskLoader.ChangeCommand(current)]);
                }
              }
              finally
              {
                IDisposable disposable;
                if ((disposable = enumerator as IDisposable) != null)
                  DriveLayout.ChangeCommand(disposable);
              }
            }
          }
        }
        finally
        {
          if (lockTaken)
            PluginHelper.ChangeCommand(obj);
        }
      }
    }

    /// <summary>
    /// Has the same parameter list as AllocatePage, a nullable column and an array of flags.
    /// </summary>
    private delegate void PartitionEventArgs(int? column, bool[] states);
  }
}
