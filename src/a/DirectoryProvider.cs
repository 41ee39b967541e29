/*
 * Holds text, caption and check state for a BuilderToken that ChangeCommand creates, fills from
 * those cached values, wires to this object's handlers and passes to BitmapTable.AddAspect, then
 * drops. The setters store values and also push them to the live token only while one exists, so
 * they may be called before or during that call. Key presses compare the token's current text with
 * the last text set through UnregisterWindow and flag the token when the two start or stop
 * differing. Three events relay the token's callbacks to subscribers, and the two string events
 * carry the current text.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using BackupExtractor;
using ipbe;
using iPhoneBackupExtractorWin;
using IPhoneBackupUtil.a;

namespace a
{
	public sealed class DirectoryProvider : FormInvoker
	{
		public event Action<string> EditTreeNode
		{
			// If another thread replaces editTreeNode between the read and CompareExchange, the
			// loop rereads and recombines, so a concurrent subscription is not lost.
			add
			{
				Action<string> action = editTreeNode;
				Action<string> action2;
				do
				{
					action2 = action;
					Action<string> value2 = (Action<string>)PartitionInvoker.ChangeCommand(action2, value);
					action = Interlocked.CompareExchange<Action<string>>(ref editTreeNode, value2, action);
				}
				while ((object)action != (object)action2);
			}
			remove
			{
				Action<string> action = editTreeNode;
				Action<string> action2;
				do
				{
					action2 = action;
					Action<string> value2 = (Action<string>)LineTable.ChangeCommand(action2, value);
					action = Interlocked.CompareExchange<Action<string>>(ref editTreeNode, value2, action);
				}
				while ((object)action != (object)action2);
			}
		}

		public event Action<string> BatchBuildBuilder
		{
			// Same retry loop as EditTreeNode, applied to outputList.
			add
			{
				Action<string> action = outputList;
				Action<string> action2;

				do
				{
					action2 = action;
					Action<string> value2 = (Action<string>)PartitionInvoker.ChangeCommand(action2, value);
					action = Interlocked.CompareExchange<Action<string>>(ref outputList, value2, action);
				}
				while ((object)action != (object)action2);
			}
			remove
			{
				Action<string> action = outputList;
				Action<string> action2;

				do
				{
					action2 = action;
					Action<string> value2 = (Action<string>)LineTable.ChangeCommand(action2, value);
					action = Interlocked.CompareExchange<Action<string>>(ref outputList, value2, action);
				}
				while ((object)action != (object)action2);
			}
		}

		public event ResourceScope QuoteMenuItem
		{
			add
			{
				ResourceScope eventHandler = optionsToken;
				ResourceScope value2;
				do
				{
					value2 = eventHandler;
					ResourceScope eventHandler2 = (ResourceScope)PartitionInvoker.ChangeCommand(value2, value);
					eventHandler = Interlocked.CompareExchange<ResourceScope>(ref optionsToken, eventHandler2, eventHandler);
				}
				while ((object)eventHandler != (object)value2);
			}
			remove
			{
				ResourceScope eventHandler = optionsToken;
				ResourceScope value2;
				do
				{
					value2 = eventHandler;
					ResourceScope eventHandler2 = (ResourceScope)LineTable.ChangeCommand(value2, value);
					eventHandler = Interlocked.CompareExchange<ResourceScope>(ref optionsToken, eventHandler2, eventHandler);
				}
				while ((object)eventHandler != (object)value2);
			}
		}

		public string UnregisterWindow
		{
			// The value becomes the baseline for change detection, and changed is reset so the
			// next differing key press flags the token again.
			set
			{
				if (this.parentLock != null)
				{
					ComponentInvoker.ChangeCommand(this.parentLock.mf, value);
				}
				originalText = value;
				changed = false;
			}
		}

		/// <summary>
		/// Calls AddAspect and EditTreeNode on the token only on transitions. The first key press
		/// that moves the text away from originalText calls both with true once, and later key
		/// presses do nothing until the text matches again, which calls both with false.
		/// </summary>
		private void SearchDockingPane()
		{
			bool flag = FormSet.ChangeCommand(StreamEventArgs.ChangeCommand(this.parentLock.mf)) == FormSet.ChangeCommand(originalText);
			if (!flag || PackageCollection.ChangeCommand(StreamEventArgs.ChangeCommand(this.parentLock.mf), originalText))
			{
				if (!changed)
				{
					changed = true;
					this.parentLock.AddAspect(true);
					this.parentLock.EditTreeNode(true);
				}
			}
			else if (changed)
			{
				changed = false;
				this.parentLock.AddAspect(false);
				this.parentLock.EditTreeNode(false);
			}
		}

		public string ShowDevice
		{
			set
			{
				if (this.parentLock != null)
				{
					ComponentInvoker.ChangeCommand(this.parentLock, value);
				}
				captionText = value;
			}
		}

		public void AllocatePage(bool check)
		{
			if (this.parentLock != null)
			{
				this.parentLock.ChangeCommand(check);
			}
			pageChecked = check;
		}

		/// <summary>
		/// Each event starts as a shared empty static handler that is built on first construction
		/// and reused by every instance.
		/// </summary>
		public DirectoryProvider()
		{
			if (emptyEditTreeNode == null)
			{
				emptyEditTreeNode = new Action<string>(DirectoryProvider.SearchDockingPane);
			}
			editTreeNode = emptyEditTreeNode;
			if (emptyBatchBuildBuilder == null)
			{
				emptyBatchBuildBuilder = new Action<string>(DirectoryProvider.ChangeOutline);
			}
			outputList = emptyBatchBuildBuilder;
			if (emptyQuoteMenuItem == null)
			{
				emptyQuoteMenuItem = new ResourceScope(DirectoryProvider.TestDatabase);
			}
			optionsToken = emptyQuoteMenuItem;
		}

		public void ChangeCommand()
		{
			// parentLock is non-null only for the length of this call, and that is what makes the
			// setters push values to the live token.
			this.parentLock = new BuilderToken();
			EmulatorResolver.ChangeCommand(this.parentLock.mf, new KeyEventHandler(this.SearchDockingPane));
			BuilderToken b = this.parentLock;
			b.mg = (ResourceScope)PartitionInvoker.ChangeCommand(b.mg, optionsToken);
			BuilderToken b2 = this.parentLock;
			b2.mh = (ResourceScope)PartitionInvoker.ChangeCommand(b2.mh, new ResourceScope(this.ChangeOutline));
			BuilderToken b3 = this.parentLock;
			b3.windowLength = (ResourceScope)PartitionInvoker.ChangeCommand(b3.windowLength, new ResourceScope(this.Enable));
			// Cached values are applied before the token is shown, because setters called earlier
			// only stored them.
			ComponentInvoker.ChangeCommand(this.parentLock, this.captionText);
			this.parentLock.ChangeCommand(this.pageChecked);
			ComponentInvoker.ChangeCommand(this.parentLock.mf, originalText);
			DialogResult dialogResult = BitmapTable.AddAspect(this.parentLock);
			this.parentLock = null;
		}

		private void SearchDockingPane(object sender, KeyEventArgs e)
		{
			// Change detection is skipped for this key press while DriveAttribute.ChangeCommand
			// holds for the token's mf.
			if (DriveAttribute.ChangeCommand(this.parentLock.mf))
			{
				return;
			}
			this.SearchDockingPane();
		}

		public void AddAspect()
		{
			DatabaseScope.ChangeCommand(this.parentLock);
		}

		/// <summary>
		/// Wired to the token's mh, this passes the token's current text to EditTreeNode
		/// subscribers.
		/// </summary>
		private void ChangeOutline()
		{
			Line.ChangeCommand(editTreeNode, StreamEventArgs.ChangeCommand(this.parentLock.mf));
		}

		/// <summary>
		/// Wired to the token's windowLength, this passes the current text to BatchBuildBuilder
		/// subscribers.
		/// </summary>
		private void Enable()
		{
			Line.ChangeCommand(outputList, StreamEventArgs.ChangeCommand(this.parentLock.mf));
		}

		/// <summary>
		/// These no-op defaults keep the event fields non-null before any subscriber is added.
		/// </summary>
		private static void SearchDockingPane(string path)
		{
		}

		private static void ChangeOutline(string path)
		{
		}

		private static void TestDatabase()
		{
		}

		private BuilderToken parentLock;

		private Action<string> editTreeNode;

		private Action<string> outputList;

		private ResourceScope optionsToken;

		/// <summary>
		/// Baseline text; changed records whether the token's text currently differs from it.
		/// </summary>
		private string originalText;

		private bool changed;

		private string captionText;

		private bool pageChecked;

		private static Action<string> emptyEditTreeNode;

		private static Action<string> emptyBatchBuildBuilder;

		private static ResourceScope emptyQuoteMenuItem;
	}
}
