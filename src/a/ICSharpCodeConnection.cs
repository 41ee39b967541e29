/*
 * Gathers small static forwarding methods, each of which performs exactly one call, property read,
 * property write, event subscription or construction on a framework type or an application type,
 * so callers can go through the method instead of touching that member directly. Each sealed class
 * declares a static readonly parentLock field of its own type; nothing shown assigns it, so it
 * keeps its default null. Some forwarders are meant to be used together: an enumerator is
 * obtained, then advanced and read; an assembly is obtained, then a resource stream is opened from
 * it; a remoting entry is built, then registered. Enums, delegates and interfaces for other code
 * are declared alongside.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace a
{
	internal sealed class ConditionResolverLineSite
	{
		internal static readonly ConditionResolverLineSite parentLock;

		/// <summary>
		/// Returns the full path of the system directory as reported by the runtime for the current
		/// machine.
		/// </summary>
		internal static string ChangeCommand() => System.Environment.SystemDirectory;
	}

	internal sealed class ConditionScope
	{
		protected internal static readonly ConditionScope parentLock;
	}

	internal sealed class ConditionScopeLineSite
	{
		internal static readonly ConditionScopeLineSite parentLock;

		/// <summary>
		/// Builds a new string from the characters in value, in array order; later changes to the
		/// array do not alter the returned string because strings are immutable.
		/// </summary>
		internal static string ChangeCommand(char[] value) => new string(value);
	}

	internal sealed class ConditionSerializerLineSite
	{
		internal static readonly ConditionSerializerLineSite parentLock;
	}

	internal sealed class ConditionService
	{
		protected internal static readonly ConditionService parentLock;

		/// <summary>
		/// Uses the indexer setter, so an existing key has its value replaced instead of throwing;
		/// compare ConnectionContext.ChangeCommand, which uses Add and throws on a duplicate key. A
		/// null key throws ArgumentNullException.
		/// </summary>
		internal static void ChangeCommand<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary[key] = value;
	}

	internal sealed class ConditionServiceLineSite
	{
		protected internal static readonly ConditionServiceLineSite parentLock;
	}

	internal sealed class ConditionSetLineSite
	{
		internal static readonly ConditionSetLineSite parentLock;
	}

	internal sealed class ConditionSettingsLineSite
	{
		protected internal static readonly ConditionSettingsLineSite parentLock;
	}

	internal sealed class ConditionSettingsWindowAttribute
	{
		protected internal static readonly ConditionSettingsWindowAttribute parentLock;
	}

	internal sealed class ConditionSiteLineSite
	{
		internal static readonly ConditionSiteLineSite parentLock;

		/// <summary>
		/// Writes value into the description member of the given record; a null record throws
		/// NullReferenceException.
		/// </summary>
		internal static void ChangeCommand(DriveInvoker record, string value) => record.description = value;
	}

	internal sealed class ConditionSiteWindowAttribute
	{
		internal static readonly ConditionSiteWindowAttribute parentLock;

		/// <summary>
		/// Padding is a struct, so it is taken by ref: setting Left on a by-value copy would change
		/// only the copy and the caller would never see the new left inset.
		/// </summary>
		internal static void ChangeCommand(ref System.Windows.Forms.Padding padding, int value) => padding.Left = value;
	}

	internal sealed class ConditionStackLineSite
	{
		protected internal static readonly ConditionStackLineSite parentLock;
	}

	internal sealed class ConditionStackWindowAttribute
	{
		protected internal static readonly ConditionStackWindowAttribute parentLock;
	}

	internal sealed class ConditionStreamLineSite
	{
		internal static readonly ConditionStreamLineSite parentLock;
	}

	internal sealed class ConditionTable
	{
		protected internal static readonly ConditionTable parentLock;

		/// <summary>
		/// Reports whether the key is present without reading its value; a null key throws
		/// ArgumentNullException.
		/// </summary>
		internal static bool ChangeCommand<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.ContainsKey(key);
	}

	internal sealed class ConditionTableLineSite
	{
		internal static readonly ConditionTableLineSite parentLock;
	}

	internal sealed class ConditionToken
	{
		internal static readonly ConditionToken parentLock;

		/// <summary>
		/// Returns the characters that the platform reports as not allowed in paths, for callers
		/// that check or clean a path before using it.
		/// </summary>
		internal static char[] ChangeCommand() => System.IO.Path.GetInvalidPathChars();
	}

	internal sealed class ConditionTokenLineSite
	{
		internal static readonly ConditionTokenLineSite parentLock;
	}

	internal sealed class ConditionTree
	{
		protected internal static readonly ConditionTree parentLock;

		/// <summary>
		/// Reads the element at index; an index below zero or at or past Count throws
		/// ArgumentOutOfRangeException, e.g. index 3 on a list of three items.
		/// </summary>
		internal static T ChangeCommand<T>(List<T> list, int index) => list[index];
		/// <summary>
		/// Adds control to the collection, which makes the collection's owner its parent; the
		/// control is then laid out and drawn inside that owner.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Control.ControlCollection controls, System.Windows.Forms.Control control) => controls.Add(control);
	}

	internal sealed class ConditionTreeLineSite
	{
		protected internal static readonly ConditionTreeLineSite parentLock;
	}

	internal sealed class ConditionTypeLineSite
	{
		internal static readonly ConditionTypeLineSite parentLock;

		/// <summary>
		/// Creates a message record with its parameterless constructor; the overload in
		/// ControlCollectionLineSite fills every field at construction instead.
		/// </summary>
		internal static ipbe.presenter.SQL.WhatsAppMessage ChangeCommand() => new ipbe.presenter.SQL.WhatsAppMessage();
	}

	internal sealed class ConfigAttributeLineSite
	{
		protected internal static readonly ConfigAttributeLineSite parentLock;
	}

	internal sealed class ConfigAttributeWindowAttribute
	{
		protected internal static readonly ConfigAttributeWindowAttribute parentLock;

		/// <summary>
		/// Returns the item the enumerator is positioned on; it only holds an item after
		/// ConfigSiteWindowAttribute.ChangeCommand has returned true for this enumerator.
		/// </summary>
		internal static System.Management.ManagementBaseObject ChangeCommand(System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator) => enumerator.Current;
	}

	internal sealed class ConfigCollection
	{
		internal static readonly ConfigCollection parentLock;
	}

	internal sealed class ConfigCollectionLineSite
	{
		internal static readonly ConfigCollectionLineSite parentLock;
	}

	internal sealed class ConfigContextLineSite
	{
		protected internal static readonly ConfigContextLineSite parentLock;
	}

	internal sealed class ConfigConverter
	{
		protected internal static readonly ConfigConverter parentLock;

		/// <summary>
		/// Returns List&lt;T&gt;.Enumerator, a mutable struct: the caller keeps it in a local and
		/// passes that local by ref to ControlScope.ChangeCommand and ControlService.ChangeCommand,
		/// so the advanced position stays in the caller's copy.
		/// </summary>
		internal static List<T>.Enumerator ChangeCommand<T>(List<T> list) => list.GetEnumerator();
	}

	internal sealed class ConfigConverterLineSite
	{
		internal static readonly ConfigConverterLineSite parentLock;

		/// <summary>
		/// Returns the assembly holding the code of this method, which is this assembly even when
		/// the call comes from another one; ControlServiceLineSite.ChangeCommand can then open an
		/// embedded resource from it.
		/// </summary>
		internal static System.Reflection.Assembly ChangeCommand() => System.Reflection.Assembly.GetExecutingAssembly();
	}

	internal sealed class ConfigDesignerLineSite
	{
		protected internal static readonly ConfigDesignerLineSite parentLock;
	}

	internal sealed class ConfigDictionaryLineSite
	{
		protected internal static readonly ConfigDictionaryLineSite parentLock;
	}

	internal sealed class ConfigEditor
	{
		internal static readonly ConfigEditor parentLock;
	}

	internal sealed class ConfigEditorLineSite
	{
		internal static readonly ConfigEditorLineSite parentLock;

		/// <summary>
		/// Second static field of this class; like parentLock it has no initializer and stays null.
		/// </summary>
		protected internal static readonly ConfigEditorLineSite outputList;
	}

	internal sealed class ConfigEventArgsLineSite
	{
		internal static readonly ConfigEventArgsLineSite parentLock;
	}

	/// <summary>
	/// Four named states numbered 0 to 3 in declaration order, since no values are given.
	/// </summary>
	public enum ConfigFactory
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable
	}

	internal sealed class ConfigFactoryLineSite
	{
		internal static readonly ConfigFactoryLineSite parentLock;

		/// <summary>
		/// Builds a remoting entry that maps type to the object URL url; the entry has no effect
		/// until it is handed to ControlDictionaryLineSite.ChangeCommand for registration.
		/// </summary>
		internal static System.Runtime.Remoting.WellKnownClientTypeEntry ChangeCommand(Type type, string url) => new System.Runtime.Remoting.WellKnownClientTypeEntry(type, url);
	}

	internal sealed class ConfigHelper
	{
		internal static readonly ConfigHelper parentLock;
	}

	internal sealed class ConfigHelperLineSite
	{
		internal static readonly ConfigHelperLineSite parentLock;
	}

	internal sealed class ConfigInfo
	{
		protected internal static readonly ConfigInfo parentLock;

		/// <summary>
		/// Sets how many milliseconds pass between Tick events; the Windows Forms timer rejects
		/// zero or negative intervals with ArgumentOutOfRangeException.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Timer timer, int interval) => timer.Interval = interval;
	}

	internal sealed class ConfigInfoLineSite
	{
		protected internal static readonly ConfigInfoLineSite parentLock;
	}

	internal sealed class ConfigInvoker
	{
		internal static readonly ConfigInvoker parentLock;
	}

	internal sealed class ConfigInvokerLineSite
	{
		protected internal static readonly ConfigInvokerLineSite parentLock;
	}

	internal sealed class ConfigLayout
	{
		protected internal static readonly ConfigLayout parentLock;

		/// <summary>
		/// Reads the operating system id of the process; reading it on a Process object that is not
		/// associated with any process throws InvalidOperationException.
		/// </summary>
		internal static int ChangeCommand(System.Diagnostics.Process process) => process.Id;
	}

	internal sealed class ConfigLayoutLineSite
	{
		protected internal static readonly ConfigLayoutLineSite parentLock;
	}

	internal sealed class ConfigLineSite
	{
		protected internal static readonly ConfigLineSite parentLock;
	}

	internal sealed class ConfigList
	{
		protected internal static readonly ConfigList parentLock;

		/// <summary>
		/// Returns the name of the property that raised the change notification, letting handlers
		/// branch on which property changed.
		/// </summary>
		internal static string ChangeCommand(System.ComponentModel.PropertyChangedEventArgs e) => e.PropertyName;
	}

	internal sealed class ConfigListLineSite
	{
		protected internal static readonly ConfigListLineSite parentLock;
	}

	internal sealed class ConfigLoaderLineSite
	{
		internal static readonly ConfigLoaderLineSite parentLock;
	}

	internal sealed class ConfigManagerLineSite
	{
		internal static readonly ConfigManagerLineSite parentLock;
	}

	internal sealed class ConfigOptionsLineSite
	{
		protected internal static readonly ConfigOptionsLineSite parentLock;
	}

	internal sealed class ConfigProviderLineSite
	{
		protected internal static readonly ConfigProviderLineSite parentLock;

		/// <summary>
		/// Copies every list element into array starting at arrayIndex; with five elements,
		/// arrayIndex 2 needs an array of at least length 7, otherwise ArgumentException is thrown.
		/// </summary>
		internal static void ChangeCommand<T>(List<T> list, T[] array, int arrayIndex) => list.CopyTo(array, arrayIndex);
	}

	internal sealed class ConfigProviderWindowAttribute
	{
		internal static readonly ConfigProviderWindowAttribute parentLock;

		/// <summary>
		/// Loads an assembly from its raw image bytes held in memory instead of from a file path; a
		/// null array throws ArgumentNullException and bytes that are not a valid image throw
		/// BadImageFormatException.
		/// </summary>
		internal static System.Reflection.Assembly ChangeCommand(byte[] rawAssembly) => System.Reflection.Assembly.Load(rawAssembly);
	}

	internal sealed class ConfigQueue
	{
		protected internal static readonly ConfigQueue parentLock;
	}

	internal sealed class ConfigQueueLineSite
	{
		protected internal static readonly ConfigQueueLineSite parentLock;
	}

	internal sealed class ConfigResolverLineSite
	{
		protected internal static readonly ConfigResolverLineSite parentLock;

		/// <summary>
		/// Ends the process immediately, without letting it close its windows first; the call
		/// returns without waiting for the process to finish exiting.
		/// </summary>
		internal static void ChangeCommand(System.Diagnostics.Process process) => process.Kill();
	}

	internal sealed class ConfigScopeLineSite
	{
		internal static readonly ConfigScopeLineSite parentLock;
	}

	internal sealed class ConfigScopeWindowAttribute
	{
		protected internal static readonly ConfigScopeWindowAttribute parentLock;
	}

	internal sealed class ConfigSerializer
	{
		protected internal static readonly ConfigSerializer parentLock;
	}

	internal sealed class ConfigSerializerLineSite
	{
		internal static readonly ConfigSerializerLineSite parentLock;
	}

	internal sealed class ConfigServiceLineSite
	{
		internal static readonly ConfigServiceLineSite parentLock;
	}

	/// <summary>
	/// Callback type that receives one string and returns nothing.
	/// </summary>
	public delegate void ConfigSet(string source);

	internal sealed class ConfigSetLineSite
	{
		internal static readonly ConfigSetLineSite parentLock;
	}

	internal sealed class ConfigSettings
	{
		protected internal static readonly ConfigSettings parentLock;

		/// <summary>
		/// Reads the display order value of the provider, an integer that callers can sort
		/// providers by.
		/// </summary>
		internal static int ChangeCommand(ipbe.presenter.DomainProvider provider) => provider.DisplayOrder;
	}

	internal sealed class ConfigSettingsLineSite
	{
		protected internal static readonly ConfigSettingsLineSite parentLock;
	}

	internal sealed class ConfigSiteLineSite
	{
		internal static readonly ConfigSiteLineSite parentLock;

		/// <summary>
		/// Formats the date with the given format string under the current culture; for 5 March
		/// 2021 the format "yyyy-MM-dd" gives "2021-03-05". DateTime is taken by ref, so the struct
		/// is passed by reference rather than copied.
		/// </summary>
		internal static string ChangeCommand(ref DateTime value, string format) => value.ToString(format);
	}

	internal sealed class ConfigSiteWindowAttribute
	{
		protected internal static readonly ConfigSiteWindowAttribute parentLock;

		/// <summary>
		/// Advances the management object enumerator and returns false once no items remain; it
		/// must return true before ConfigAttributeWindowAttribute.ChangeCommand reads Current. This
		/// enumerator is a class, so no ref parameter is needed here.
		/// </summary>
		internal static bool ChangeCommand(System.Management.ManagementObjectCollection.ManagementObjectEnumerator enumerator) => enumerator.MoveNext();
	}

	internal sealed class ConfigStackLineSite
	{
		internal static readonly ConfigStackLineSite parentLock;

		/// <summary>
		/// Writes value into the Birthday member of the record;
		/// DatabaseEventArgsLineSite.ChangeCommand writes Middle on the same record type.
		/// </summary>
		internal static void ChangeCommand(ReferenceQueue record, string value) => record.Birthday = value;
	}

	internal sealed class ConfigStackWindowAttribute
	{
		protected internal static readonly ConfigStackWindowAttribute parentLock;

		/// <summary>
		/// Invokes the action with value and passes on any exception it throws; a null action
		/// throws NullReferenceException.
		/// </summary>
		internal static void ChangeCommand<T>(Action<T> action, T value) => action(value);
	}

	internal sealed class ConfigStream
	{
		internal static readonly ConfigStream parentLock;
	}

	internal sealed class ConfigStreamLineSite
	{
		protected internal static readonly ConfigStreamLineSite parentLock;
	}

	internal sealed class ConfigTable
	{
		protected internal static readonly ConfigTable parentLock;

		/// <summary>
		/// Returns the zero-based position of the first occurrence of value in text, or -1 if it
		/// does not occur; "config.xml" with ".xml" gives 6. This overload compares by the current
		/// culture.
		/// </summary>
		internal static int ChangeCommand(string text, string value) => text.IndexOf(value);
	}

	internal sealed class ConfigTableLineSite
	{
		internal static readonly ConfigTableLineSite parentLock;
	}

	internal sealed class ConfigTokenLineSite
	{
		internal static readonly ConfigTokenLineSite parentLock;
	}

	internal sealed class ConfigTokenWindowAttribute
	{
		internal static readonly ConfigTokenWindowAttribute parentLock;
	}

	/// <summary>
	/// Contract whose implementers take two strings and an icon, expose a parameterless
	/// ChangeOutline action, and accept a FormService through a property that can be set but not
	/// read.
	/// </summary>
	public interface ConfigTree
	{
		void ChangeCommand(string p0, Icon p1, string p2);

		void ChangeOutline();

		FormService submit { set; }
	}

	internal sealed class ConfigTreeLineSite
	{
		protected internal static readonly ConfigTreeLineSite parentLock;
	}

	internal sealed class ConfigTypeLineSite
	{
		protected internal static readonly ConfigTypeLineSite parentLock;

		/// <summary>
		/// Calls the factory delegate with a row id, which may be null, and the record's column
		/// values, and returns whatever event-args object the factory builds from them.
		/// </summary>
		internal static iPhoneBackupExtractor.DriveEventArgs ChangeCommand(MenuEventArgs.DiskToken factory, int? rowid, object[] record) => factory(rowid, record);
	}

	internal sealed class ConnectionAttribute
	{
		protected internal static readonly ConnectionAttribute parentLock;
	}

	internal sealed class ConnectionAttributeLineSite
	{
		internal static readonly ConnectionAttributeLineSite parentLock;
	}

	internal sealed class ConnectionCollectionLineSite
	{
		internal static readonly ConnectionCollectionLineSite parentLock;

		/// <summary>
		/// Stores value in the calendar_id member of the record.
		/// </summary>
		internal static void ChangeCommand(DriveInvoker record, long value) => record.calendar_id = value;
	}

	internal sealed class ConnectionCollectionWindowAttribute
	{
		internal static readonly ConnectionCollectionWindowAttribute parentLock;
	}

	internal sealed class ConnectionContext
	{
		protected internal static readonly ConnectionContext parentLock;

		/// <summary>
		/// Uses Add, so a key that is already present throws ArgumentException and the stored value
		/// is kept; use ConditionService.ChangeCommand to overwrite instead.
		/// </summary>
		internal static void ChangeCommand<TKey, TValue>(Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary.Add(key, value);
	}

	internal sealed class ConnectionContextLineSite
	{
		internal static readonly ConnectionContextLineSite parentLock;

		/// <summary>
		/// Subscribes handler to exceptions that go unhandled on Windows Forms UI threads; each
		/// call adds another subscription, so calling it twice with the same handler runs that
		/// handler twice per exception.
		/// </summary>
		internal static void ChangeCommand(System.Threading.ThreadExceptionEventHandler handler) => System.Windows.Forms.Application.ThreadException += handler;
	}

	internal sealed class ConnectionConverterLineSite
	{
		protected internal static readonly ConnectionConverterLineSite parentLock;

		/// <summary>
		/// Returns the long held in the property member of the entry.
		/// </summary>
		internal static long ChangeCommand(BackupExtractor.BuilderConverter entry) => entry.property;
	}

	internal sealed class ConnectionConverterWindowAttribute
	{
		internal static readonly ConnectionConverterWindowAttribute parentLock;
	}

	internal sealed class ConnectionDesignerLineSite
	{
		protected internal static readonly ConnectionDesignerLineSite parentLock;

		/// <summary>
		/// Appends item to the end of the list, so Count grows by one and the item's index is the
		/// old Count.
		/// </summary>
		internal static void ChangeCommand<T>(List<T> list, T item) => list.Add(item);
	}

	/// <summary>
	/// Combinable flags: outputList is 1 and windowLength is 2, so colorAvailable, which is 3,
	/// equals outputList | windowLength, and HasFlag(outputList) is true for it. parentLock is 0,
	/// the value with no flag set.
	/// </summary>
	[Flags]
	public enum ConnectionDictionary
	{
		parentLock = 0,
		outputList = 1,
		windowLength = 2,
		colorAvailable = 3
	}

	internal sealed class ConnectionDictionaryLineSite
	{
		protected internal static readonly ConnectionDictionaryLineSite parentLock;

		/// <summary>
		/// Sets whether a started process gets a console window; true means it gets none. It only
		/// takes effect for processes started with this ProcessStartInfo after the call.
		/// </summary>
		internal static void ChangeCommand(System.Diagnostics.ProcessStartInfo startInfo, bool value) => startInfo.CreateNoWindow = value;
	}

	internal sealed class ConnectionEditor
	{
		protected internal static readonly ConnectionEditor parentLock;
	}

	internal sealed class ConnectionEditorLineSite
	{
		protected internal static readonly ConnectionEditorLineSite parentLock;
	}

	internal sealed class ConnectionEventArgs
	{
		protected internal static readonly ConnectionEventArgs parentLock;

		/// <summary>
		/// Calls the loader delegate with the file name and returns the array of view models it
		/// produces; any exception from the loader passes through unchanged.
		/// </summary>
		internal static ipbe.presenter.DataViewModel[] ChangeCommand(DeviceHelper.ActionOptions loader, string filename) => loader(filename);
	}

	internal sealed class ConnectionEventArgsLineSite
	{
		protected internal static readonly ConnectionEventArgsLineSite parentLock;
	}

	internal sealed class ConnectionFactoryLineSite
	{
		protected internal static readonly ConnectionFactoryLineSite parentLock;
	}

	internal sealed class ConnectionHelper
	{
		internal static readonly ConnectionHelper parentLock;

		/// <summary>
		/// Returns the command-line arguments of the current process; element 0 is the program's
		/// own file name, so user arguments start at index 1.
		/// </summary>
		internal static string[] ChangeCommand() => System.Environment.GetCommandLineArgs();
	}

	internal sealed class ConnectionHelperLineSite
	{
		protected internal static readonly ConnectionHelperLineSite parentLock;
	}

	internal sealed class ConnectionInfo
	{
		internal static readonly ConnectionInfo parentLock;

		/// <summary>
		/// Compares the two strings by the current culture and returns a negative number, zero or a
		/// positive number; a null string sorts before any non-null string, and two nulls compare
		/// as equal.
		/// </summary>
		internal static int ChangeCommand(string strA, string strB) => string.Compare(strA, strB);
	}

	internal sealed class ConnectionInfoLineSite
	{
		protected internal static readonly ConnectionInfoLineSite parentLock;
	}

	internal sealed class ConnectionInvokerLineSite
	{
		protected internal static readonly ConnectionInvokerLineSite parentLock;
	}

	internal sealed class ConnectionLayout
	{
		protected internal static readonly ConnectionLayout parentLock;

		/// <summary>
		/// Returns how many elements the list holds now, which is not its capacity.
		/// </summary>
		internal static int ChangeCommand<T>(List<T> list) => list.Count;
	}

	internal sealed class ConnectionLayoutLineSite
	{
		protected internal static readonly ConnectionLayoutLineSite parentLock;
	}

	internal sealed class ConnectionLineSite
	{
		internal static readonly ConnectionLineSite parentLock;
	}

	/// <summary>
	/// Five named states numbered 0 to 4 in declaration order.
	/// </summary>
	public enum ConnectionList
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable,
		keywordsDisposed
	}

	internal sealed class ConnectionListLineSite
	{
		protected internal static readonly ConnectionListLineSite parentLock;
	}

	internal sealed class ConnectionListWindowAttribute
	{
		internal static readonly ConnectionListWindowAttribute parentLock;

		/// <summary>
		/// Returns the width of the rectangle; Rectangle is a struct and is passed by ref, so it is
		/// read in place without a copy.
		/// </summary>
		internal static int ChangeCommand(ref Rectangle rectangle) => rectangle.Width;
	}

	internal sealed class ConnectionLoader
	{
		internal static readonly ConnectionLoader parentLock;
	}

	internal sealed class ConnectionLoaderLineSite
	{
		protected internal static readonly ConnectionLoaderLineSite parentLock;
	}

	internal sealed class ConnectionManagerLineSite
	{
		protected internal static readonly ConnectionManagerLineSite parentLock;
	}

	internal sealed class ConnectionOptions
	{
		internal static readonly ConnectionOptions parentLock;

		/// <summary>
		/// Returns an image resource as raw bytes from the MemoryTree resource class.
		/// </summary>
		internal static byte[] ChangeCommand() => MemoryTree.mobilecal_jpg;
	}

	internal sealed class ConnectionOptionsLineSite
	{
		protected internal static readonly ConnectionOptionsLineSite parentLock;
	}

	internal sealed class ConnectionProvider
	{
		internal static readonly ConnectionProvider parentLock;
	}

	internal sealed class ConnectionProviderLineSite
	{
		internal static readonly ConnectionProviderLineSite parentLock;
	}

	internal sealed class ConnectionQueue
	{
		internal static readonly ConnectionQueue parentLock;

		/// <summary>
		/// Creates a new, unparented text box; it appears only after it is added to a control
		/// collection, for example through ConditionTree.DetachTextFile.
		/// </summary>
		internal static System.Windows.Forms.TextBox ChangeCommand() => new System.Windows.Forms.TextBox();
	}

	internal sealed class ConnectionQueueLineSite
	{
		protected internal static readonly ConnectionQueueLineSite parentLock;
	}

	internal sealed class ConnectionResolver
	{
		protected internal static readonly ConnectionResolver parentLock;

		/// <summary>
		/// Moves the stream position and returns the new absolute position; Seek(-4,
		/// SeekOrigin.End) on a 100-byte stream returns 96. Streams that cannot seek throw
		/// NotSupportedException.
		/// </summary>
		internal static long DetachTextFile(System.IO.Stream stream, long offset, System.IO.SeekOrigin origin) => stream.Seek(offset, origin);
	}

	internal sealed class ConnectionResolverLineSite
	{
		protected internal static readonly ConnectionResolverLineSite parentLock;
	}

	internal sealed class ConnectionScope
	{
		internal static readonly ConnectionScope parentLock;
	}

	internal sealed class ConnectionScopeLineSite
	{
		internal static readonly ConnectionScopeLineSite parentLock;
	}

	internal sealed class ConnectionSerializer
	{
		protected internal static readonly ConnectionSerializer parentLock;
	}

	internal sealed class ConnectionSerializerLineSite
	{
		protected internal static readonly ConnectionSerializerLineSite parentLock;
	}

	internal sealed class ConnectionService
	{
		internal static readonly ConnectionService parentLock;
	}

	internal sealed class ConnectionServiceLineSite
	{
		protected internal static readonly ConnectionServiceLineSite parentLock;
	}

	internal sealed class ConnectionSet
	{
		protected internal static readonly ConnectionSet parentLock;

		/// <summary>
		/// Returns the error flag of the backup item view model.
		/// </summary>
		internal static bool ChangeCommand(ipbe.presenter.BackupItemVM item) => item.error;
	}

	internal sealed class ConnectionSetLineSite
	{
		internal static readonly ConnectionSetLineSite parentLock;
	}

	/// <summary>
	/// Three named states numbered 0 to 2 in declaration order.
	/// </summary>
	public enum ConnectionSettings
	{
		parentLock,
		outputList,
		windowLength
	}

	internal sealed class ConnectionSettingsLineSite
	{
		protected internal static readonly ConnectionSettingsLineSite parentLock;
	}

	internal sealed class ConnectionSiteLineSite
	{
		protected internal static readonly ConnectionSiteLineSite parentLock;
	}

	internal sealed class ConnectionStack
	{
		internal static readonly ConnectionStack parentLock;
	}

	internal sealed class ConnectionStackLineSite
	{
		protected internal static readonly ConnectionStackLineSite parentLock;
	}

	internal sealed class ConnectionStream
	{
		internal static readonly ConnectionStream parentLock;

		/// <summary>
		/// Returns the logarithm of a in base newBase; ChangeCommand(8, 2) gives 3. A base of 1 or
		/// a negative argument gives NaN rather than throwing.
		/// </summary>
		internal static double ChangeCommand(double a, double newBase) => Math.Log(a, newBase);
	}

	internal sealed class ConnectionStreamLineSite
	{
		protected internal static readonly ConnectionStreamLineSite parentLock;
	}

	internal sealed class ConnectionTable
	{
		internal static readonly ConnectionTable parentLock;

		/// <summary>
		/// Creates a resource manager that finds the resources compiled for type, as form code uses
		/// to apply stored control properties.
		/// </summary>
		internal static System.ComponentModel.ComponentResourceManager ChangeCommand(Type type) => new System.ComponentModel.ComponentResourceManager(type);
	}

	internal sealed class ConnectionTableLineSite
	{
		internal static readonly ConnectionTableLineSite parentLock;
	}

	internal sealed class ConnectionToken
	{
		protected internal static readonly ConnectionToken parentLock;
	}

	internal sealed class ConnectionTokenLineSite
	{
		internal static readonly ConnectionTokenLineSite parentLock;
	}

	internal sealed class ConnectionTree
	{
		protected internal static readonly ConnectionTree parentLock;
	}

	internal sealed class ConnectionTreeLineSite
	{
		protected internal static readonly ConnectionTreeLineSite parentLock;
	}

	internal sealed class ConnectionType
	{
		internal static readonly ConnectionType parentLock;

		/// <summary>
		/// Returns another image resource as raw bytes from the MemoryTree resource class.
		/// </summary>
		internal static byte[] ChangeCommand() => MemoryTree.nagrowitunes_png;
	}

	internal sealed class ConnectionTypeLineSite
	{
		protected internal static readonly ConnectionTypeLineSite parentLock;
	}

	internal sealed class ContextAttribute
	{
		internal static readonly ContextAttribute parentLock;

		/// <summary>
		/// Creates an empty StringBuilder with the default capacity, which grows as text is
		/// appended.
		/// </summary>
		internal static System.Text.StringBuilder ChangeCommand() => new System.Text.StringBuilder();
	}

	internal sealed class ContextAttributeLineSite
	{
		internal static readonly ContextAttributeLineSite parentLock;
	}

	internal sealed class ContextCollection
	{
		protected internal static readonly ContextCollection parentLock;

		/// <summary>
		/// Returns the type name without namespace; for List&lt;int&gt; this is "List`1", since the
		/// generic arity is kept and the type arguments are left out.
		/// </summary>
		internal static string ChangeCommand(Type type) => type.Name;
	}

	internal sealed class ContextCollectionLineSite
	{
		internal static readonly ContextCollectionLineSite parentLock;
	}

	internal sealed class ContextContext
	{
		protected internal static readonly ContextContext parentLock;

		/// <summary>
		/// Returns the x coordinate just past the control's right edge, Left plus Width; a control
		/// at Left 10 with Width 50 gives 60.
		/// </summary>
		internal static int ChangeCommand(System.Windows.Forms.Control control) => control.Right;
	}

	internal sealed class ContextContextLineSite
	{
		protected internal static readonly ContextContextLineSite parentLock;
	}

	internal sealed class ContextConverter
	{
		protected internal static readonly ContextConverter parentLock;
	}

	internal sealed class ContextConverterLineSite
	{
		protected internal static readonly ContextConverterLineSite parentLock;
	}

	internal sealed class ContextDesignerLineSite
	{
		protected internal static readonly ContextDesignerLineSite parentLock;
	}

	internal sealed class ContextDictionary
	{
		internal static readonly ContextDictionary parentLock;

		/// <summary>
		/// Assigns the font to the control; child controls that have not set their own font pick up
		/// the new one too.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Control control, Font font) => control.Font = font;
	}

	internal sealed class ContextDictionaryLineSite
	{
		internal static readonly ContextDictionaryLineSite parentLock;
	}

	/// <summary>
	/// Two named states, 0 and 1.
	/// </summary>
	internal enum ContextEditor
	{
		parentLock,
		outputList
	}

	internal sealed class ContextEditorLineSite
	{
		internal static readonly ContextEditorLineSite parentLock;
	}

	internal sealed class ContextEventArgs
	{
		internal static readonly ContextEventArgs parentLock;

		/// <summary>
		/// Returns a bitmap resource from the MemoryTree resource class.
		/// </summary>
		internal static Bitmap ChangeCommand() => MemoryTree.iphone_4_hires_small;
	}

	internal sealed class ContextEventArgsLineSite
	{
		protected internal static readonly ContextEventArgsLineSite parentLock;
	}

	internal sealed class ContextFactoryLineSite
	{
		internal static readonly ContextFactoryLineSite parentLock;

		/// <summary>
		/// Stores a nullable long in the label member of the record; null is accepted.
		/// </summary>
		internal static void ChangeCommand(DatabaseSet record, long? value) => record.label = value;
	}

	internal sealed class ContextFactoryWindowAttribute
	{
		internal static readonly ContextFactoryWindowAttribute parentLock;
	}

	internal sealed class ContextHelper
	{
		protected internal static readonly ContextHelper parentLock;
	}

	internal sealed class ContextHelperLineSite
	{
		protected internal static readonly ContextHelperLineSite parentLock;

		/// <summary>
		/// Returns the IP addresses resolved for the host entry; the array can hold both IPv4 and
		/// IPv6 addresses.
		/// </summary>
		internal static System.Net.IPAddress[] ChangeCommand(System.Net.IPHostEntry entry) => entry.AddressList;
	}

	internal sealed class ContextInvoker
	{
		internal static readonly ContextInvoker parentLock;
	}

	internal sealed class ContextInvokerLineSite
	{
		internal static readonly ContextInvokerLineSite parentLock;
	}

	internal sealed class ContextLayoutLineSite
	{
		internal static readonly ContextLayoutLineSite parentLock;
	}

	internal sealed class ContextLineSite
	{
		protected internal static readonly ContextLineSite parentLock;
	}

	internal sealed class ContextListLineSite
	{
		protected internal static readonly ContextListLineSite parentLock;

		/// <summary>
		/// Removes trailing characters found in trimChars, repeating until one that is not in the
		/// set is reached; "path\\\\" trimmed with '\\' becomes "path". A null or empty trimChars
		/// removes trailing white space instead.
		/// </summary>
		internal static string ChangeCommand(string value, char[] trimChars) => value.TrimEnd(trimChars);
	}

	internal sealed class ContextLoader
	{
		internal static readonly ContextLoader parentLock;

		/// <summary>
		/// Returns the value half of the pair; the pair is taken by ref, so the struct is not
		/// copied.
		/// </summary>
		internal static TValue ChangeCommand<TKey, TValue>(ref KeyValuePair<TKey, TValue> pair) => pair.Value;
	}

	internal sealed class ContextLoaderLineSite
	{
		internal static readonly ContextLoaderLineSite parentLock;
	}

	internal sealed class ContextManagerLineSite
	{
		internal static readonly ContextManagerLineSite parentLock;

		/// <summary>
		/// Replaces the caller's DateTime through the ref parameter; impossible parts such as month
		/// 13 or 30 February throw ArgumentOutOfRangeException, and the caller's value is then left
		/// unchanged.
		/// </summary>
		internal static void ChangeCommand(ref DateTime value, int year, int month, int day, int hour, int minute, int second) => value = new DateTime(year, month, day, hour, minute, second);
	}

	internal sealed class ContextManagerWindowAttribute
	{
		protected internal static readonly ContextManagerWindowAttribute parentLock;

		/// <summary>
		/// Queries every instance of the management class and returns them as a collection;
		/// ConfigSiteWindowAttribute and ConfigAttributeWindowAttribute then walk that collection's
		/// enumerator.
		/// </summary>
		internal static System.Management.ManagementObjectCollection ChangeCommand(System.Management.ManagementClass managementClass) => managementClass.GetInstances();
	}

	internal sealed class ContextOptionsLineSite
	{
		protected internal static readonly ContextOptionsLineSite parentLock;
	}

	/// <summary>
	/// Several names share a value: parentLock and outputList are both 0, windowLength and
	/// colorAvailable are both 1, fontLength and previousManager are both 6, previousCategory and
	/// propStoreLength are both 9. Names that share a value compare equal, and ToString of such a
	/// value may return either name.
	/// </summary>
	public enum ContextProvider
	{
		parentLock,
		outputList = 0,
		windowLength = 1,
		colorAvailable = 1,
		keywordsDisposed = 2,
		optionsID = 3,
		activeWindow = 4,
		fontPosition = 5,
		fontLength = 6,
		previousManager = 6,
		handlerHandle = 7,
		cancelMap = 8,
		previousCategory = 9,
		propStoreLength = 9
	}

	internal sealed class ContextProviderLineSite
	{
		protected internal static readonly ContextProviderLineSite parentLock;
	}

	internal sealed class ContextQueueLineSite
	{
		protected internal static readonly ContextQueueLineSite parentLock;
	}

	internal sealed class ContextResolverLineSite
	{
		internal static readonly ContextResolverLineSite parentLock;
	}

	internal sealed class ContextScopeLineSite
	{
		internal static readonly ContextScopeLineSite parentLock;
	}

	internal sealed class ContextSerializerLineSite
	{
		protected internal static readonly ContextSerializerLineSite parentLock;

		/// <summary>
		/// Appends every item of collection, in its order, to the end of the list; a null
		/// collection throws ArgumentNullException.
		/// </summary>
		internal static void ChangeCommand<T>(List<T> list, IEnumerable<T> collection) => list.AddRange(collection);
	}

	internal sealed class ContextService
	{
		internal static readonly ContextService parentLock;

		/// <summary>
		/// Second static field of this class; like parentLock it has no initializer and stays null.
		/// </summary>
		protected internal static readonly ContextService outputList;

		/// <summary>
		/// Subscribes handler to the form's FormClosing event, which runs before the form closes
		/// and can cancel the close by setting Cancel on its event args.
		/// </summary>
		internal static void AddAspect(System.Windows.Forms.Form form, System.Windows.Forms.FormClosingEventHandler handler) => form.FormClosing += handler;
	}

	internal sealed class ContextServiceLineSite
	{
		protected internal static readonly ContextServiceLineSite parentLock;
	}

	internal sealed class ContextSet
	{
		protected internal static readonly ContextSet parentLock;
	}

	internal sealed class ContextSetLineSite
	{
		protected internal static readonly ContextSetLineSite parentLock;
	}

	internal sealed class ContextSettingsLineSite
	{
		protected internal static readonly ContextSettingsLineSite parentLock;
	}

	internal sealed class ContextSite
	{
		protected internal static readonly ContextSite parentLock;
	}

	internal sealed class ContextSiteLineSite
	{
		protected internal static readonly ContextSiteLineSite parentLock;
	}

	internal sealed class ContextStack
	{
		internal static readonly ContextStack parentLock;
	}

	internal sealed class ContextStackLineSite
	{
		protected internal static readonly ContextStackLineSite parentLock;
	}

	internal sealed class ContextStreamLineSite
	{
		internal static readonly ContextStreamLineSite parentLock;
	}

	/// <summary>
	/// Callback that reports success through its bool result and hands back three results through
	/// out parameters: a DialogStack, a nullable countdown and a string-to-string dictionary.
	/// </summary>
	public delegate bool ContextTable(out DialogStack nvm, out int? countdown, out Dictionary<string, string> configdata);

	internal sealed class ContextTableLineSite
	{
		protected internal static readonly ContextTableLineSite parentLock;
	}

	internal sealed class ContextToken
	{
		protected internal static readonly ContextToken parentLock;
	}

	internal sealed class ContextTokenLineSite
	{
		protected internal static readonly ContextTokenLineSite parentLock;
	}

	internal sealed class ContextTreeLineSite
	{
		protected internal static readonly ContextTreeLineSite parentLock;
	}

	internal sealed class ContextType
	{
		internal static readonly ContextType parentLock;

		/// <summary>
		/// Creates a Windows icon handle from the bitmap; the handle is an unmanaged GDI resource
		/// that stays allocated until it is released through the Win32 DestroyIcon call.
		/// </summary>
		internal static IntPtr ChangeCommand(Bitmap bitmap) => bitmap.GetHicon();
	}

	internal sealed class ContextTypeLineSite
	{
		protected internal static readonly ContextTypeLineSite parentLock;
	}

	internal sealed class Control
	{
		internal static readonly Control parentLock;

		/// <summary>
		/// Converts the long to decimal exactly, since every long value fits in decimal without
		/// rounding.
		/// </summary>
		internal static decimal ChangeCommand(long value) => new decimal(value);
	}

	internal sealed class ControlAttributeLineSite
	{
		internal static readonly ControlAttributeLineSite parentLock;

		/// <summary>
		/// Creates an empty list of note records for a caller to fill.
		/// </summary>
		internal static List<ipbe.presenter.SQL.Note> ChangeCommand() => new List<ipbe.presenter.SQL.Note>();
	}

	internal interface ControlCollection
	{
		/// <summary>
		/// Contract for a single method that returns a byte array.
		/// </summary>
		byte[] ChangeCommand();
	}

	internal sealed class ControlCollectionLineSite
	{
		internal static readonly ControlCollectionLineSite parentLock;

		/// <summary>
		/// Builds a message record with every field supplied in one constructor call; the date may
		/// be null.
		/// </summary>
		internal static ipbe.presenter.SQL.WhatsAppMessage ChangeCommand(long id, string chatId, int status, int type, System.DateTime? date, string text, string from, string to) => new ipbe.presenter.SQL.WhatsAppMessage(id, chatId, status, type, date, text, from, to);
	}

	internal sealed class ControlContextLineSite
	{
		protected internal static readonly ControlContextLineSite parentLock;
	}

	internal sealed class ControlConverter
	{
		protected internal static readonly ControlConverter parentLock;

		/// <summary>
		/// Resets the hash algorithm's internal state so it can start a new hash computation.
		/// </summary>
		internal static void ChangeCommand(System.Security.Cryptography.HashAlgorithm hashAlgorithm) => hashAlgorithm.Initialize();
	}

	internal sealed class ControlConverterLineSite
	{
		internal static readonly ControlConverterLineSite parentLock;
	}

	internal sealed class ControlDesigner
	{
		internal static readonly ControlDesigner parentLock;

		/// <summary>
		/// Byte arrays as keys are compared by reference under the default comparer, so two
		/// separate arrays with the same contents count as different keys and a lookup only finds
		/// the exact array instance that was stored.
		/// </summary>
		internal static Dictionary<byte[], int> ChangeCommand() => new Dictionary<byte[], int>();
	}

	internal sealed class ControlDesignerLineSite
	{
		protected internal static readonly ControlDesignerLineSite parentLock;
	}

	internal sealed class ControlDictionaryLineSite
	{
		internal static readonly ControlDictionaryLineSite parentLock;

		/// <summary>
		/// Registers the entry with remoting, so later new expressions for the entry's type in this
		/// application domain give a proxy to the entry's URL instead of a local object.
		/// </summary>
		internal static void ChangeCommand(System.Runtime.Remoting.WellKnownClientTypeEntry entry) => System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownClientType(entry);
	}

	internal sealed class ControlEditor
	{
		internal static readonly ControlEditor parentLock;

		/// <summary>
		/// Creates the exception without throwing it; the caller has to throw the returned object.
		/// </summary>
		internal static NotSupportedException ChangeCommand() => new NotSupportedException();
	}

	internal sealed class ControlEditorLineSite
	{
		internal static readonly ControlEditorLineSite parentLock;
	}

	internal sealed class ControlEventArgs
	{
		protected internal static readonly ControlEventArgs parentLock;
	}

	internal sealed class ControlEventArgsLineSite
	{
		internal static readonly ControlEventArgsLineSite parentLock;
	}

	internal sealed class ControlFactory
	{
		protected internal static readonly ControlFactory parentLock;
	}

	internal sealed class ControlFactoryLineSite
	{
		protected internal static readonly ControlFactoryLineSite parentLock;
	}

	internal sealed class ControlHelper
	{
		protected internal static readonly ControlHelper parentLock;

		/// <summary>
		/// Returns the dictionary's live key collection, not a copy: later adds and removes show up
		/// in it, and changing the dictionary while the keys are being enumerated throws
		/// InvalidOperationException.
		/// </summary>
		internal static Dictionary<TKey, TValue>.KeyCollection ChangeCommand<TKey, TValue>(Dictionary<TKey, TValue> dictionary) => dictionary.Keys;
	}

	internal sealed class ControlHelperLineSite
	{
		internal static readonly ControlHelperLineSite parentLock;
	}

	internal sealed class ControlInfoLineSite
	{
		internal static readonly ControlInfoLineSite parentLock;
	}

	internal sealed class ControlInfoWindowAttribute
	{
		internal static readonly ControlInfoWindowAttribute parentLock;

		/// <summary>
		/// Subtracts the size from the point component by component; point (10, 20) minus size (3,
		/// 4) gives (7, 16).
		/// </summary>
		internal static Point ChangeCommand(Point point, Size size) => point - size;
	}

	internal sealed class ControlInvoker
	{
		protected internal static readonly ControlInvoker parentLock;

		/// <summary>
		/// Inserts item at index and moves later items up by one; index may range from 0 to Count,
		/// and Count appends the item at the end.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.ToolStripItemCollection items, int index, System.Windows.Forms.ToolStripItem item) => items.Insert(index, item);
	}

	internal sealed class ControlInvokerLineSite
	{
		protected internal static readonly ControlInvokerLineSite parentLock;
	}

	internal sealed class ControlLayoutLineSite
	{
		internal static readonly ControlLayoutLineSite parentLock;
	}

	internal sealed class ControlLineSite
	{
		internal static readonly ControlLineSite parentLock;
	}

	internal sealed class ControlListLineSite
	{
		protected internal static readonly ControlListLineSite parentLock;
	}

	internal sealed class ControlLoaderLineSite
	{
		internal static readonly ControlLoaderLineSite parentLock;
	}

	internal sealed class ControlManagerLineSite
	{
		protected internal static readonly ControlManagerLineSite parentLock;
	}

	internal sealed class ControlOptionsLineSite
	{
		internal static readonly ControlOptionsLineSite parentLock;
	}

	internal sealed class ControlOptionsWindowAttribute
	{
		internal static readonly ControlOptionsWindowAttribute parentLock;
	}

	internal sealed class ControlProvider
	{
		protected internal static readonly ControlProvider parentLock;

		/// <summary>
		/// Sets the control's background color; child controls that have not set their own back
		/// color show the new one.
		/// </summary>
		internal static void ChangeCommand(System.Windows.Forms.Control control, Color color) => control.BackColor = color;

		/// <summary>
		/// Sets where the control falls in the Tab key order among its siblings; lower values
		/// receive focus first.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Control control, int tabIndex) => control.TabIndex = tabIndex;
	}

	internal sealed class ControlProviderLineSite
	{
		internal static readonly ControlProviderLineSite parentLock;
	}

	internal sealed class ControlQueue
	{
		protected internal static readonly ControlQueue parentLock;

		/// <summary>
		/// Docks the control to an edge of its parent or makes it fill the parent; the layout is
		/// applied the next time the parent lays out its children.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Control control, System.Windows.Forms.DockStyle dock) => control.Dock = dock;
	}

	internal sealed class ControlQueueLineSite
	{
		internal static readonly ControlQueueLineSite parentLock;
	}

	internal sealed class ControlResolver
	{
		protected internal static readonly ControlResolver parentLock;
	}

	internal sealed class ControlResolverLineSite
	{
		protected internal static readonly ControlResolverLineSite parentLock;
	}

	internal sealed class ControlScope
	{
		internal static readonly ControlScope parentLock;

		/// <summary>
		/// Advances the caller's enumerator in place through the ref parameter; a by-value struct
		/// copy would advance only the copy and leave the caller's position unchanged. Returns
		/// false past the last element and throws InvalidOperationException if the list changed
		/// after the enumerator was created.
		/// </summary>
		internal static bool ChangeCommand<T>(ref List<T>.Enumerator enumerator) => enumerator.MoveNext();
	}

	internal sealed class ControlScopeLineSite
	{
		protected internal static readonly ControlScopeLineSite parentLock;
	}

	internal sealed class ControlSerializer
	{
		protected internal static readonly ControlSerializer parentLock;
	}

	internal sealed class ControlSerializerLineSite
	{
		internal static readonly ControlSerializerLineSite parentLock;
	}

	internal sealed class ControlService
	{
		internal static readonly ControlService parentLock;

		/// <summary>
		/// Reads the element at the current position of the caller's enumerator; it is only
		/// meaningful after ControlScope.ChangeCommand has returned true.
		/// </summary>
		internal static T ChangeCommand<T>(ref List<T>.Enumerator enumerator) => enumerator.Current;
	}

	internal sealed class ControlServiceLineSite
	{
		protected internal static readonly ControlServiceLineSite parentLock;

		/// <summary>
		/// Opens an embedded resource of the assembly by its full manifest name and returns null if
		/// no resource has that name, so callers must check before reading.
		/// </summary>
		internal static System.IO.Stream ChangeCommand(System.Reflection.Assembly assembly, string name) => assembly.GetManifestResourceStream(name);
	}

	internal sealed class ControlSetLineSite
	{
		internal static readonly ControlSetLineSite parentLock;

		/// <summary>
		/// Returns the mergeDomains flag of the set.
		/// </summary>
		internal static bool ChangeCommand(TreeNodeSet set) => set.mergeDomains;
	}

	internal sealed class ControlSetWindowAttribute
	{
		protected internal static readonly ControlSetWindowAttribute parentLock;
	}

	internal sealed class ControlSettings
	{
		protected internal static readonly ControlSettings parentLock;
	}

	internal sealed class ControlSettingsLineSite
	{
		protected internal static readonly ControlSettingsLineSite parentLock;
	}

	internal sealed class ControlSite
	{
		protected internal static readonly ControlSite parentLock;
	}

	internal sealed class ControlSiteLineSite
	{
		internal static readonly ControlSiteLineSite parentLock;
	}

	/// <summary>
	/// Parameterless callback that returns a bool.
	/// </summary>
	public delegate bool ControlStack();

	internal sealed class ControlStackLineSite
	{
		protected internal static readonly ControlStackLineSite parentLock;
	}

	internal sealed class ControlStackWindowAttribute
	{
		protected internal static readonly ControlStackWindowAttribute parentLock;
	}

	internal sealed class ControlStream
	{
		protected internal static readonly ControlStream parentLock;

		/// <summary>
		/// Second static field of this class; like parentLock it has no initializer and stays null.
		/// </summary>
		internal static readonly ControlStream outputList;

		/// <summary>
		/// Returns the file size in bytes; a missing file throws FileNotFoundException.
		/// </summary>
		internal static long AddAspect(System.IO.FileInfo file) => file.Length;
	}

	internal sealed class ControlStreamLineSite
	{
		internal static readonly ControlStreamLineSite parentLock;
	}

	internal sealed class ControlTable
	{
		internal static readonly ControlTable parentLock;

		/// <summary>
		/// Replaces the {0} placeholder in format with arg0 as text; "{0} files" with 5 gives "5
		/// files". A format with a placeholder number above 0 throws FormatException.
		/// </summary>
		internal static string ChangeCommand(string format, object arg0) => string.Format(format, arg0);
	}

	internal sealed class ControlTableLineSite
	{
		protected internal static readonly ControlTableLineSite parentLock;
	}

	internal sealed class ControlToken
	{
		internal static readonly ControlToken parentLock;

		/// <summary>
		/// Creates a new WebClient for HTTP requests; it is disposable, so its owner disposes it,
		/// for example through DatabaseManager.ChangeCommand.
		/// </summary>
		internal static System.Net.WebClient ChangeCommand() => new System.Net.WebClient();
	}

	internal sealed class ControlTokenLineSite
	{
		protected internal static readonly ControlTokenLineSite parentLock;
	}

	internal sealed class ControlTree
	{
		internal static readonly ControlTree parentLock;

		/// <summary>
		/// Returns a further image resource as raw bytes from the MemoryTree resource class.
		/// </summary>
		internal static byte[] ChangeCommand() => MemoryTree.mobileweather_jpg;
	}

	internal sealed class ControlTreeLineSite
	{
		protected internal static readonly ControlTreeLineSite parentLock;
	}

	internal sealed class ControlType
	{
		protected internal static readonly ControlType parentLock;

		/// <summary>
		/// Searches the list from the start with the default equality comparer, so the time grows
		/// with the list length.
		/// </summary>
		internal static bool ChangeCommand<T>(List<T> list, T item) => list.Contains(item);
	}

	internal sealed class ControlTypeLineSite
	{
		protected internal static readonly ControlTypeLineSite parentLock;
	}

	internal sealed class DatabaseAttributeLineSite
	{
		internal static readonly DatabaseAttributeLineSite parentLock;
	}

	internal sealed class DatabaseAttributeWindowAttribute
	{
		internal static readonly DatabaseAttributeWindowAttribute parentLock;
	}

	/// <summary>
	/// Contract of four methods over untyped objects: ChangeCommand returns an object from an
	/// object and a string, AddAspect returns a string from two objects, EditTreeNode returns a
	/// bool from two objects, and BatchBuildBuilder takes an object, a string and an object and
	/// returns nothing.
	/// </summary>
	public interface DatabaseCollection
	{
		object ChangeCommand(object p0, string p1);

		string AddAspect(object p0, object p1);

		bool EditTreeNode(object p0, object p1);

		void BatchBuildBuilder(object p0, string p1, object p2);
	}

	internal sealed class DatabaseCollectionLineSite
	{
		internal static readonly DatabaseCollectionLineSite parentLock;
	}

	internal sealed class DatabaseContext
	{
		protected internal static readonly DatabaseContext parentLock;
	}

	internal sealed class DatabaseContextLineSite
	{
		internal static readonly DatabaseContextLineSite parentLock;
	}

	internal sealed class DatabaseConverter
	{
		internal static readonly DatabaseConverter parentLock;
	}

	internal sealed class DatabaseConverterLineSite
	{
		protected internal static readonly DatabaseConverterLineSite parentLock;
	}

	internal sealed class DatabaseDesignerLineSite
	{
		internal static readonly DatabaseDesignerLineSite parentLock;
	}

	internal sealed class DatabaseDictionaryLineSite
	{
		protected internal static readonly DatabaseDictionaryLineSite parentLock;
	}

	internal sealed class DatabaseDictionaryWindowAttribute
	{
		protected internal static readonly DatabaseDictionaryWindowAttribute parentLock;

		/// <summary>
		/// Fills the rectangle with the brush on the given graphics surface; the rectangle's right
		/// and bottom edges are not included in the fill.
		/// </summary>
		internal static void ChangeCommand(Graphics graphics, Brush brush, Rectangle rectangle) => graphics.FillRectangle(brush, rectangle);
	}

	/// <summary>
	/// Nine named states numbered 0 to 8 in declaration order.
	/// </summary>
	public enum DatabaseEditor
	{
		parentLock,
		outputList,
		windowLength,
		colorAvailable,
		keywordsDisposed,
		optionsID,
		activeWindow,
		fontPosition,
		fontLength
	}

	internal sealed class DatabaseEditorLineSite
	{
		internal static readonly DatabaseEditorLineSite parentLock;
	}

	internal sealed class DatabaseEventArgsLineSite
	{
		internal static readonly DatabaseEventArgsLineSite parentLock;

		/// <summary>
		/// Writes value into the Middle member of the record.
		/// </summary>
		internal static void ChangeCommand(ReferenceQueue record, string value) => record.Middle = value;
	}

	internal sealed class DatabaseEventArgsWindowAttribute
	{
		internal static readonly DatabaseEventArgsWindowAttribute parentLock;

		/// <summary>
		/// Creates an empty, growable memory stream with capacity bytes reserved up front; the
		/// capacity only sets the initial buffer size, not a limit, and a negative capacity throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		internal static System.IO.MemoryStream ChangeCommand(int capacity) => new System.IO.MemoryStream(capacity);
	}

	internal sealed class DatabaseFactory
	{
		internal static readonly DatabaseFactory parentLock;

		protected internal static readonly DatabaseFactory outputList;

		/// <summary>
		/// Returns the delegate produced by designer.get_AddAspect(); ChangeCommand below makes the
		/// same call, so both return the same result for the same designer.
		/// </summary>
		internal static Action<MethodSerializer> AddAspect(DomainDesigner designer) => designer.get_AddAspect();

		internal static Action<MethodSerializer> ChangeCommand(DomainDesigner designer) => designer.get_AddAspect();
	}

	internal sealed class DatabaseFactoryLineSite
	{
		internal static readonly DatabaseFactoryLineSite parentLock;
	}

	internal sealed class DatabaseHelperLineSite
	{
		protected internal static readonly DatabaseHelperLineSite parentLock;

		internal static readonly DatabaseHelperLineSite outputList;
	}

	internal sealed class DatabaseInfoLineSite
	{
		protected internal static readonly DatabaseInfoLineSite parentLock;
	}

	internal sealed class DatabaseInvoker
	{
		internal static readonly DatabaseInvoker parentLock;
	}

	internal sealed class DatabaseInvokerLineSite
	{
		internal static readonly DatabaseInvokerLineSite parentLock;
	}

	internal sealed class DatabaseLayout
	{
		protected internal static readonly DatabaseLayout parentLock;
	}

	internal sealed class DatabaseLayoutLineSite
	{
		protected internal static readonly DatabaseLayoutLineSite parentLock;

		/// <summary>
		/// Returns the name without its namespace; for an XName written as "{urn:x}item" this gives
		/// "item".
		/// </summary>
		internal static string ChangeCommand(System.Xml.Linq.XName name) => name.LocalName;
	}

	internal sealed class DatabaseLineSite
	{
		protected internal static readonly DatabaseLineSite parentLock;
	}

	internal sealed class DatabaseListLineSite
	{
		internal static readonly DatabaseListLineSite parentLock;
	}

	internal sealed class DatabaseLoaderLineSite
	{
		protected internal static readonly DatabaseLoaderLineSite parentLock;
	}

	internal sealed class DatabaseLoaderWindowAttribute
	{
		internal static readonly DatabaseLoaderWindowAttribute parentLock;
	}

	internal sealed class DatabaseManager
	{
		protected internal static readonly DatabaseManager parentLock;

		/// <summary>
		/// Releases the object's resources by calling Dispose; a null argument throws
		/// NullReferenceException.
		/// </summary>
		internal static void ChangeCommand(IDisposable disposable) => disposable.Dispose();
	}

	internal sealed class DatabaseManagerLineSite
	{
		protected internal static readonly DatabaseManagerLineSite parentLock;
	}

	/// <summary>
	/// List contract that also exposes a read-only SplitCommand object beside the non-generic IList
	/// members.
	/// </summary>
	internal interface DatabaseOptions : IList, ICollection, IEnumerable
	{
		object SplitCommand { get; }
	}
}
