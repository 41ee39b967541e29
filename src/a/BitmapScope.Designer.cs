using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ipbe.presenter;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a {
	partial class BitmapScope {
		private System.ComponentModel.IContainer parentLock;

		///<summary>
		/// Clean up any resources being used.
		///</summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if( parentLock != null ) {
					DriveLayout.ChangeCommand( parentLock );
				}
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void CloseLine()
		{
			this.parentLock = IconContext.ChangeCommand();
			ComponentResourceManager resources = ConnectionTable.ChangeCommand( ServerResolver.ChangeCommand(typeof(BitmapScope).TypeHandle));
			this.imageList = GroupToken.ChangeCommand( this.parentLock );
			this.actionButton = PartitionManager.ChangeCommand();
			this.outputList = PartitionManager.ChangeCommand();
			this.bottomPanel = EmulatorContext.ChangeCommand();
			this.statusLabel = EditorDesigner.ChangeCommand();
			this.contextMenu = BookmarkStack.ChangeCommand( this.parentLock );
			this.menuItem1 = ProjectOptions.ChangeCommand();
			this.menuItem2 = ProjectOptions.ChangeCommand();
			this.windowLength = ProjectOptions.ChangeCommand();
			this.treeView = new MenuItemInvoker();
			MenuItemOptions.AddAspect(this.bottomPanel);
			MenuItemOptions.AddAspect(this.contextMenu);
			MenuItemOptions.ChangeCommand( this );
			CommandSerializer.ChangeCommand( this.imageList, (System.Windows.Forms.ImageListStreamer) DeploymentTree.ChangeCommand(resources, ActionTree.ChangeCommand(1061)));
			BitmapResolver.ChangeCommand( this.imageList, DockingPaneLoader.ChangeCommand());
			StoreSerializer.ChangeCommand( Method.ChangeCommand( this.imageList), 0, ActionTree.ChangeCommand (1104 ));
			StoreSerializer.ChangeCommand( Method.ChangeCommand( this.imageList), 1, ActionTree.ChangeCommand (1127 ));
			StoreSerializer.ChangeCommand( Method.ChangeCommand( this.imageList), 2, ActionTree.ChangeCommand (1150 ));
			StoreSerializer.ChangeCommand( Method.ChangeCommand( this.imageList), 3, ActionTree.ChangeCommand (1169 ));
			SolutionConverter.ChangeCommand( this.actionButton, System.Windows.Forms.AnchorStyles.Right);
			ControlProvider.ChangeCommand( this.actionButton, ClientStack.ChangeCommand());
			PackageEventArgs.ChangeCommand( this.actionButton, System.Windows.Forms.DialogResult.Cancel);
			DirectoryDesigner.ChangeCommand( this.actionButton, false );
			ProjectAttribute.ChangeCommand( this.actionButton, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 ) );
			DomainToken.ChangeCommand( this.actionButton, ActivityInfo.ChangeCommand() );
			QueueResolver.ChangeCommand( this.actionButton, new System.Drawing.Point(575, 8));
			PartitionList.AddAspect(this.actionButton, ActionTree.ChangeCommand (1218 ));
			ViewHelper.AddAspect(this.actionButton, new System.Drawing.Size(101, 30));
			BuilderDictionary.ChangeCommand( this.actionButton, 7 );
			ComponentInvoker.ChangeCommand( this.actionButton, ActionTree.ChangeCommand (1239 ));
			TextFileToken.ChangeCommand( this.actionButton, false );
			DeploymentHelper.ChangeCommand( this.actionButton, new System.EventHandler ( this.ReduceDevice ));
			SolutionConverter.ChangeCommand( this.outputList, System.Windows.Forms.AnchorStyles.Right);
			ControlProvider.ChangeCommand( this.outputList, MenuItemProvider.ChangeCommand());
			ProjectAttribute.ChangeCommand( this.outputList, ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0 ) );
			DomainToken.ChangeCommand( this.outputList, ClientStack.ChangeCommand() );
			QueueResolver.ChangeCommand( this.outputList, new System.Drawing.Point(468, 8));
			PartitionList.AddAspect(this.outputList, ActionTree.ChangeCommand (1256 ));
			ViewHelper.AddAspect(this.outputList, new System.Drawing.Size(101, 30));
			BuilderDictionary.ChangeCommand( this.outputList, 6 );
			ComponentInvoker.ChangeCommand( this.outputList, ActionTree.ChangeCommand (1289 ));
			TextFileToken.ChangeCommand( this.outputList, false );
			DeploymentHelper.ChangeCommand( this.outputList, new System.EventHandler ( this.CloseLine ));
			ImageSet.ChangeCommand( ActivityService.AddAspect( this.bottomPanel), this.statusLabel);
			ImageSet.ChangeCommand( ActivityService.AddAspect( this.bottomPanel), this.outputList);
			ImageSet.ChangeCommand( ActivityService.AddAspect( this.bottomPanel), this.actionButton);
			TreeNodeInvoker.ChangeCommand( this.bottomPanel, System.Windows.Forms.DockStyle.Bottom);
			QueueResolver.ChangeCommand( this.bottomPanel, new System.Drawing.Point(0, 391));
			PartitionList.AddAspect(this.bottomPanel, ActionTree.ChangeCommand (1312 ));
			ViewHelper.AddAspect(this.bottomPanel, new System.Drawing.Size(683, 40));
			BuilderDictionary.ChangeCommand( this.bottomPanel, 8 );
			PathEventArgs.ChangeCommand( this.statusLabel, true );
			ProjectAttribute.ChangeCommand( this.statusLabel, NetworkContext.ChangeCommand( ActionTree.ChangeCommand (1325 ), 9.75F) );
			QueueResolver.ChangeCommand( this.statusLabel, new System.Drawing.Point(-3, 0));
			PartitionList.AddAspect(this.statusLabel, ActionTree.ChangeCommand (1366 ));
			ViewHelper.AddAspect(this.statusLabel, new System.Drawing.Size(115, 16));
			BuilderDictionary.ChangeCommand( this.statusLabel, 8 );
			ComponentInvoker.ChangeCommand( this.statusLabel, ActionTree.ChangeCommand (1399 ));
			DeviceProvider.ChangeCommand( LineScope.ChangeCommand( this.contextMenu), new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.windowLength});
			PartitionList.AddAspect(this.contextMenu, ActionTree.ChangeCommand (1436 ));
			ViewHelper.AddAspect(this.contextMenu, new System.Drawing.Size(137, 70));
			ActivatorSettings.ChangeCommand( this.menuItem1, ActionTree.ChangeCommand (1473 ));
			ToolboxScope.ChangeCommand( this.menuItem1, new System.Drawing.Size(136, 22));
			BuilderCollection.ChangeCommand( this.menuItem1, ActionTree.ChangeCommand (1522 ));
			PackageResolver.ChangeCommand( this.menuItem1, new System.EventHandler ( this.ReduceXmlFile ));
			ActivatorSettings.ChangeCommand( this.menuItem2, ActionTree.ChangeCommand (1539 ));
			ToolboxScope.ChangeCommand( this.menuItem2, new System.Drawing.Size(136, 22));
			BuilderCollection.ChangeCommand( this.menuItem2, ActionTree.ChangeCommand (1594 ));
			PackageResolver.ChangeCommand( this.menuItem2, new System.EventHandler ( this.FormatControl ));
			ActivatorSettings.ChangeCommand( this.windowLength, ActionTree.ChangeCommand (1617 ));
			ToolboxScope.ChangeCommand( this.windowLength, new System.Drawing.Size(136, 22));
			BuilderCollection.ChangeCommand( this.windowLength, ActionTree.ChangeCommand (1674 ));
			PackageResolver.ChangeCommand( this.windowLength, new System.EventHandler ( this.SplitCommand ));
			StubOptions.ChangeCommand( this.treeView, true );
			Group.ChangeCommand( this.treeView, this.contextMenu);
			TreeNodeInvoker.ChangeCommand( this.treeView, System.Windows.Forms.DockStyle.Fill);
			ImageSite.ChangeCommand( this.treeView, 0);
			DiskManager.ChangeCommand( this.treeView, this.imageList);
			ReferenceCollection.ChangeCommand( this.treeView, System.Windows.Forms.ImeMode.Disable);
			QueueResolver.ChangeCommand( this.treeView, new System.Drawing.Point(0, 0));
			PartitionList.AddAspect(this.treeView, ActionTree.ChangeCommand (1699 ));
			TextFileInfo.ChangeCommand( this.treeView, 0 );
			ViewHelper.AddAspect(this.treeView, new System.Drawing.Size(683, 391));
			BuilderDictionary.ChangeCommand( this.treeView, 0 );
			EditorSerializer.ChangeCommand( this.treeView, new System.Windows.Forms.TreeViewEventHandler ( this.CloseLine ));
			PluginToken.ChangeCommand( this.treeView, new System.Windows.Forms.TreeViewEventHandler ( this.ReduceDevice ));
			ProjectDictionary.ChangeCommand( this.treeView, new System.Windows.Forms.TreeNodeMouseClickEventHandler ( this.CloseLine ));
			LineOptions.ChangeCommand( this, System.Windows.Forms.AutoScaleMode.None);
			ImageSet.ChangeCommand( ActivityService.ChangeCommand( this), this.treeView);
			ImageSet.ChangeCommand( ActivityService.ChangeCommand( this), this.bottomPanel);
			PartitionList.ChangeCommand( this, ActionTree.ChangeCommand (1718 ));
			ViewHelper.ChangeCommand( this, new System.Drawing.Size(683, 431));
			DomainInvoker.AddAspect(this.bottomPanel, false);
			ActivityList.ChangeCommand( this.bottomPanel);
			DomainInvoker.AddAspect(this.contextMenu, false);
			DomainInvoker.ChangeCommand( this, false);
		}

		#endregion
		private MenuItemInvoker treeView;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Button actionButton;
		private System.Windows.Forms.Button outputList;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.ContextMenuStrip contextMenu;
		private System.Windows.Forms.ToolStripMenuItem menuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuItem2;
		private System.Windows.Forms.ToolStripMenuItem windowLength;
		private System.Windows.Forms.Label statusLabel;
		private Dictionary<BackupItemVM, System.Windows.Forms.TreeNode> nodesByItem = new Dictionary<BackupItemVM, System.Windows.Forms.TreeNode>();
		private int checkedCount, totalCount, fileCount, checkedFileCount;
		private bool updatingChecks, allChecked;
	}
}
