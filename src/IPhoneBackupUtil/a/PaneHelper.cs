/*
 * Declares more one-call pass-through classes for dictionary keys, file deletion, enumerator
 * access, control position, process termination, list building and label alignment. It also
 * declares three interfaces, PaneHelper, PaneStream and PaneProvider, which list methods, set-only
 * properties and events whose types come from the imported project namespaces. The interfaces
 * carry no code, so behaviour is up to each implementer. The using aliases pin Image and Icon to
 * System.Drawing, so the ShowDevice parameters resolve there even if an imported namespace defines
 * the same names.
 */
using System;
using System.Collections;
using System.Drawing;
using a;
using BackupExtractor;
using ipbe.data;
using Namespace;
using Image = System.Drawing.Image;
using Icon = System.Drawing.Icon;
namespace IPhoneBackupUtil.a
{
    internal sealed class PaneLoader
    {
        protected internal static readonly PaneLoader parentLock;
    }
    internal sealed class PaneLoaderLineSite
    {
        protected internal static readonly PaneLoaderLineSite parentLock;
    }
    internal sealed class PaneInfo
    {
        internal static readonly PaneInfo parentLock;
    }
    internal sealed class PaneInfoLineSite
    {
        protected internal static readonly PaneInfoLineSite parentLock;
    }
    internal sealed class PaneContextLineSite
    {
        internal static readonly PaneContextLineSite parentLock;
    }
    internal sealed class PaneFactoryLineSite
    {
        internal static readonly PaneFactoryLineSite parentLock;
    }
    internal sealed class PaneProviderLineSite
    {
        internal static readonly PaneProviderLineSite parentLock;
    }
    internal sealed class PaneResolverLineSite
    {
        internal static readonly PaneResolverLineSite parentLock;
    }
    /// <summary>
    /// This enum is internal, unlike the public enums in the sibling files, so it could not appear
    /// in the signatures of the public interfaces declared below.
    /// </summary>
    internal enum PaneStack
    {
        parentLock = 0,
        outputList = 1,
    }
    internal sealed class PaneContext
    {
        internal static readonly PaneContext parentLock;
    }
    internal sealed class PaneCollection
    {
        protected internal static readonly PaneCollection parentLock;

        /// <summary>
        /// Returns a live view of the keys that reflects later adds and removes. Enumerating it
        /// while the dictionary changes throws InvalidOperationException.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<TKey, TValue>.KeyCollection ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary) => dictionary.Keys;
    }
    internal sealed class PaneAttributeLineSite
    {
        protected internal static readonly PaneAttributeLineSite parentLock;
    }
    internal sealed class PaneCollectionLineSite
    {
        protected internal static readonly PaneCollectionLineSite parentLock;
    }
    internal sealed class PaneConverter
    {
        internal static readonly PaneConverter parentLock;

        /// <summary>
        /// Raises no exception when the file does not exist. A missing directory in path throws
        /// DirectoryNotFoundException, and a read-only or in-use file also throws.
        /// </summary>
        internal static void ChangeCommand(string path) => System.IO.File.Delete(path);
    }
    internal sealed class PaneConverterLineSite
    {
        internal static readonly PaneConverterLineSite parentLock;
    }
    internal sealed class PaneDictionary
    {
        protected internal static readonly PaneDictionary parentLock;

