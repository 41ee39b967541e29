/*
 * Collects small sealed classes that each pass one call straight through to the .NET Framework,
 * Windows Forms, Newtonsoft.Json or a project type, so callers reach process lookup, form and
 * picture-box settings, crypto streams, dictionary lookups, integer parsing and JSON property
 * access through a static ChangeCommand or DetachTextFile method. No method keeps state between
 * calls: each one returns or sets exactly what its wrapped member does and throws the same
 * exceptions. Every class also declares a static readonly field of its own type with no
 * initializer, so it holds null. The file also defines the OptionsTable interface, the OptionsTree
 * delegate and the OutlineType enum.
 */
namespace IPhoneBackupUtil.a
{
    internal sealed class OutlineHelper
    {
        /// <summary>
        /// Declared without an initializer and not assigned anywhere in the class, so reading it
        /// yields null.
        /// </summary>
        internal static readonly OutlineHelper parentLock;

        /// <summary>
        /// Each call returns a new Process component for the running process, and that component
        /// holds operating-system handles until it is disposed, so a caller that keeps the result
        /// owns its disposal.
        /// </summary>
        internal static System.Diagnostics.Process ChangeCommand() => System.Diagnostics.Process.GetCurrentProcess();
    }
    internal sealed class OutlineInfo
    {
        internal static readonly OutlineInfo parentLock;

        /// <summary>
        /// False keeps the window off the taskbar and true shows it there. Windows Forms recreates
        /// the window handle when this value changes after the handle already exists.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.Form form, bool value) => form.ShowInTaskbar = value;
    }
    internal sealed class OutlineSite
    {
        internal static readonly OutlineSite parentLock;

        /// <summary>
        /// Reads the project's MemoryTree.ticker member on every call and caches nothing here, so
        /// the result is whatever Image that member hands back at that moment.
        /// </summary>
        internal static System.Drawing.Image ChangeCommand() => global::a.MemoryTree.ticker;
    }
    internal sealed class OutlineLayout
    {
        internal static readonly OutlineLayout parentLock;

        /// <summary>
        /// Each call returns a distinct instance, so comparing the results of two calls by
        /// reference is always false.
        /// </summary>
        internal static object ChangeCommand() => new object();
        /// <summary>
        /// The resource manager looks up resources keyed by the given type's full name, the same
        /// way designer-generated form code finds them when it calls ApplyResources.
        /// </summary>
        internal static System.ComponentModel.ComponentResourceManager DetachTextFile(System.Type type) => new System.ComponentModel.ComponentResourceManager(type);
    }
    internal sealed class OutlineTree
    {
        internal static readonly OutlineTree parentLock;

        /// <summary>
        /// In Read mode the result transforms bytes as they are read from stream. In Write mode it
        /// transforms bytes written to it and pushes them into stream. The final block is only
        /// emitted by FlushFinalBlock or on dispose, and disposing the CryptoStream also closes
        /// stream.
        /// </summary>
        internal static System.Security.Cryptography.CryptoStream ChangeCommand(System.IO.Stream stream, System.Security.Cryptography.ICryptoTransform transform, System.Security.Cryptography.CryptoStreamMode mode) => new System.Security.Cryptography.CryptoStream(stream, transform, mode);
    }
    internal sealed class OutlineSettings
    {
        internal static readonly OutlineSettings parentLock;

        /// <summary>
        /// Reads MemoryTree.iconLocation_png again on each call rather than holding its own copy.
        /// </summary>
        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconLocation_png;
    }
    internal sealed class OutlineTable
    {
        protected internal static readonly OutlineTable parentLock;

        /// <summary>
        /// Zoom and StretchImage rescale the image to fit the box, while Normal draws it unscaled
        /// from the top-left corner and clips whatever does not fit.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.PictureBox pictureBox, System.Windows.Forms.PictureBoxSizeMode mode) => pictureBox.SizeMode = mode;
    }
    internal sealed class OutlineStack
    {
        protected internal static readonly OutlineStack parentLock;
    }
    internal sealed class OutlineList
    {
        protected internal static readonly OutlineList parentLock;

