/*
 * Builds a tree of BackupItemVM entries and keeps nodesByItem as the lookup from each item to its
 * node, so that later entries can be attached under a parent already added. Changing one node's
 * check state pushes it down to every descendant and then up the parent chain. Ancestors are set
 * when the node is set, and are cleared when it is cleared until one still has a checked child;
 * each change is copied to the node's BackupItemVM. After every change the counters are rebuilt by
 * walking the whole tree and then drive the action button, the status label and the select-all
 * button text. Public methods hand their work as delegates to
 * FunctionOptions.context.BatchBuildBuilder, and the button and menu handlers raise the control's
 * events.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using ipbe.presenter;
using BackupExtractor;
using ICSharpCode.TextEditor.Tools;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a {
	/// <summary>
	/// Tree-type control that displays the whole backup hierarchically.
	/// </summary>
	public sealed partial class BitmapScope: UserControl, ActionAttribute {
		/// <summary>
		/// Each event starts with an empty delegate, so it is never null and can be raised without
		/// a null check.
		/// </summary>
		public event OptionsTree TestDatabase = delegate { };

		public event OptionsTree ChangeCommand = delegate { };

		public event Action<BackupItemVM> AddAspect = delegate { };

		public event ResourceScope EditTreeNode = delegate { };

		public event ResourceScope BatchBuildBuilder = delegate { };

		public event ResourceScope QuoteMenuItem = delegate { };

		public event ResourceScope UnregisterWindow = delegate { };

		public BitmapScope() {
			// Creates and wires every child control and field used below, so it must run before
			// any other member is called.
			this.CloseLine();
		}

		/// <summary>
		/// The parameters are not in menu order: thirdItemEnabled goes to windowLength, the last of
		/// the three context menu items, and firstItemEnabled goes to menuItem1.
		/// </summary>
		public void ShowDevice( bool thirdItemEnabled, bool firstItemEnabled, bool secondItemEnabled ) {
			FunctionOptions.context.BatchBuildBuilder.ChangeCommand( new NetworkStream( () => {
				PathLoader.ChangeCommand( this.windowLength, thirdItemEnabled );
				PathLoader.ChangeCommand( menuItem2, secondItemEnabled );
				PathLoader.ChangeCommand( menuItem1, firstItemEnabled );
			} ) );
		}

		public void AllocatePage() {
			// Runs FormatControl() through the same hand-off as the other public methods.
			FunctionOptions.context.BatchBuildBuilder.ChangeCommand( new NetworkStream( FormatControl ) );
		}

		public void SearchDockingPane( RegistryManager entry ) {
			FunctionOptions.context.BatchBuildBuilder.ChangeCommand( new NetworkStream( () => {
				this.SearchDockingPane( entry.parentLock, entry.outputList );
				Form.ChangeCommand( this.treeView );
			} ) );
		}

		/// <summary>
		/// Entries are added in array order and each one looks up its parent in nodesByItem, so a
		/// parent must come before its children; the tree is sorted once after the whole batch
		/// rather than once per entry.
		/// </summary>
		public void ChangeOutline( RegistryManager[] entries ) {
			FunctionOptions.context.BatchBuildBuilder.ChangeCommand( new NetworkStream( () => {
				foreach( RegistryManager entry in entries ) {
					this.SearchDockingPane( entry.parentLock, entry.outputList );
				}

				Form.ChangeCommand( this.treeView );
			} ) );
		}

		public void SearchDockingPane( BackupItemVM parent, BackupItemVM item ) {
			// The index comes from the item's kind and its flag, in the range 0 to 3, and the same
			// value is given to both node properties set below.
			int num = this.CloseLine( MemoryInfo.ChangeCommand( item ), ConnectionSet.ChangeCommand( item ) );
			TreeNode treeNode = DeviceDictionary.ChangeCommand();
			QueueList.ChangeCommand( treeNode, AspectProvider.ChangeCommand( item ) );
			StoreResolver.ChangeCommand( treeNode, num );
			MemoryOptions.ChangeCommand( treeNode, num );
			// Stores the item on the node; later handlers read it back with ReferenceInfo and cast
			// it with "as", which yields null for anything else.
			ReferenceDictionary.ChangeCommand( treeNode, item );

			// A null parent makes the node a root; otherwise the parent's node must already be
			// registered in nodesByItem by an earlier call.
			if( parent == null ) {
				FunctionEventArgs.ChangeCommand( NetworkConverter.ChangeCommand( treeView ), treeNode );
			} else {
				FunctionEventArgs.ChangeCommand( DatabaseQueue.ChangeCommand( MenuItemConverter.ChangeCommand( nodesByItem, parent ) ), treeNode );
			}

			PackageScope.ChangeCommand( nodesByItem, item, treeNode );
		}

		private int CloseLine( ServerCollection kind, bool highlighted ) {
			// This case is tested before the switch because colorAvailable alone maps to 1. For
			// example, colorAvailable with highlighted true gives 3, windowLength gives 2, and
			// parentLock or outputList gives 0.
			if( highlighted && kind == ServerCollection.colorAvailable ) {
				return 3;
			}

			switch( kind ) {
				case ServerCollection.parentLock: {
					return 0;
				}
				case ServerCollection.outputList: {
					return 0;
				}
				case ServerCollection.windowLength: {
					return 2;
				}
				case ServerCollection.colorAvailable: {
					return 1;
				}
			}

			// Any kind not listed, and colorAvailable when not highlighted, falls back to 1.
			return 1;
		}

		private void CloseLine( TreeNodeCollection nodes ) {
			this.totalCount += BookmarkManager.ChangeCommand( nodes );

			IEnumerator enumerator = SymbolEventArgs.ChangeCommand( nodes );

			try {
				while( ClientInvoker.ChangeCommand( enumerator ) ) {
					TreeNode treeNode = (TreeNode)ServerDictionary.ChangeCommand( enumerator );
					this.CloseLine( DatabaseQueue.ChangeCommand( treeNode ) );
				}
			}
			finally {
				IDisposable disposable = enumerator as IDisposable;

				if( disposable != null ) {
					DriveLayout.ChangeCommand( disposable );
				}
			}
		}

		/// <summary>
		/// Recursively counts, over the whole subtree, the nodes whose check test passes; the
		/// caller must reset checkedCount first.
		/// </summary>
		private void ReduceDevice( TreeNodeCollection nodes ) {
			IEnumerator enumerator = SymbolEventArgs.ChangeCommand( nodes );

			try {
				while( ClientInvoker.ChangeCommand( enumerator ) ) {
					TreeNode treeNode = (TreeNode)ServerDictionary.ChangeCommand( enumerator );

					if( DatabaseResolver.ChangeCommand( treeNode ) ) {
						this.checkedCount++;
					}

					ReduceDevice( DatabaseQueue.ChangeCommand( treeNode ) );
				}
			}
			finally {
				IDisposable disposable = enumerator as IDisposable;

				if( disposable != null ) {
					DriveLayout.ChangeCommand( disposable );
				}
			}
		}

		/// <summary>
		/// Only items of kind windowLength count as files, so fileCount and checkedFileCount leave
		/// other node kinds out.
		/// </summary>
		private void SplitCommand( TreeNodeCollection nodes ) {
			IEnumerator enumerator = SymbolEventArgs.ChangeCommand( nodes );

			try {
				while( ClientInvoker.ChangeCommand( enumerator ) ) {
					TreeNode treeNode = (TreeNode)ServerDictionary.ChangeCommand( enumerator );
					BackupItemVM backupItemVM = ReferenceInfo.ChangeCommand( treeNode ) as BackupItemVM;

					if( MemoryInfo.ChangeCommand( backupItemVM ) == ServerCollection.windowLength ) {
						this.fileCount++;

						if( DatabaseResolver.ChangeCommand( treeNode ) ) {
							this.checkedFileCount++;
						}
					}

					SplitCommand( DatabaseQueue.ChangeCommand( treeNode ) );
				}
			}
			finally {
				IDisposable disposable = enumerator as IDisposable;

				if( disposable != null ) {
					DriveLayout.ChangeCommand( disposable );
				}
			}
		}

		private void CloseLine( object sender, TreeViewEventArgs e ) {
			// While updatingChecks is true, this handler does nothing, so nodes changed by the
			// propagation below cannot start a second pass.
			if( !this.updatingChecks ) {
				this.updatingChecks = true;
				TreeNode treeNode = ActivatorResolver.ChangeCommand( e );
				// Applies the node's own state to all of its descendants before the ancestors are
				// adjusted.
				this.CloseLine( treeNode, DatabaseResolver.ChangeCommand( treeNode ) );

				if( DatabaseResolver.ChangeCommand( treeNode ) ) {
					ReduceDevice( treeNode );
				} else {
					this.CloseLine( treeNode );
				}

				this.updatingChecks = false;
				// Recounts only after the flag is cleared, once the tree has stopped changing.
				ReduceDevice();
			}
		}

		private void ReduceDevice() {
			// The counters are zeroed before each walk because the walks only add to them; the
			// button and label are refreshed only after both counts are done.
			this.checkedCount = 0;
			ReduceDevice( NetworkConverter.ChangeCommand( this.treeView ) );
			this.fileCount = this.checkedFileCount = 0;
			SplitCommand( NetworkConverter.ChangeCommand( this.treeView ) );
			SplitCommand();
			ReduceXmlFile();
		}

		private void SplitCommand() {
			// A single checked file is enough to switch the action button to its active set of
			// values; the label then shows the checked and total file counts.
			if( checkedFileCount > 0 ) {
				ControlProvider.ChangeCommand( actionButton, MenuItemProvider.ChangeCommand() );
				DomainToken.ChangeCommand( actionButton, ClientStack.ChangeCommand() );
				DirectoryDesigner.ChangeCommand( actionButton, true );
			} else {
				ControlProvider.ChangeCommand( actionButton, ClientStack.ChangeCommand() );
				DomainToken.ChangeCommand( actionButton, ActivityInfo.ChangeCommand() );
				DirectoryDesigner.ChangeCommand( actionButton, false );
			}

			ComponentInvoker.ChangeCommand( statusLabel, StoreService.ChangeCommand( ActionTree.ChangeCommand( 1757 ), checkedFileCount, fileCount ) );
		}

		private void CloseLine( TreeNode node ) {
			// Starts at the node's parent and clears ancestors upward, stopping at the first one
			// that still has a checked child or at the root. For example, clearing the only
			// checked child of a node clears that node, then its parent, and so on.
			TreeNode treeNode = AssistantContext.ChangeCommand( node );

			while( treeNode != null && !HasCheckedChild( treeNode ) ) {
				ReduceDevice( treeNode, false );
				treeNode = AssistantContext.ChangeCommand( treeNode );
			}
		}

		/// <summary>
		/// Looks only at direct children and returns at the first checked one; a node with no
		/// children gives false.
		/// </summary>
		private bool HasCheckedChild( TreeNode node ) {
			IEnumerator enumerator = SymbolEventArgs.ChangeCommand( DatabaseQueue.ChangeCommand( node ) );

			try {
				while( ClientInvoker.ChangeCommand( enumerator ) ) {
					TreeNode treeNode = (TreeNode)ServerDictionary.ChangeCommand( enumerator );

					if( DatabaseResolver.ChangeCommand( treeNode ) ) {
						return true;
					}
				}
			}
			finally {
				IDisposable disposable = enumerator as IDisposable;

				if( disposable != null ) {
					DriveLayout.ChangeCommand( disposable );
				}
			}

			return false;
		}

		/// <summary>
		/// Sets the node itself and then every ancestor up to the root.
		/// </summary>
		private void ReduceDevice( TreeNode node ) {
			while( node != null ) {
				ReduceDevice( node, true );
				node = AssistantContext.ChangeCommand( node );
			}
		}

		private void CloseLine( TreeNode node, bool isChecked ) {
			ReduceDevice( node, isChecked );
			IEnumerator enumerator = SymbolEventArgs.ChangeCommand( DatabaseQueue.ChangeCommand( node ) );

			try {
				while( ClientInvoker.ChangeCommand( enumerator ) ) {
					TreeNode treeNode = (TreeNode)ServerDictionary.ChangeCommand( enumerator );
					this.CloseLine( treeNode, isChecked );
				}
			}
			finally {
				IDisposable disposable = enumerator as IDisposable;

				if( disposable != null ) {
					DriveLayout.ChangeCommand( disposable );
				}
			}
		}

		private void ReduceDevice( TreeNode node, bool isChecked ) {
			DatabaseService.ChangeCommand( node, isChecked );
			// Copies the state to the item stored on the node, so the item and the tree stay in
			// step.
			ReferenceTree.ChangeCommand( ReferenceInfo.ChangeCommand( node ) as BackupItemVM, isChecked );
		}

		private void CloseLine( object sender, EventArgs e ) {
			// Toggles the select-all target and then applies it to every root node and its
			// subtree, with updatingChecks set so that the tree handler ignores the changes.
			this.allChecked = !this.allChecked;
			this.updatingChecks = true;
			IEnumerator enumerator = SymbolEventArgs.ChangeCommand( NetworkConverter.ChangeCommand( this.treeView ) );

			try {
				while( ClientInvoker.ChangeCommand( enumerator ) ) {
					TreeNode treeNode = (TreeNode)ServerDictionary.ChangeCommand( enumerator );
					this.CloseLine( treeNode, this.allChecked );
				}
			}
			finally {
				IDisposable disposable = enumerator as IDisposable;

				if( disposable != null ) {
					DriveLayout.ChangeCommand( disposable );
				}
			}

			// Raises ChangeCommand after selecting all and TestDatabase after clearing all.
			if( this.allChecked ) {
				DriveLoader.ChangeCommand( this.ChangeCommand );
			} else {
				DriveLoader.ChangeCommand( this.TestDatabase );
			}

			this.updatingChecks = false;
			// The recount may override allChecked again through ReduceXmlFile once the real counts
			// are known.
			this.ReduceDevice();
		}

		private void ReduceXmlFile() {
			// When the tree is empty, both counts are 0 and both tests pass; the second test runs
			// last, so allChecked ends false.
			if( this.checkedCount == this.totalCount ) {
				this.allChecked = true;
			}

			if( this.checkedCount == 0 ) {
				this.allChecked = false;
			}

			ComponentInvoker.ChangeCommand( outputList, this.allChecked ? ActionTree.ChangeCommand( 1802 ) : ActionTree.ChangeCommand( 1827 ) );
		}

		private void ReduceDevice( object sender, EventArgs e ) {
			// Raises EditTreeNode only when ProjectList.ChangeCommand reports true for the button.
			if( !ProjectList.ChangeCommand( actionButton ) ) {
				return;
			}

			MemorySet.ChangeCommand( this.EditTreeNode );
		}

		private void SplitCommand( object sender, EventArgs e ) {
			MemorySet.ChangeCommand( this.BatchBuildBuilder );
		}

		private void ReduceXmlFile( object sender, EventArgs e ) {
			MemorySet.ChangeCommand( this.QuoteMenuItem );
		}

		private void FormatControl( object sender, EventArgs e ) {
			MemorySet.ChangeCommand( this.UnregisterWindow );
		}

		private void CloseLine( object sender, TreeNodeMouseClickEventArgs e ) {
			PartitionDesigner.ChangeCommand( treeView, GroupScope.ChangeCommand( e ) );
		}

		void ReduceDevice( object sender, TreeViewEventArgs e ) {
			// Passes null to AddAspect when the node holds no BackupItemVM.
			BackupItemVM backupItemVM = ReferenceInfo.ChangeCommand( ActivatorResolver.ChangeCommand( e ) ) as BackupItemVM;

			PluginEditor.ChangeCommand( this.AddAspect, backupItemVM );
		}

		public void Enable( bool disabled ) {
			FunctionOptions.context.BatchBuildBuilder.ChangeCommand( new NetworkStream( () => {
				// The argument is inverted, and the counts and buttons are refreshed in the same
				// delegate.
				DirectoryDesigner.ChangeCommand( this.treeView, !disabled );
				this.ReduceDevice();
			} ) );
		}

		void FormatControl() {
			// Acts on the item lookup and the root collection together, because SearchDockingPane
			// relies on nodesByItem matching the nodes in the tree.
			ResourceDesigner.ChangeCommand( this.nodesByItem );
			RegistryType.ChangeCommand( NetworkConverter.ChangeCommand( this.treeView ) );
		}

		/// <summary>
		/// Holder of the proxy run after new entries are added: it sorts the tree's nodes. It is
		/// nested here so that its name does not hide System.Windows.Forms.Form elsewhere in a.
		/// </summary>
		private sealed class Form {
			/// <summary>
			/// Sorts the whole tree in place; it is called after single and batched additions.
			/// </summary>
			internal static void ChangeCommand( TreeView treeView ) => treeView.Sort();
		}
	}
}
