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
				parentLock.Popuplate(b, e, i, k, m, s, x);
			}));
		}

		public void Enable(bool b)
		{
			HidePage(new MethodInvoker(delegate
			{
				parentLock.SetKeyState(b);
			}));
		}

		public void TestDatabase(bool b, bool e)
		{
			HidePage(new MethodInvoker(delegate
			{
				parentLock.SetLoginState(b, e);
			}));
		}

		public string CloseLine
		{
			get
			{
				return parentLock.Email;
			}
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.Email = value;
				}));
			}
		}

		public string ReduceDevice
		{
			get
			{
				return parentLock.Password;
			}
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.Password = value;
				}));
			}
		}

		public string SplitCommand
		{
			get
			{
				return parentLock.LicenseKey;
			}
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.LicenseKey = value;
				}));
			}
		}

		public string ReduceXmlFile
		{
			get
			{
				return parentLock.Details;
			}
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.Details = value;
				}));
			}
		}

		public string FormatControl
		{
			set
			{
				HidePage(new MethodInvoker(delegate
				{
					parentLock.RequestCode = value;
				}));
			}
		}

		private FunctionResolver parentLock;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ClientResolver clientResolver;

		public ClientResolver message
		{
			internal get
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
			internal get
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
			internal get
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
			internal get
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
			internal get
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
			internal get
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
			internal get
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
			internal get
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
