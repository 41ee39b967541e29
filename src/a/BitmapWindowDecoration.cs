/*
 * Windows Forms controls that defer their UI work by handing delegates to
 * FunctionOptions.context.BatchBuildBuilder. One is a menu item rebuilt from a callback's entries,
 * with separators between groups. One is a user control that hosts one content control at a time.
 * One is a tree view that filters one mouse message by pointer position, and one is a tab control
 * that wraps each page's controls in a marked panel and shows or hides them on selection. The menu
 * records every entry it inserts so that a refresh can remove them first, and the tab panels carry
 * a shared Guid so that a page is wrapped only once.
 */
using System;
using System.Windows.Forms;
using BackupExtractor;
using ICSharpCode.TextEditor.Tools;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
	/// <summary>
	/// Menu item whose drop-down entries are rebuilt from ConnectionConverter values; SplitCommand,
	/// SplitCommandOffset and the two counters decide where entries and separators go.
	/// </summary>
	public sealed class ResourceFactory : ToolStripMenuItem, NetworkTree
	{
		/// <summary>
		/// Every separator and item this class inserts, kept so that ClearItems can take them out
		/// again on the next refresh.
		/// </summary>
		private System.Collections.Generic.List<ToolStripItem> toolStripItemList = new System.Collections.Generic.List<ToolStripItem>();

		private System.ComponentModel.IContainer components;

		private MenuTree menuConfiguration;

		/// <summary>
		/// Group sizes in order: each entry is how many items come before the next separator; an
		/// empty array adds no separators.
		/// </summary>
		private int[] separators = new int[0];

		private int itemOffset;

		private string originator;

		/// <summary>
		/// Index into SplitCommand of the group being filled; ClearItems resets it.
		/// </summary>
		private int separatorIndex;

		/// <summary>
		/// Items counted in the current group, including the one that triggered the last separator;
		/// ClearItems resets it.
		/// </summary>
		private int groupItemCount;

		public ResourceFactory()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					DriveLayout.ChangeCommand(this.components);
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = IconContext.ChangeCommand();
		}

		public string name
		{
			get
			{
				// The text comes from the ActionTree lookup with key 1850, not from a field.
				return ActionTree.ChangeCommand(1850);
			}
		}

		public MenuTree configuration
		{
			get
			{
				return this.menuConfiguration;
			}
			set
			{
				this.menuConfiguration = value;
			}
		}

		/// <summary>
		/// Queues the refresh instead of running it now; the queued RefreshContext.Run clears old
		/// entries and adds one per ConnectionConverter the callback yields.
		/// </summary>
		public void ChangeCommand(BitmapInvoker callback)
		{
			ResourceFactory.RefreshContext refreshContext = new ResourceFactory.RefreshContext();
			refreshContext.callback = callback;
			refreshContext.owner = this;
			FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(refreshContext.Run));
		}

		public bool AddAspect(ipbe.presenter.DVMTagAttribute device)
		{
			throw ClientSerializer.ChangeCommand();
		}

		/// <summary>
		/// Zeroes both separator counters so that the rebuilt menu starts again at SplitCommand[0],
		/// hands each tracked item to BookmarkSerializer along with PageTable's value for this
		/// menu, then passes the list to AssistantQueue.
		/// </summary>
		private void ClearItems()
		{
			this.separatorIndex = (this.groupItemCount = 0);
			System.Collections.Generic.List<ToolStripItem>.Enumerator enumerator = this.toolStripItemList.GetEnumerator();
			try
			{
				ToolStripItem current;
				while (enumerator.MoveNext())
				{
					current = enumerator.Current;
					BookmarkSerializer.ChangeCommand(PageTable.ChangeCommand(this), current);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
			AssistantQueue.ChangeCommand(this.toolStripItemList);
		}

		public int[] SplitCommand
		{
			get
			{
				return this.separators;
			}
			set
			{
				this.separators = value;
			}
		}

		/// <summary>
		/// Base insertion position, added to the value taken from the tracked list on every insert,
		/// so new entries follow that many fixed items.
		/// </summary>
		public int SplitCommandOffset
		{
			get
			{
				return this.itemOffset;
			}
			set
			{
				this.itemOffset = value;
			}
		}

		public string originatorName
		{
			get
			{
				return this.originator;
			}
			set
			{
				this.originator = value;
			}
		}

		private void AddConfigurationItem(ConnectionConverter config)
		{
			ResourceFactory.ItemClickContext itemClickContext = new ResourceFactory.ItemClickContext();
			itemClickContext.config = config;
			itemClickContext.owner = this;
			ToolStripMenuItem toolStripMenuItem = ProjectOptions.ChangeCommand();
			// The label is the entry's parentLock, followed, when aaq[0].ShowDevice is non-null,
			// by that text combined with ActionTree string 1965.
			string text = itemClickContext.config.aat.aaq[0].ShowDevice;
			PageSet.ChangeCommand(toolStripMenuItem, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0));
			BuilderCollection.ChangeCommand(toolStripMenuItem, DeploymentCollection.ChangeCommand(itemClickContext.config.parentLock, (text == null) ? string.Empty : DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(1965), text)));
			PackageResolver.ChangeCommand(toolStripMenuItem, new EventHandler(itemClickContext.OnClick));
			// PathLoader receives true when aas is positive or exactly -1, and false for 0 or any
			// other negative value.
			PathLoader.ChangeCommand(toolStripMenuItem, itemClickContext.config.aas > 0 || itemClickContext.config.aas == -1);
			// Compares before incrementing. With SplitCommand {2, 3}, the third call sees 2 == 2,
			// inserts a separator before the third item and sets the count to 1 for that item; the
			// sixth call sees 3 == 3 and inserts the second separator. Once separatorIndex passes
			// the array end, no more separators are added.
			if (this.separatorIndex < this.SplitCommand.Length && this.SplitCommand[this.separatorIndex] == this.groupItemCount++) {
				this.groupItemCount = 1;
				this.separatorIndex++;
				ToolStripSeparator toolStripSeparator = NodeManager.ChangeCommand();
				// The separator is inserted and recorded before the item, so it sits just ahead of
				// it and ClearItems removes it too.
				ControlInvoker.ChangeCommand(PageTable.ChangeCommand(this), this.SplitCommandOffset + DialogContext.ChangeCommand(this.toolStripItemList), toolStripSeparator);
				RegistryOptions.ChangeCommand(this.toolStripItemList, toolStripSeparator);
			}
			ControlInvoker.ChangeCommand(PageTable.ChangeCommand(this), this.SplitCommandOffset + DialogContext.ChangeCommand(this.toolStripItemList), toolStripMenuItem);
			RegistryOptions.ChangeCommand(this.toolStripItemList, toolStripMenuItem);
		}

		private sealed class RefreshContext
		{
			internal BitmapInvoker callback;

			internal ResourceFactory owner;

			public RefreshContext()
			{
			}

			internal void Run()
			{
				// Old entries go first; otherwise the previous run's entries would remain and the
				// group counters would carry on from where it stopped.
				this.owner.ClearItems();
				// The callback receives the value GroupDesigner takes from the owner, and entries
				// are added in enumeration order.
				System.Collections.Generic.IEnumerator<ConnectionConverter> enumerator = BuilderEventArgs.ChangeCommand(BuilderTree.ChangeCommand(this.callback, GroupDesigner.ChangeCommand(this.owner)));
				try
				{
					while (ClientInvoker.ChangeCommand(enumerator))
					{
						ConnectionConverter config = MenuManager.ChangeCommand(enumerator);
						this.owner.AddConfigurationItem(config);
					}
				}
				finally
				{
					if (enumerator != null)
					{
						DriveLayout.ChangeCommand(enumerator);
					}
				}
			}
		}

		private sealed class ItemClickContext
		{
			internal ConnectionConverter config;

			internal ResourceFactory owner;

			public ItemClickContext()
			{
			}

			/// <summary>
			/// A click passes the captured entry's aat, with a value BookmarkType takes from the
			/// menu, to BuilderTree.ChangeCommand.
			/// </summary>
			internal void OnClick(object sender, EventArgs e)
			{
				BuilderTree.ChangeCommand(this.config.aat, BookmarkType.ChangeCommand(this.owner));
			}
		}
	}