        /// <summary>
        /// Writes through the Name setter of iCloudDeviceVM, so any logic in that setter runs.
        /// PackageProvider.ChangeCommand reads the same property back.
        /// </summary>
        internal static void ChangeCommand(global::ipbe.presenter.iCloudDeviceVM device, string name) => device.Name = name;
    }

    internal sealed class OutlineFactoryLineSite
    {
        protected internal static readonly OutlineFactoryLineSite parentLock;
    }
    internal sealed class OutlineInfoLineSite
    {
        internal static readonly OutlineInfoLineSite parentLock;
    }
    internal sealed class OutlineResolverLineSite
    {
        internal static readonly OutlineResolverLineSite parentLock;
    }
    internal sealed class OutlineDesignerLineSite
    {
        internal static readonly OutlineDesignerLineSite parentLock;

        /// <summary>
        /// Each call builds a new, empty dictionary keyed by int with default equality, and no
        /// result shares storage with another.
        /// </summary>
        internal static System.Collections.Generic.Dictionary<int, global::a.MenuItemAttribute> ChangeCommand() => new System.Collections.Generic.Dictionary<int, global::a.MenuItemAttribute>();
    }
    internal sealed class OutlineDictionaryLineSite
    {
        protected internal static readonly OutlineDictionaryLineSite parentLock;

        /// <summary>
        /// Returns the Note property of the given CommandList. A null argument throws
        /// NullReferenceException before the getter is reached.
        /// </summary>
        internal static string ChangeCommand(global::BackupExtractor.CommandList person) => person.Note;
    }
    internal sealed class OutlineScopeLineSite
    {
        protected internal static readonly OutlineScopeLineSite parentLock;
    }
    internal sealed class OutlineAttributeLineSite
    {
        protected internal static readonly OutlineAttributeLineSite parentLock;
    }
    internal sealed class OutlineLineSite
    {
        internal static readonly OutlineLineSite parentLock;
    }
    internal sealed class OutlineSetLineSite
    {
        internal static readonly OutlineSetLineSite parentLock;
    }
    internal sealed class OutlineCollectionLineSite
    {
        protected internal static readonly OutlineCollectionLineSite parentLock;
    }
    internal sealed class OutlineStackLineSite
    {
        protected internal static readonly OutlineStackLineSite parentLock;
    }
    internal sealed class OutlineStreamLineSite
    {
        internal static readonly OutlineStreamLineSite parentLock;

        /// <summary>
        /// Parsing uses the current culture and NumberStyles.Integer, which allows surrounding
        /// whitespace and a leading sign. " -42 " gives true with result -42, while "4.2" or a
        /// number beyond Int32 range gives false with result 0.
        /// </summary>
        internal static bool ChangeCommand(string s, out int result) => int.TryParse(s, out result);
    }
    internal sealed class OutlineTreeLineSite
    {
        internal static readonly OutlineTreeLineSite parentLock;
    }

    internal sealed class OutlineConverterLineSite
    {
        protected internal static readonly OutlineConverterLineSite parentLock;
        /// <summary>
        /// A second field of the same type, also without an initializer, so it holds null as well.
        /// </summary>
        internal static readonly OutlineConverterLineSite outputList;
    }
    internal sealed class OutlineProviderLineSite
    {
        internal static readonly OutlineProviderLineSite parentLock;
    }
    internal sealed class OutlineEventArgsLineSite
    {
        protected internal static readonly OutlineEventArgsLineSite parentLock;
    }
    internal sealed class OutlineEditorLineSite
    {
        protected internal static readonly OutlineEditorLineSite parentLock;
    }
    internal sealed class OutlineLayoutLineSite
    {
        protected internal static readonly OutlineLayoutLineSite parentLock;
    }
    internal sealed class OutlineLoaderLineSite
    {
        protected internal static readonly OutlineLoaderLineSite parentLock;