        /// <summary>
        /// Current is only defined after MoveNext has returned true, and reading it earlier gives
        /// an undefined value.
        /// </summary>
        internal static T ChangeCommand<T>(System.Collections.Generic.IEnumerator<T> enumerator) => enumerator.Current;
    }
    internal sealed class PaneDictionaryLineSite
    {
        protected internal static readonly PaneDictionaryLineSite parentLock;
    }
    internal sealed class PaneTableLineSite
    {
        protected internal static readonly PaneTableLineSite parentLock;
    }
    internal sealed class PaneLineSite
    {
        internal static readonly PaneLineSite parentLock;
    }
    internal sealed class PaneStreamLineSite
    {
        internal static readonly PaneStreamLineSite parentLock;
    }
    internal sealed class PaneEditor
    {
        protected internal static readonly PaneEditor parentLock;
    }
    internal sealed class PaneEditorLineSite
    {
        protected internal static readonly PaneEditorLineSite parentLock;
    }
    internal sealed class PaneDesignerLineSite
    {
        protected internal static readonly PaneDesignerLineSite parentLock;
    }
    internal sealed class PaneQueueWindowAttribute
    {
        internal static readonly PaneQueueWindowAttribute parentLock;
    }
    internal sealed class PaneQueueLineSite
    {
        internal static readonly PaneQueueLineSite parentLock;
    }
    internal sealed class PaneInvokerLineSite
    {
        protected internal static readonly PaneInvokerLineSite parentLock;
    }
    internal sealed class PaneTreeLineSite
    {
        protected internal static readonly PaneTreeLineSite parentLock;
    }
    internal sealed class PaneTreeWindowAttribute
    {
        protected internal static readonly PaneTreeWindowAttribute parentLock;
    }
    internal sealed class PaneType
    {
        protected internal static readonly PaneType parentLock;
        internal static readonly PaneType outputList;

        /// <summary>
        /// Top is the Y coordinate of the control's upper edge in its container's client area, so
        /// changing it moves the control without resizing it.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.Control control, int value) => control.Top = value;
    }
    internal sealed class PaneTypeLineSite
    {
        protected internal static readonly PaneTypeLineSite parentLock;
    }
    internal sealed class PaneTokenLineSite
    {
        protected internal static readonly PaneTokenLineSite parentLock;
    }
    internal sealed class PaneOptionsWindowAttribute
    {
        protected internal static readonly PaneOptionsWindowAttribute parentLock;
    }
    internal sealed class PaneSetLineSite
    {
        protected internal static readonly PaneSetLineSite parentLock;

        /// <summary>
        /// Kill ends the process at once without letting it run its own cleanup. It throws if the
        /// process has already exited or if no process is associated with the component.
        /// </summary>
        internal static void ChangeCommand(System.Diagnostics.Process process) => process.Kill();
    }
    internal sealed class PaneOptionsLineSite
    {
        protected internal static readonly PaneOptionsLineSite parentLock;
    }
    internal sealed class PaneSerializer
    {
        internal static readonly PaneSerializer parentLock;
    }
    internal sealed class PaneSerializerLineSite
    {
        protected internal static readonly PaneSerializerLineSite parentLock;
    }
    internal sealed class PaneServiceWindowAttribute
    {
        protected internal static readonly PaneServiceWindowAttribute parentLock;
    }
    internal sealed class PaneHelperLineSite
    {
        protected internal static readonly PaneHelperLineSite parentLock;
    }
    internal sealed class PaneSettingsLineSite
    {
        internal static readonly PaneSettingsLineSite parentLock;
    }
    internal sealed class PaneManagerLineSite
    {
        internal static readonly PaneManagerLineSite parentLock;
    }
    internal sealed class PaneSiteLineSite
    {
        internal static readonly PaneSiteLineSite parentLock;
    }
    internal sealed class PaneLayoutLineSite
    {
        internal static readonly PaneLayoutLineSite parentLock;
    }
    internal sealed class PaneListLineSite
    {
        internal static readonly PaneListLineSite parentLock;
    }
    internal sealed class PaneEventArgsLineSite
    {
        protected internal static readonly PaneEventArgsLineSite parentLock;

        /// <summary>
        /// Appends at the end of the list. When the list is full, List doubles its capacity before
        /// adding.
        /// </summary>
        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
    internal sealed class PaneServiceLineSite
    {
        internal static readonly PaneServiceLineSite parentLock;