public sealed class AssemblyInvoker : System.Windows.Forms.UserControl, StreamStream
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel contentPanel;

		public AssemblyInvoker()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					DriveLayout.ChangeCommand(this.components);
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds one panel docked to fill the control, both sized 578 by 459, with font-based auto
		/// scaling; texts 295 and 1974 come from ActionTree.
		/// </summary>
		private void InitializeComponent()
		{
			this.contentPanel = EmulatorContext.ChangeCommand();
			MenuItemOptions.ChangeCommand(this);
			TreeNodeInvoker.ChangeCommand(this.contentPanel, System.Windows.Forms.DockStyle.Fill);
			QueueResolver.ChangeCommand(this.contentPanel, new System.Drawing.Point(0, 0));
			PartitionList.AddAspect(this.contentPanel, ActionTree.ChangeCommand(295));
			ViewHelper.AddAspect(this.contentPanel, new System.Drawing.Size(578, 459));
			BuilderDictionary.ChangeCommand(this.contentPanel, 0);
			StoreTree.ChangeCommand(this, new System.Drawing.SizeF(6f, 13f));
			LineOptions.ChangeCommand(this, System.Windows.Forms.AutoScaleMode.Font);
			ImageSet.ChangeCommand(ActivityService.ChangeCommand(this), this.contentPanel);
			PartitionList.ChangeCommand(this, ActionTree.ChangeCommand(1974));
			ViewHelper.ChangeCommand(this, new System.Drawing.Size(578, 459));
			DomainInvoker.ChangeCommand(this, false);
		}

		/// <summary>
		/// Any exception while queuing is dropped, so callers see no failure and the work simply
		/// does not happen.
		/// </summary>
		private void Enqueue(NetworkStream instance)
		{
			try
			{
				FunctionOptions.context.BatchBuildBuilder.ChangeCommand(instance);
			}
			catch
			{
			}
		}

		/// <summary>
		/// The handler is cast to Control when the queued ShowControlContext.Run executes; it is
		/// then docked to fill and added to the panel.
		/// </summary>
		public void ChangeCommand(NetworkTree handler)
		{
			AssemblyInvoker.ShowControlContext showControlContext = new AssemblyInvoker.ShowControlContext();
			showControlContext.content = handler;
			showControlContext.owner = this;
			this.Enqueue(new NetworkStream(showControlContext.Run));
		}

		public void AddAspect()
		{
			this.Enqueue(new NetworkStream(this.ClearContent));
		}

		private void ClearContent()
		{
			BitmapType.ChangeCommand(ActivityService.AddAspect(this.contentPanel));
		}

		private sealed class ShowControlContext
		{
			internal NetworkTree content;

			internal AssemblyInvoker owner;

			public ShowControlContext()
			{
			}

			/// <summary>
			/// Clearing before adding means each call replaces the previous content instead of
			/// stacking it.
			/// </summary>
			internal void Run()
			{
				BitmapType.ChangeCommand(ActivityService.AddAspect(this.owner.contentPanel));
				System.Windows.Forms.Control control = this.content as System.Windows.Forms.Control;
				TreeNodeInvoker.ChangeCommand(control, System.Windows.Forms.DockStyle.Fill);
				ImageSet.ChangeCommand(ActivityService.AddAspect(this.owner.contentPanel), control);
			}
		}
	}
