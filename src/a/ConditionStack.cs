/*
 * Wraps another BitmapInvoker and passes every query through to it, so callers see the inner
 * source's tags, counts, validity and name unchanged. Listings are deferred: both AddAspect
 * overloads return an iterator that calls the inner AddAspect only on its first MoveNext. That
 * iterator disposes the inner enumerator when it ends, fails or is disposed. SearchDockingPane is
 * the only method with its own logic: a count threshold gated by windowLength and ChangeCommand.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using BackupExtractor;

#endregion

namespace a
{
	internal sealed partial class ConditionStack : BitmapInvoker
	{
		#region Fields

		private BitmapInvoker inner;
		/// <summary>
		/// Read once when the object is built, from ClientSite.dgi(); only SearchDockingPane uses
		/// it.
		/// </summary>
		private int windowLength = ClientSite.dgi();

		#endregion

		#region Public Events

		public event BuilderInfo AllocatePage = delegate { };

		#endregion

		#region Public Constructors

		public ConditionStack(BitmapInvoker source)
		{
			// Every query and listing below goes through this stored source.
			inner = source;
			source.AllocatePage += AllocatePage;
		}

		#endregion

		#region Public Methods

		public int QuoteMenuItem(ipbe.presenter.DVMTagAttribute b)
		{
			return inner.QuoteMenuItem(b);
		}

		public IEnumerable<ipbe.presenter.DVMTagAttribute> BatchBuildBuilder()
		{
			return inner.BatchBuildBuilder();
		}

		public bool ChangeCommand
		{
			get { return inner.ChangeCommand; }
		}

		public string UnregisterWindow
		{
			get { return inner.UnregisterWindow; }
		}

		public bool EditTreeNode(ipbe.presenter.DVMTagAttribute b)
		{
			return inner.EditTreeNode(b);
		}

		public IEnumerable<ipbe.presenter.DataViewModel> AddAspect(ipbe.presenter.DVMTagAttribute tag)
		{
			// Only builds the iterator in state -2; the inner source is not touched until the
			// first MoveNext.
			var iterator = new FunctionInvoker();

			iterator.tag = tag;

			iterator.owner = this;

			iterator.state = -2;

			return iterator;
		}

		public IEnumerable<ipbe.presenter.DataViewModel> AddAspect(ipbe.presenter.DVMTagAttribute tag, ToolbarScope scope)
		{
			// The scope is stored and later passed unchanged to the inner two-argument AddAspect.
			var iterator = new OptionsEditor();

			iterator.tag = tag;

			iterator.scope = scope;

			iterator.owner = this;

			iterator.state = -2;

			return iterator;
		}

		public bool SearchDockingPane(int count)
		{
			// With windowLength at 1 or less, or at 2 with ChangeCommand true, the result is count
			// > 10; otherwise it is always false. For example, windowLength 1 and count 11 gives
			// true, count 10 gives false, and windowLength 2 with ChangeCommand false and count 50
			// gives false.
			if (windowLength > 1 && (windowLength > 2 || !ChangeCommand))
			{
				return false;
			}

			return count > 10;
		}

		public void ShowDevice()
		{
			// For an ActionSite inner source this clears its item cache and raises its page event.
			inner.ShowDevice();
		}

		#endregion

		private sealed partial class FunctionInvoker : IEnumerable, IEnumerable<ipbe.presenter.DataViewModel>, IEnumerator, IDisposable, IEnumerator<ipbe.presenter.DataViewModel>
		{
			#region Fields

			public ipbe.presenter.DVMTagAttribute tag;

			public IEnumerator<ipbe.presenter.DataViewModel> itemEnumerator;

			public ipbe.presenter.DataViewModel item;

			public ConditionStack owner;

			public ipbe.presenter.DataViewModel current;

			public bool disposing;

			/// <summary>
			/// -2 means created but not claimed, 0 claimed, 1 enumerating the inner sequence, and
			/// -1 finished or disposed.
			/// </summary>
			public int state;

			#endregion

			#region Interfaces

			ipbe.presenter.DataViewModel IEnumerator<ipbe.presenter.DataViewModel>.Current
			{
				get { return current; }
			}

			object System.Collections.IEnumerator.Current
			{
				get { return current; }
			}

			#endregion

			#region Constructors

			public FunctionInvoker()
			{
			}

			#endregion

			#region Methods

			public void Dispose()
			{
				int previousState = state;

				disposing = true;

				// Setting state to -1 first makes a repeated Dispose a no-op.
				state = -1;

				switch (previousState)
				{
				case 1:

					if (itemEnumerator != null)
					{
						// When the inner sequence is an ActionSite listing, this disposal is what
						// releases its lock if the caller stops early.
						itemEnumerator.Dispose();
					}

					break;

				case 0:

					break;
				}
			}

			/// <summary>
			/// Yields the inner source's items one by one.
			/// </summary>
			public bool MoveNext()
			{
				try
				{
					switch (state)
					{
					case 0:

						state = -1;

						// The inner listing starts here on the first step rather than in
						// AddAspect, so an ActionSite inner takes its lock only now.
						itemEnumerator = owner.inner.AddAspect(tag).GetEnumerator();

						state = 1;

						break;

					case 1:

						break;

					default:

						return false;
					}

					if (itemEnumerator.MoveNext())
					{
						item = itemEnumerator.Current;

						current = item;

						return true;
					}

					Dispose();

					return false;
				}
				catch
				{
					// The inner enumerator is disposed before the exception propagates.
					Dispose();

					throw;
				}
			}

			public void Reset()
			{
				throw new NotSupportedException();
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<ipbe.presenter.DataViewModel>)this).GetEnumerator();
			}

			IEnumerator<ipbe.presenter.DataViewModel> IEnumerable<ipbe.presenter.DataViewModel>.GetEnumerator()
			{
				// The first GetEnumerator claims this instance by moving state from -2 to 0; later
				// calls get a copy in state 0 with the same owner and tag.
				if (Interlocked.CompareExchange(ref state, 0, -2) == -2)
				{
					return this;
				}

				var copy = new FunctionInvoker();

				copy.owner = owner;

				copy.tag = tag;

				return copy;
			}

			#endregion
		}

		private sealed partial class OptionsEditor : IEnumerable, IEnumerable<ipbe.presenter.DataViewModel>, IEnumerator, IDisposable, IEnumerator<ipbe.presenter.DataViewModel>
		{
			#region Fields

			public ipbe.presenter.DVMTagAttribute tag;

			public ToolbarScope scope;

			public IEnumerator<ipbe.presenter.DataViewModel> itemEnumerator;

			public ipbe.presenter.DataViewModel item;

			public ConditionStack owner;

			public ipbe.presenter.DataViewModel current;

			public bool disposing;

			public int state;

			#endregion

			#region Interfaces

			ipbe.presenter.DataViewModel IEnumerator<ipbe.presenter.DataViewModel>.Current
			{
				get { return current; }
			}

			object System.Collections.IEnumerator.Current
			{
				get { return current; }
			}

			#endregion

			#region Constructors

			public OptionsEditor()
			{
			}

			#endregion

			#region Methods

			public void Dispose()
			{
				int previousState = state;

				disposing = true;

				state = -1;

				switch (previousState)
				{
				case 1:

					if (itemEnumerator != null)
					{
						itemEnumerator.Dispose();
					}

					break;

				case 0:

					break;
				}
			}

			/// <summary>
			/// Yields the inner source's items one by one.
			/// </summary>
			public bool MoveNext()
			{
				try
				{
					switch (state)
					{
					case 0:

						state = -1;

						// Same deferred start as the single-argument iterator, passing the stored
						// scope through.
						itemEnumerator = owner.inner.AddAspect(tag, scope).GetEnumerator();

						state = 1;

						break;

					case 1:

						break;

					default:

						return false;
					}

					if (itemEnumerator.MoveNext())
					{
						item = itemEnumerator.Current;

						current = item;

						return true;
					}

					// An exhausted inner sequence is disposed immediately rather than waiting for
					// the caller's Dispose.
					Dispose();

					return false;
				}
				catch
				{
					Dispose();

					throw;
				}
			}

			public void Reset()
			{
				throw new NotSupportedException();
			}

			System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
			{
				return ((IEnumerable<ipbe.presenter.DataViewModel>)this).GetEnumerator();
			}

			IEnumerator<ipbe.presenter.DataViewModel> IEnumerable<ipbe.presenter.DataViewModel>.GetEnumerator()
			{
				if (Interlocked.CompareExchange(ref state, 0, -2) == -2)
				{
					return this;
				}

				// Unlike the single-argument iterator's copy, this copy also carries the scope, so
				// repeated enumerations list with the same scope.
				var copy = new OptionsEditor();

				copy.owner = owner;

				copy.tag = tag;

				copy.scope = scope;

				return copy;
			}

			#endregion
		}
	}
}