        /// <summary>
        /// Each call returns a new, empty list of ipbe.presenter.SQL.Location, written with its
        /// full name rather than through the imports.
        /// </summary>
        internal static System.Collections.Generic.List<ipbe.presenter.SQL.Location> ChangeCommand() => new System.Collections.Generic.List<ipbe.presenter.SQL.Location>();
    }
    internal sealed class PaneSettings
    {
        protected internal static readonly PaneSettings parentLock;
    }
    internal sealed class Pane
    {
        protected internal static readonly Pane parentLock;
    }
    internal sealed class PaneAttribute
    {
        protected internal static readonly PaneAttribute parentLock;

        /// <summary>
        /// The alignment places the text both vertically and horizontally within the label's
        /// bounds, for example MiddleCenter or TopLeft.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.Label label, System.Drawing.ContentAlignment alignment) => label.TextAlign = alignment;
    }
    internal sealed class PaneList
    {
        protected internal static readonly PaneList parentLock;
    }
    internal sealed class PaneScope
    {
        protected internal static readonly PaneScope parentLock;
    }
    internal sealed class PaneScopeLineSite
    {
        protected internal static readonly PaneScopeLineSite parentLock;
    }
    internal sealed class PaneStackLineSite
    {
        protected internal static readonly PaneStackLineSite parentLock;
    }
    internal sealed class PaneTable
    {
        protected internal static readonly PaneTable parentLock;
    }
    /// <summary>
    /// BatchBuildImage has a string overload and a float overload, so the one called depends on the
    /// argument's static type. An int argument binds to the float overload through implicit
    /// conversion.
    /// </summary>
    public interface PaneHelper
    {
        void ChangeCommand(string p0);
        void BatchBuildImage(string p0);
        void BatchBuildImage(float p0);
        void ChangeOutline();
        /// <summary>
        /// Set-only, so an implementer receives a callback taking OptionsCollection but callers
        /// cannot read it back through this interface.
        /// </summary>
        System.Action<OptionsCollection> action { set; }
    }
    /// <summary>
    /// ShowDevice takes three strings followed by a System.Drawing Image and Icon, resolved through
    /// the aliases above.
    /// </summary>
    public interface PaneStream
    {
        void ShowDevice(string p0, string p1, string p2, Image p3, Icon p4);
        void AllocatePage(int p0, bool p1);
        /// <summary>
        /// Set-only, so callers can hand the implementer an Action of ComponentHelper but cannot
        /// read it back.
        /// </summary>
        System.Action<ComponentHelper> SearchDockingPane { set; }
    }
    /// <summary>
    /// Combines three get-only properties, methods, two set-only properties and several events.
    /// Five events share the ResourceScope delegate type (AllocatePage, SearchDockingPane,
    /// ChangeOutline, Enable and TestDatabase), so a single handler method with that signature can
    /// be attached to any of them.
    /// </summary>
    public interface PaneProvider
    {
        MenuFactory ChangeCommand { get; }
        ConditionDictionary AddAspect { get; }
        FunctionLayout EditTreeNode { get; }
        void QuoteMenuItem();
        void BatchBuildBuilder();
        event PcitureFactory<string, string> UnregisterWindow;
        /// <summary>
        /// This ShowDevice is an event carrying an iCloudDeviceVM, not the ShowDevice method
        /// declared on PaneStream.
        /// </summary>
        event System.Action<ipbe.presenter.iCloudDeviceVM> ShowDevice;
        event ResourceScope AllocatePage;
        void CloseLine(AddinService p0);
        /// <summary>
        /// Takes any IEnumerable, so an implementer may receive a lazily evaluated sequence, and
        /// enumerating it twice runs that query twice.
        /// </summary>
        void ReduceDevice(System.Collections.Generic.IEnumerable<ipbe.presenter.iCloudDeviceVM> p0);
        string SplitCommand { set; }
        float ReduceXmlFile { set; }
        event ResourceScope SearchDockingPane;
        event ResourceScope ChangeOutline;
        event ResourceScope Enable;
        event ResourceScope TestDatabase;
    }
}
