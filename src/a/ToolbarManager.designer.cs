using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using App;
using BackupExtractor;
using ipbe;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
	public sealed class ToolbarManager : PartitionToken, MemoryCollection
	{
		public ToolbarManager()
		{
			if (outputList == null)
			{
				outputList = new Action<bool>(HidePage);
			}
			ShowBuilder = outputList;
		}

		public void ChangeCommand(string b, Icon e, bool i, bool k, bool m = true, bool s = false, bool x = true)
		{
			HidePage(new MethodInvoker(delegate
			{
				parentLock = new FunctionResolver();
				RegistryFactoryWindowAttribute.ChangeCommand(parentLock, AspectOptionsWindowAttribute.ChangeCommand(this));
				DiskFactoryWindowAttribute.ChangeCommand(parentLock, BuilderServiceWindowAttribute.ChangeCommand(this));
				ToolboxProviderWindowAttribute.ChangeCommand(parentLock, OutlineDictionaryWindowAttribute.ChangeCommand(this));
				StreamEditorWindowAttribute.ChangeCommand(parentLock, TreeNodeSetWindowAttribute.ChangeCommand(this));
				ServerManagerWindowAttribute.ChangeCommand(parentLock, BuilderTreeWindowAttribute.ChangeCommand(this));
				VectorEventArgsWindowAttribute.ChangeCommand(parentLock, DriveTreeWindowAttribute.ChangeCommand(this));
				MenuSiteWindowAttribute.ChangeCommand(parentLock, PluginProviderWindowAttribute.ChangeCommand(this));
				ProcessSetWindowAttribute.ChangeCommand(parentLock, MenuServiceWindowAttribute.ChangeCommand(this));
				BookmarkEditor.AddAspect(parentLock, new EventHandler(delegate
				{
					TextFileLoader.ChangeCommand(ShowBuilder, true);
				}));
				ContextService.AddAspect(parentLock, new FormClosingEventHandler(delegate
				{
					TextFileLoader.ChangeCommand(ShowBuilder, false);
				}));
				parentLock.ChangeCommand(b, e, i, k, m, s, x);
			}));
		}

		public void Enable(bool b)
		{
			HidePage(new MethodInvoker(delegate
			{
				parentLock.ChangeCommand(b);
			}));
		}

		public void TestDatabase(bool b, bool e)
		{
			HidePage(new MethodInvoker(delegate
			{
				parentLock.AddAspect(b, e);
			}));
		}

		public string CloseLine
		{
			get
			{
				return parentLock.ChangeCommand;
			}
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.ChangeCommand = value;
				}));
			}
		}

		public string ReduceDevice
		{
			get
			{
				return parentLock.AddAspect;
			}
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.AddAspect = value;
				}));
			}
		}

		public string SplitCommand
		{
			get
			{
				return parentLock.EditTreeNode;
			}
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.EditTreeNode = value;
				}));
			}
		}

		public string ReduceXmlFile
		{
			get
			{
				return parentLock.BatchBuildBuilder;
			}
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.BatchBuildBuilder = value;
				}));
			}
		}

		public string FormatControl
		{
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.QuoteMenuItem = value;
				}));
			}
		}

		private FunctionResolver parentLock;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ClientResolver clientResolver;

		public ClientResolver message
		{
			private get
			{
				return clientResolver;
			}
			set
			{
				clientResolver = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private BitmapQueue bitmapQueue;

		public BitmapQueue resetByEmail
		{
			private get
			{
				return bitmapQueue;
			}
			set
			{
				bitmapQueue = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DirectoryEventArgs directoryEventArgs;

		public DirectoryEventArgs createAccount
		{
			private get
			{
				return directoryEventArgs;
			}
			set
			{
				directoryEventArgs = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SolutionSite solutionSite;

		public SolutionSite activateOffline
		{
			private get
			{
				return solutionSite;
			}
			set
			{
				solutionSite = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DirectoryCollection directoryCollection;

		public DirectoryCollection activateOnline
		{
			private get
			{
				return directoryCollection;
			}
			set
			{
				directoryCollection = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Action<ActionResolver> resolverAction;

		public Action<ActionResolver> action
		{
			private get
			{
				return resolverAction;
			}
			set
			{
				resolverAction = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Action<ActionSet> changeAction;

		public Action<ActionSet> change
		{
			private get
			{
				return changeAction;
			}
			set
			{
				changeAction = value;
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Action<TextFileFactory> modeAction;

		public Action<TextFileFactory> mode
		{
			private get
			{
				return modeAction;
			}
			set
			{
				modeAction = value;
			}
		}

		private static Action<bool> outputList;

		public event Action<bool> ShowBuilder;

		private static void HidePage(bool b)
		{
		}
	}
}