        /// <summary>
        /// Returns true only when key was present and removed. An absent key leaves the dictionary
        /// unchanged and returns false, and a null key throws ArgumentNullException.
        /// </summary>
        internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.Remove(key);
    }
    internal sealed class OutlineTypeLineSite
    {
        internal static readonly OutlineTypeLineSite parentLock;
    }
    internal sealed class OutlineTokenLineSite
    {
        protected internal static readonly OutlineTokenLineSite parentLock;
    }
    internal sealed class OutlineOptionsLineSite
    {
        internal static readonly OutlineOptionsLineSite parentLock;
    }
    internal sealed class OutlineQueueLineSite
    {
        protected internal static readonly OutlineQueueLineSite parentLock;
    }
    internal sealed class OutlineServiceLineSite
    {
        protected internal static readonly OutlineServiceLineSite parentLock;
    }
    internal sealed class OutlineSerializerLineSite
    {
        internal static readonly OutlineSerializerLineSite parentLock;
    }
    internal sealed class OutlineContext
    {
        protected internal static readonly OutlineContext parentLock;
    }

    internal sealed class OutlineContextLineSite
    {
        protected internal static readonly OutlineContextLineSite parentLock;
    }
    internal sealed class OutlineFactory
    {
        protected internal static readonly OutlineFactory parentLock;

        /// <summary>
        /// Copies the stream's whole contents from byte 0 to Length, whatever the current Position.
        /// ToArray still works after the MemoryStream has been closed.
        /// </summary>
        internal static byte[] ChangeCommand(System.IO.MemoryStream stream) => stream.ToArray();
    }
    internal sealed class OutlineDictionaryWindowAttribute
    {
        internal static readonly OutlineDictionaryWindowAttribute parentLock;
    }
    internal sealed class OutlineCollectionWindowAttribute
    {
        protected internal static readonly OutlineCollectionWindowAttribute parentLock;

        /// <summary>
        /// Returns the panel's live collection, so adding or editing styles through it changes the
        /// panel's columns directly.
        /// </summary>
        internal static System.Windows.Forms.TableLayoutColumnStyleCollection ChangeCommand(System.Windows.Forms.TableLayoutPanel panel) => panel.ColumnStyles;
    }
    /// <summary>
    /// A read-only row shape: parent_id and key are 64-bit integers and value is a string, and an
    /// implementer must supply all three getters.
    /// </summary>
    public interface OptionsTable
    {
        long parent_id { get; }
        long key { get; }
        string value { get; }
    }
    internal sealed class OptionsTableLineSite
    {
        internal static readonly OptionsTableLineSite parentLock;
    }
    internal sealed class OptionsTableWindowAttribute
    {
        protected internal static readonly OptionsTableWindowAttribute parentLock;
    }
    internal sealed class OptionsToken
    {
        internal static readonly OptionsToken parentLock;

        /// <summary>
        /// Message is a struct, so it is passed by ref. Without ref only a copy would change, and
        /// the caller's window procedure would return the old Result.
        /// </summary>
        internal static void ChangeCommand(ref System.Windows.Forms.Message message, System.IntPtr result) => message.Result = result;
    }
    internal sealed class OptionsTokenLineSite
    {
        protected internal static readonly OptionsTokenLineSite parentLock;
    }
    /// <summary>
    /// Takes no arguments and returns nothing, so any parameterless void method or lambda can be
    /// assigned to it.
    /// </summary>
    public delegate void OptionsTree();
    internal sealed class OptionsTreeLineSite
    {
        internal static readonly OptionsTreeLineSite parentLock;

