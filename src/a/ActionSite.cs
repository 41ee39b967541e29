/*
 * Groups data view models by tag attribute and serves them on demand through provider, counter and
 * validator delegates registered per tag. The delegates come from one of two places: the public
 * constructor wraps another BitmapInvoker, and the protected SearchDockingPane loads per-type
 * maps. AddAspect returns a MenuStream. Under syncRoot it fills itemCache once per tag from a
 * PluginSite walk over the tag's providers, then lists the cached items. ShowDevice empties that
 * cache and raises AllocatePage so later listings are rebuilt, while count and validity queries
 * run the counters and validators directly without touching the cache.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using BackupExtractor;
using ipbe.data;

#endregion

namespace a
{
	public partial class ActionSite : BitmapInvoker
	{
		#region Private Fields

		/// <summary>
		/// Maps each known tag to true when it is some registered type's own tag, and to false when
		/// it only appeared in a type's tag list; only the outputList pruning reads it.
		/// </summary>
		private Dictionary<ipbe.presenter.DVMTagAttribute, bool> ownTags = new Dictionary<ipbe.presenter.DVMTagAttribute, bool>();
		private Dictionary<ipbe.presenter.DVMTagAttribute, List<ActivityEditor>> itemProviders = new Dictionary<ipbe.presenter.DVMTagAttribute, List<ActivityEditor>>();
		private Dictionary<ipbe.presenter.DVMTagAttribute, List<AddinCollection>> itemCounters = new Dictionary<ipbe.presenter.DVMTagAttribute, List<AddinCollection>>();
		private Dictionary<ipbe.presenter.DVMTagAttribute, List<ControlStack>> validators = new Dictionary<ipbe.presenter.DVMTagAttribute, List<ControlStack>>();
		private bool flag;
		private object syncRoot = new object();
		/// <summary>
		/// Filled per tag on first listing and emptied as a whole by ShowDevice; MenuStream reads
		/// and writes it only while holding syncRoot.
		/// </summary>
		private Dictionary<ipbe.presenter.DVMTagAttribute, List<ipbe.presenter.DataViewModel>> itemCache = new Dictionary<ipbe.presenter.DVMTagAttribute, List<ipbe.presenter.DataViewModel>>();

		#endregion

		#region Protected Fields

		protected string name = string.Empty;

		#endregion

		#region Public Events

		public event BuilderInfo AllocatePage = delegate { };

		#endregion

		#region Protected Constructors

		/// <summary>
		/// Leaves every tag table empty and the name empty, so a derived type must fill them
		/// through SearchDockingPane.
		/// </summary>
		protected ActionSite(bool flag)
		{
			this.flag = flag;
		}

		#endregion

		#region Public Constructors

		/// <summary>
		/// Gives each tag exactly one provider, counter and validator, each forwarding to source
		/// with that tag; a tag repeated in tags makes Dictionary.Add throw.
		/// </summary>
		public ActionSite(BitmapInvoker source, IEnumerable<ipbe.presenter.DVMTagAttribute> tags)
		{
			flag = source.ChangeCommand;

			name = source.UnregisterWindow;

			foreach (var tag in tags)
			{
				itemProviders.Add(tag, new List<ActivityEditor> { () => source.AddAspect(tag) });

				itemCounters.Add(tag, new List<AddinCollection> { () => source.QuoteMenuItem(tag) });

				validators.Add(tag, new List<ControlStack>());

				validators[tag].Add(() => source.EditTreeNode(tag));
			}

			// A page allocation on source clears this object's cache and is passed on to this
			// object's own AllocatePage subscribers.
			source.AllocatePage += ShowDevice;
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Rebuilds every tag table from scratch, so earlier registrations are dropped; itemCache
		/// is not cleared here.
		/// </summary>
		protected void SearchDockingPane(Dictionary<Type, ActivityEditor> providerMap, Dictionary<Type, AddinCollection> counterMap,
			Dictionary<Type, ControlStack> validatorMap, DialogToken mode = DialogToken.parentLock)
		{
			ownTags.Clear();

			itemProviders.Clear();

			itemCounters.Clear();

			validators.Clear();

			foreach (var pair in providerMap)
			{
				// The own tag is added with Add, so it must not already be present, either as
				// another type's own tag or from an earlier type's tag list; otherwise Add throws.
				var ownTag = DriveDesigner.ChangeCommand(pair.Key);

				ownTags.Add(ownTag, true);

				foreach (var tag in DriveDesigner.GetTagAttributes(pair.Key))
				{
					if (!ownTags.ContainsKey(tag))
					{
						ownTags.Add(tag, false);
					}

					if (!itemProviders.ContainsKey(tag))
					{
						itemProviders.Add(tag, new List<ActivityEditor>());
					}

					// Every tag listed on a type gets that type's provider, so one provider can
					// serve many tags and one tag can have many providers.
					itemProviders[tag].Add(pair.Value);

					if (!itemCounters.ContainsKey(tag))
					{
						itemCounters.Add(tag, new List<AddinCollection>());
					}

					// counterMap is indexed without a check, so every type in providerMap needs a
					// counter entry or KeyNotFoundException is thrown; validators are optional.
					itemCounters[tag].Add(counterMap[pair.Key]);

					if (!validators.ContainsKey(tag))
					{
						validators.Add(tag, new List<ControlStack>());
					}

					if (validatorMap.ContainsKey(pair.Key))
					{
						validators[tag].Add(validatorMap[pair.Key]);
					}
				}
			}

			// Tags that are no type's own tag lose their providers and counters here, so
			// BatchBuildBuilder omits them and they count 0, but their validators stay.
			if (mode == DialogToken.outputList)
			{
				foreach (var pair in ownTags)
				{
					if (pair.Value)
					{
						continue;
					}

					itemProviders.Remove(pair.Key);

					itemCounters.Remove(pair.Key);
				}
			}
		}

		#endregion

		#region Public Properties

		public bool ChangeCommand
		{
			get { return flag; }
		}

		public static BitmapInvoker Empty
		{
			// Each read builds a new instance with no tags and an empty name.
			get { return new ActionSite(false); }
		}

		public string UnregisterWindow
		{
			get { return name; }
		}

		#endregion

		#region Public Methods

		public IEnumerable<ipbe.presenter.DataViewModel> AddAspect(ipbe.presenter.DVMTagAttribute b)
		{
			// The single-argument form lists with parentLock scope.
			return AddAspect(b, ToolbarScope.parentLock);
		}

		public IEnumerable<ipbe.presenter.DataViewModel> AddAspect(ipbe.presenter.DVMTagAttribute tag, ToolbarScope scope)
		{
			// Only builds the iterator in state -2; no provider runs and no lock is taken until
			// the first MoveNext.
			var iterator = new MenuStream();

			iterator.tag = tag;

			iterator.scope = scope;

			iterator.owner = this;

			iterator.state = -2;

			return iterator;
		}

		public IEnumerable<ipbe.presenter.DataViewModel> SearchDockingPane(ipbe.presenter.DVMTagAttribute tag)
		{
			// Walks the providers without caching; MenuStream calls this to fill itemCache.
			var iterator = new PluginSite();

			iterator.tag = tag;

			iterator.owner = this;

			iterator.state = -2;

			return iterator;
		}

		public bool EditTreeNode(ipbe.presenter.DVMTagAttribute tag)
		{
			// A tag with no validator entry, or an empty list, counts as valid; otherwise the
			// first validator returning false ends the check and the rest are skipped.
			if (!validators.ContainsKey(tag))
			{
				return true;
			}

			foreach (var validator in validators[tag])
			{
				if (!validator())
				{
					return false;
				}
			}

			return true;
		}

		public IEnumerable<ipbe.presenter.DVMTagAttribute> BatchBuildBuilder()
		{
			// Returns the live key collection, so it follows later SearchDockingPane rebuilds.
			return itemProviders.Keys;
		}

		public int QuoteMenuItem(ipbe.presenter.DVMTagAttribute tag)
		{
			return CountItems(tag);
		}

		public void ShowDevice()
		{
			// Clearing before raising the event means handlers that list items again get fresh
			// data.
			itemCache.Clear();

			AllocatePage();
		}

		#endregion

		#region Private Methods

		private int CountItems(ipbe.presenter.DVMTagAttribute tag)
		{
			int total = 0;

			// Adds up every counter for the tag, and an unknown tag totals 0; for counters
			// returning 3 and 4 the result is 7.
			if (itemCounters.ContainsKey(tag))
			{
				foreach (var counter in itemCounters[tag])
				{
					total += counter();
				}
			}

			return total;
		}

		#endregion

		private sealed partial class MenuStream : IEnumerable, IEnumerable<ipbe.presenter.DataViewModel>, IEnumerator, IDisposable, IEnumerator<ipbe.presenter.DataViewModel>
		{
			#region Fields

			public object lockObject;

			public bool lockTaken;

			public ipbe.presenter.DVMTagAttribute tag;

			public ToolbarScope scope;

			public List<ipbe.presenter.DataViewModel>.Enumerator itemEnumerator;

			public ipbe.presenter.DataViewModel item;

			public ActionSite owner;

			public ipbe.presenter.DataViewModel current;

			public bool disposing;

			/// <summary>
			/// -2 means created but not claimed, 0 claimed by an enumerator, 1 running with the
			/// lock held, and -1 finished or disposed.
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

			public MenuStream()
			{
			}

			#endregion

			#region Methods

			public void Dispose()
			{
				int previousState = state;

				// Setting state to -1 before the switch makes a second Dispose do nothing.
				disposing = true;

				state = -1;

				switch (previousState)
				{
				case 1:

					try
					{
						itemEnumerator.Dispose();
					}
					finally
					{
						// The lock is released even if disposing the list enumerator throws.
						ReleaseLock();
					}

					break;

				case 0:

					break;
				}
			}

			/// <summary>
			/// Holds the owner's lock from the first step until the sequence ends or is disposed.
			/// The items of the tag are gathered from its providers once and kept in the owner's
			/// cache until ShowDevice clears it; both scopes list the cached items.
			/// </summary>
			public bool MoveNext()
			{
				try
				{
					switch (state)
					{
					case 0:

						// State stays -1 until the lock fields are set, so a failure before this
						// point releases nothing. It becomes 1 before Monitor.Enter, so a failure
						// after the lock is taken still reaches ReleaseLock.
						state = -1;

						lockObject = owner.syncRoot;

						lockTaken = false;

						state = 1;

						// The lock stays held between MoveNext calls, so another thread's listing
						// blocks until this one ends or is disposed; a caller that stops early
						// must dispose, as foreach does.
						Monitor.Enter(lockObject, ref lockTaken);

						if (!owner.itemCache.ContainsKey(tag))
						{
							// The whole provider walk runs once under the lock, and an empty
							// result is cached too, so providers are not asked again until
							// ShowDevice.
							owner.itemCache[tag] = new List<ipbe.presenter.DataViewModel>(owner.SearchDockingPane(tag));
						}

						itemEnumerator = owner.itemCache[tag].GetEnumerator();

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

					// Running out of items disposes at once, which releases the lock before the
					// caller's loop finishes.
					Dispose();

					return false;
				}
				catch
				{
					// Any exception releases the lock before it propagates.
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
				// The first GetEnumerator moves state from -2 to 0 and hands out this instance;
				// later or concurrent calls get a copy in state 0, so each enumeration runs on its
				// own.
				if (Interlocked.CompareExchange(ref state, 0, -2) == -2)
				{
					return this;
				}

				var copy = new MenuStream();

				copy.owner = owner;

				copy.tag = tag;

				copy.scope = scope;

				return copy;
			}

			private void ReleaseLock()
			{
				// Exits only when Monitor.Enter actually took the lock.
				if (lockTaken)
				{
					Monitor.Exit(lockObject);
				}
			}

			#endregion
		}

		private sealed partial class PluginSite : IEnumerable, IEnumerable<ipbe.presenter.DataViewModel>, IEnumerator, IDisposable, IEnumerator<ipbe.presenter.DataViewModel>
		{
			#region Fields

			public ipbe.presenter.DVMTagAttribute tag;

			public List<ActivityEditor>.Enumerator providerEnumerator;

			public ActivityEditor provider;

			public IEnumerator<ipbe.presenter.DataViewModel> itemEnumerator;

			public ipbe.presenter.DataViewModel item;

			public ActionSite owner;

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

			public PluginSite()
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

					try
					{
						// itemEnumerator is null between providers and once a provider's items are
						// exhausted.
						if (itemEnumerator != null)
						{
							itemEnumerator.Dispose();
						}
					}
					finally
					{
						// The provider enumerator is disposed even if disposing the item
						// enumerator throws.
						providerEnumerator.Dispose();
					}

					break;

				case 0:

					break;
				}
			}

			/// <summary>
			/// Yields the items of every provider registered for the tag, provider by provider. A
			/// tag with no providers yields nothing.
			/// </summary>
			public bool MoveNext()
			{
				try
				{
					switch (state)
					{
					case 0:

						state = -1;

						// Returning here leaves state at -1, so Dispose has nothing to release.
						if (!owner.itemProviders.ContainsKey(tag))
						{
							return false;
						}

						providerEnumerator = owner.itemProviders[tag].GetEnumerator();

						state = 1;

						break;

					case 1:

						break;

					default:

						return false;
					}

					while (true)
					{
						if (itemEnumerator != null)
						{
							if (itemEnumerator.MoveNext())
							{
								item = itemEnumerator.Current;

								current = item;

								return true;
							}

							// Each provider's enumerator is disposed and cleared before the next
							// provider is asked.
							itemEnumerator.Dispose();

							itemEnumerator = null;
						}

						if (!providerEnumerator.MoveNext())
						{
							break;
						}

						provider = providerEnumerator.Current;

						// Providers are called one at a time as the walk reaches them; for
						// providers yielding (x, y), nothing and (z), the sequence is x, y, z,
						// with the empty one skipped by the loop.
						itemEnumerator = provider().GetEnumerator();
					}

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

				var copy = new PluginSite();

				copy.owner = owner;

				copy.tag = tag;

				return copy;
			}

			#endregion
		}
	}
}