public sealed class MenuItemInvoker : System.Windows.Forms.TreeView
	{
		public MenuItemInvoker()
		{
		}

		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			// Only message id 515 is examined, and only when DomainSite reports true for this
			// view; a suppressed message gets IntPtr.Zero passed into it and never reaches
			// ContextStack, which receives every other message.
			if (AssistantType.ChangeCommand(ref m) == 515)
			{
				if (DomainSite.ChangeCommand(this))
				{
					if (this.ShouldSuppressDoubleClick(m))
					{
						OptionsToken.ChangeCommand(ref m, System.IntPtr.Zero);
						return;
					}
				}
			}
			ContextStack.ChangeCommand(this, ref m);
		}

		/// <summary>
		/// Keeps the lower 16 bits: for 1310770 (0x140032) it returns 50, and GetHighWord returns
		/// 20.
		/// </summary>
		private static int GetLowWord(System.IntPtr lparam)
		{
			return ClientTable.ChangeCommand(ref lparam) & 65535;
		}

		private static int GetHighWord(System.IntPtr lparam)
		{
			return ClientTable.ChangeCommand(ref lparam) >> 16;
		}

		/// <summary>
		/// True only when the lParam point is over a node and x lies in a 12-pixel band whose right
		/// end is 4 pixels, plus the PaneSerializer width, inside PackageStack's value from the
		/// node bounds. Bounds value 200 with width 17 gives right 179, so x from 167 to 179
		/// qualifies.
		/// </summary>
		private bool ShouldSuppressDoubleClick(System.Windows.Forms.Message message)
		{
			int x = MenuItemInvoker.GetLowWord(MethodFactory.ChangeCommand(ref message));
			int y = MenuItemInvoker.GetHighWord(MethodFactory.ChangeCommand(ref message));
			System.Windows.Forms.TreeNode treeNodeAtLocation = LineTree.ChangeCommand(this, x, y);
			if (treeNodeAtLocation == null)
			{
				return false;
			}
			int scrollBarWidth;
			// With no PaneSerializer object, no width is subtracted.
			if (PaneSerializer.ChangeCommand(this) == null)
			{
				scrollBarWidth = 0;
			}
			else
			{
				System.Drawing.Size size = Aspect.ChangeCommand(PaneSerializer.ChangeCommand(this));
				scrollBarWidth = DeploymentSettings.ChangeCommand(ref size);
			}
			System.Drawing.Rectangle bounds = DeploymentContext.ChangeCommand(treeNodeAtLocation);
			int right = PackageStack.ChangeCommand(ref bounds) - 4 - scrollBarWidth;
			int num = right - 12;
			return num <= x && x <= right;
		}
	}