        /// <summary>
        /// Needs a public parameterless constructor on type and otherwise throws
        /// MissingMethodException. Abstract types and interfaces also throw. When type is a value
        /// type, the returned object is boxed.
        /// </summary>
        internal static object ChangeCommand(System.Type type) => System.Activator.CreateInstance(type);
    }
    internal sealed class OptionsType
    {
        protected internal static readonly OptionsType parentLock;
    }
    internal sealed class OptionsTypeLineSite
    {
        protected internal static readonly OptionsTypeLineSite parentLock;
    }
    /// <summary>
    /// Two named values, 0 and 1. Because it is a plain int enum, a cast from any other integer is
    /// also accepted without error.
    /// </summary>
    public enum OutlineType
    {
        parentLock = 0,
        outputList = 1,
    }
    internal sealed class Outline
    {
        protected internal static readonly Outline parentLock;
    }
    internal sealed class OutlineAttribute
    {
        protected internal static readonly OutlineAttribute parentLock;

        /// <summary>
        /// Checks keys only and never reads values. A null key throws ArgumentNullException.
        /// </summary>
        internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.ContainsKey(key);
    }
    internal sealed class OutlineEditor
    {
        protected internal static readonly OutlineEditor parentLock;
    }
    internal sealed class OutlineEventArgs
    {
        protected internal static readonly OutlineEventArgs parentLock;

        /// <summary>
        /// Reads the name member of a NetworkTree. A null item throws NullReferenceException.
        /// </summary>
        internal static string ChangeCommand(global::a.NetworkTree item) => item.name;
    }
    internal sealed class OutlineHelperLineSite
    {
        protected internal static readonly OutlineHelperLineSite parentLock;
    }
    internal sealed class OutlineInvokerLineSite
    {
        protected internal static readonly OutlineInvokerLineSite parentLock;
    }
    internal sealed class OutlineListLineSite
    {
        internal static readonly OutlineListLineSite parentLock;
    }
    internal sealed class OutlineManager
    {
        internal static readonly OutlineManager parentLock;
    }
    internal sealed class OutlineManagerLineSite
    {
        internal static readonly OutlineManagerLineSite parentLock;
    }
    internal sealed class OutlineQueueWindowAttribute
    {
        internal static readonly OutlineQueueWindowAttribute parentLock;

        /// <summary>
        /// The ref parameter together with the IDisposable constraint disposes a struct in place. A
        /// by-value parameter would dispose a copy and leave the caller's value untouched.
        /// </summary>
        internal static void ChangeCommand<T>(ref T value) where T : System.IDisposable => value.Dispose();
    }
    internal sealed class OutlineResolver
    {
        protected internal static readonly OutlineResolver parentLock;
        internal static readonly OutlineResolver outputList;

        /// <summary>
        /// The JObject string indexer returns null when propertyName is absent rather than
        /// throwing, so the result must be checked before use.
        /// </summary>
        internal static global::Newtonsoft.Json.Linq.JToken ChangeCommand(global::Newtonsoft.Json.Linq.JObject obj, string propertyName) => obj[propertyName];
    }
    internal sealed class OutlineScope
    {
        protected internal static readonly OutlineScope parentLock;

        /// <summary>
        /// Tag is whatever object was stored on the item, or null if nothing was stored, and
        /// callers cast it back to the stored type.
        /// </summary>
        internal static object ChangeCommand(System.Windows.Forms.ListViewItem item) => item.Tag;
    }
    internal sealed class OutlineService
    {
        internal static readonly OutlineService parentLock;

        /// <summary>
        /// Creates a LinkLabel with no parent, which shows nothing until it is added to a
        /// container's Controls.
        /// </summary>
        internal static System.Windows.Forms.LinkLabel ChangeCommand() => new System.Windows.Forms.LinkLabel();
    }
    internal sealed class OutlineSettingsLineSite
    {
        protected internal static readonly OutlineSettingsLineSite parentLock;
    }
    internal sealed class OutlineSiteLineSite
    {
        internal static readonly OutlineSiteLineSite parentLock;
    }
    internal sealed class OutlineTableLineSite
    {
        protected internal static readonly OutlineTableLineSite parentLock;
    }
    internal sealed class OutlineToken
    {
        internal static readonly OutlineToken parentLock;
    }
}