public sealed class ReferenceHelper : System.Windows.Forms.TabControl
	{
		public ReferenceHelper()
		{
			GroupConverter.ChangeCommand(this, new System.Windows.Forms.TabControlCancelEventHandler(this.OnSelecting));
		}

		/// <summary>
		/// One Guid shared by all instances and stored on each wrapping panel, so that
		/// ChangeCommand can recognise a page it has already wrapped.
		/// </summary>
		private static System.Guid panelMarker = PartitionSet.ChangeCommand();

		/// <summary>
		/// Moves the page's controls into a new fill-docked panel unless the page holds exactly one
		/// control carrying panelMarker; a null page is ignored, and repeat calls add no further
		/// layers.
		/// </summary>
		protected void ChangeCommand(System.Windows.Forms.TabPage page)
		{
			if (page != null)
			{
				if (StubDictionary.ChangeCommand(ActivityService.AddAspect(page)) == 1)
				{
					if (DiskLoader.ChangeCommand(ProjectLoader.ChangeCommand(ActivityService.AddAspect(page), 0)) is System.Guid)
					{
						if (MethodDesigner.ChangeCommand((System.Guid)DiskLoader.ChangeCommand(ProjectLoader.ChangeCommand(ActivityService.AddAspect(page), 0)), ReferenceHelper.panelMarker))
						{
							return;
						}
					}
				}
				System.Windows.Forms.Panel panel = EmulatorContext.ChangeCommand();
				PartitionList.AddAspect(panel, DeploymentCollection.ChangeCommand(ClientFactory.ChangeCommand(page), ActionTree.ChangeCommand(2007)));
				TreeNodeInvoker.ChangeCommand(panel, System.Windows.Forms.DockStyle.Fill);
				// Counts down from the last control, so indexes not yet visited stay valid if each
				// control leaves the page's collection as it joins the panel.
				for (int i = StubDictionary.ChangeCommand(ActivityService.AddAspect(page)) - 1; i >= 0; i--)
				{
					ImageSet.ChangeCommand(ActivityService.AddAspect(panel), ProjectLoader.ChangeCommand(ActivityService.AddAspect(page), i));
				}
				ImageSet.ChangeCommand(ActivityService.AddAspect(page), panel);
				CommandEditor.ChangeCommand(panel, ReferenceHelper.panelMarker);
			}
		}

		/// <summary>
		/// The selection is not handled inside the event; SelectingContext.Run is queued with the
		/// captured arguments and runs later.
		/// </summary>
		private void OnSelecting(object sender, EventArgs e)
		{
			ReferenceHelper.SelectingContext selectingContext = new ReferenceHelper.SelectingContext();
			selectingContext.owner = this;
			selectingContext.args = (System.Windows.Forms.TabControlCancelEventArgs)e;
			this.RunQueued(new System.Windows.Forms.MethodInvoker(selectingContext.Run));
		}

		private bool IsValidIndex(int pageIndex)
		{
			// True for 0 through count minus one: with 3 pages, 2 passes and 3 fails because 4
			// exceeds 3.
			return pageIndex >= 0 && pageIndex + 1 <= DirectoryOptions.ChangeCommand(ComponentDictionary.ChangeCommand(this));
		}

		private bool IsEmptyPage(System.Windows.Forms.TabPage page)
		{
			return StubDictionary.ChangeCommand(ActivityService.AddAspect(page)) == 0;
		}

		private void RunQueued(System.Windows.Forms.MethodInvoker action)
		{
			ReferenceHelper.ActionContext actionContext = new ReferenceHelper.ActionContext();
			actionContext.action = action;
			try
			{
				FunctionOptions.context.BatchBuildBuilder.ChangeCommand(new NetworkStream(actionContext.Run));
			}
			catch
			{
			}
		}

		private void ShowPage(int index)
		{
			// An empty page has nothing to show; otherwise its first control, the wrapping panel
			// after ChangeCommand, gets 0 from ServerHelper and PaneType and is then passed to
			// DeviceCollection.
			if (this.IsEmptyPage(ReferenceManager.ChangeCommand(ComponentDictionary.ChangeCommand(this), index)))
			{
				return;
			}
			System.Windows.Forms.Control control = ProjectLoader.ChangeCommand(ActivityService.AddAspect(ReferenceManager.ChangeCommand(ComponentDictionary.ChangeCommand(this), index)), 0);
			int position = 0;
			ServerHelper.ChangeCommand(control, position);
			PaneType.ChangeCommand(control, position);
			DeviceCollection.ChangeCommand(control);
		}

		/// <summary>
		/// Calls PathResolver on each page's first control and moves it to (5000, 5000); the method
		/// returns at the first empty page, so later pages are left as they are.
		/// </summary>
		private void HidePages()
		{
			System.Collections.IEnumerator enumerator = PluginResolver.ChangeCommand(ComponentDictionary.ChangeCommand(this));
			try
			{
				System.Windows.Forms.TabPage tabPage;
				while (ClientInvoker.ChangeCommand(enumerator))
				{
					tabPage = (System.Windows.Forms.TabPage)ServerDictionary.ChangeCommand(enumerator);
					if (this.IsEmptyPage(tabPage))
					{
						return;
					}
					System.Windows.Forms.Panel panel = ProjectLoader.ChangeCommand(ActivityService.AddAspect(tabPage), 0) as System.Windows.Forms.Panel;
					PathResolver.ChangeCommand(panel);
					QueueResolver.ChangeCommand(panel, new System.Drawing.Point(5000, 5000));
				}
			}
			finally
			{
				System.IDisposable disposable;
				if ((disposable = (enumerator as System.IDisposable)) != null)
				{
					DriveLayout.ChangeCommand(disposable);
				}
			}
		}

		private sealed class SelectingContext
		{
			internal System.Windows.Forms.TabControlCancelEventArgs args;

			internal ReferenceHelper owner;

			public SelectingContext()
			{
			}

			/// <summary>
			/// Hides every page before showing the chosen one, so the selected page's control is
			/// handled last.
			/// </summary>
			internal void Run()
			{
				if (!this.owner.IsValidIndex(ClientCollection.ChangeCommand(this.args)))
				{
					return;
				}
				this.owner.HidePages();
				this.owner.ShowPage(ClientCollection.ChangeCommand(this.args));
			}
		}

		private sealed class ActionContext
		{
			internal System.Windows.Forms.MethodInvoker action;

			public ActionContext()
			{
			}

			internal void Run()
			{
				MenuItemStream.ChangeCommand(this.action);
			}
		}
}
}
