/*
 * Holds more one-call pass-through classes for dictionary add and remove, string comparison and
 * search, control properties, menu click wiring, StringBuilder appends, text decoding, binary
 * writing and dialog settings, together with the PackageService and PackageStream enums. Each
 * static method forwards its arguments to one member and returns that member's result, so its
 * behaviour on null, duplicate or out-of-range input is exactly that of the wrapped member. No
 * class keeps state, and the static readonly field in each class has no initializer, so it stays
 * null.
 */
namespace IPhoneBackupUtil.a
{
    internal sealed class PackageScope
    {
        protected internal static readonly PackageScope parentLock;

        /// <summary>
        /// Throws ArgumentException when key already exists, unlike the indexer setter, which
        /// replaces the old value. A null key throws ArgumentNullException.
        /// </summary>
        internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary.Add(key, value);
    }
    internal sealed class PackageCollection
    {
        internal static readonly PackageCollection parentLock;

        /// <summary>
        /// Compares the strings by value, ordinally, not by reference: two distinct strings with
        /// the same characters give false. Null against null gives false, and null against any
        /// string gives true.
        /// </summary>
        internal static bool ChangeCommand(string a, string b) => a != b;
    }
    internal sealed class PackageFactoryWindowAttribute
    {
        protected internal static readonly PackageFactoryWindowAttribute parentLock;

        /// <summary>
        /// A Size of 0 by 0 means the control has no minimum.
        /// </summary>
        internal static System.Drawing.Size ChangeCommand(System.Windows.Forms.Control control) => control.MinimumSize;
    }
    internal sealed class PackageFactoryLineSite
    {
        protected internal static readonly PackageFactoryLineSite parentLock;
    }
    internal sealed class PackageInfo
    {
        protected internal static readonly PackageInfo parentLock;

        /// <summary>
        /// Assigning null clears the background. How the image is placed follows the control's
        /// BackgroundImageLayout.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.Control control, System.Drawing.Image value) => control.BackgroundImage = value;
    }
    internal sealed class PackageInfoLineSite
    {
        protected internal static readonly PackageInfoLineSite parentLock;
    }
    internal sealed class PackageProvider
    {
        protected internal static readonly PackageProvider parentLock;

        /// <summary>
        /// Reads the same iCloudDeviceVM Name property that OutlineList.ChangeCommand sets.
        /// </summary>
        internal static string ChangeCommand(global::ipbe.presenter.iCloudDeviceVM device) => device.Name;
    }
    internal sealed class PackageProviderLineSite
    {
        protected internal static readonly PackageProviderLineSite parentLock;
    }
    internal sealed class PackageManager
    {
        protected internal static readonly PackageManager parentLock;

        /// <summary>
        /// The string overload of EndsWith compares using the current culture rather than
        /// ordinally, and it is case-sensitive, so "photo.JPG" with ".jpg" gives false. A null
        /// value throws ArgumentNullException.
        /// </summary>
        internal static bool ChangeCommand(string text, string value) => text.EndsWith(value);
    }
    internal sealed class PackageManagerLineSite
    {
        protected internal static readonly PackageManagerLineSite parentLock;
    }
    internal sealed class PackageResolver
    {
        protected internal static readonly PackageResolver parentLock;

        /// <summary>
        /// Adds to the item's Click event rather than replacing it, so calling this twice with the
        /// same handler runs that handler twice on each click.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.ToolStripItem item, System.EventHandler handler) => item.Click += handler;
    }
    internal sealed class PackageResolverLineSite
    {
        protected internal static readonly PackageResolverLineSite parentLock;
    }
    internal sealed class PackageContext
    {
        protected internal static readonly PackageContext parentLock;
    }

    internal sealed class PackageCollectionLineSite
    {
        protected internal static readonly PackageCollectionLineSite parentLock;
    }
    internal sealed class Package
    {
        protected internal static readonly Package parentLock;

        /// <summary>
        /// Returns the same builder instance it was given, so calls can be chained.
        /// </summary>
        internal static System.Text.StringBuilder ChangeCommand(System.Text.StringBuilder builder, char value) => builder.Append(value);
    }
    internal sealed class PackageAttribute
    {
        protected internal static readonly PackageAttribute parentLock;
    }
    internal sealed class PackageAttributeLineSite
    {
        protected internal static readonly PackageAttributeLineSite parentLock;
    }
    internal sealed class PackageConverter
    {
        protected internal static readonly PackageConverter parentLock;

        /// <summary>
        /// Returns true only when key was found and removed. An absent key returns false and
        /// changes nothing.
        /// </summary>
        internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.Remove(key);
    }
    internal sealed class PackageConverterLineSite
    {
        protected internal static readonly PackageConverterLineSite parentLock;
    }
    /// <summary>
    /// Two named values, 0 and 1, held as a plain int enum.
    /// </summary>
    public enum PackageService
    {
        parentLock = 0,
        outputList = 1,
    }
    internal sealed class PackageServiceLineSite
    {
        protected internal static readonly PackageServiceLineSite parentLock;

        /// <summary>
        /// The search is culture-sensitive and begins at startIndex. The returned index counts from
        /// the start of the whole string, not from startIndex, and -1 means not found. For "a.b.c"
        /// with "." and startIndex 2 the result is 3. A startIndex beyond text.Length throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static int ChangeCommand(string text, string value, int startIndex) => text.IndexOf(value, startIndex);
    }
    internal sealed class PackageTokenLineSite
    {
        protected internal static readonly PackageTokenLineSite parentLock;
    }
    /// <summary>
    /// The values are not consecutive (0, 8 and 12), so casting an integer such as 1 or 4 gives a
    /// value with no name. Code that switches on this enum cannot assume the values are contiguous.
    /// </summary>
    public enum PackageStream
    {
        parentLock = 0,
        outputList = 8,
        windowLength = 12,
    }
    internal sealed class PackageStackLineSite
    {
        protected internal static readonly PackageStackLineSite parentLock;
    }
    internal sealed class PackageDictionaryLineSite
    {
        protected internal static readonly PackageDictionaryLineSite parentLock;
    }
    internal sealed class PackageDictionary
    {
        internal static readonly PackageDictionary parentLock;

        /// <summary>
        /// Reads the system highlight colour on each call, so the result follows the current
        /// Windows colour scheme.
        /// </summary>
        internal static System.Drawing.Color ChangeCommand() => System.Drawing.SystemColors.Highlight;
    }
    internal sealed class PackageHelperLineSite
    {
        internal static readonly PackageHelperLineSite parentLock;

        /// <summary>
        /// Returns milliseconds since the system started as a 32-bit int, which wraps to negative
        /// after about 24.9 days. Differences taken with unchecked subtraction stay correct across
        /// one wrap: an end of -2147483000 minus a start of 2147483000 gives 1296.
        /// </summary>
        internal static int ChangeCommand() => System.Environment.TickCount;
    }
    internal sealed class PackageHelperWindowAttribute
    {
        internal static readonly PackageHelperWindowAttribute parentLock;

        /// <summary>
        /// Guids are compared by value across all 16 bytes, so two separately created Guid values
        /// holding the same bytes are equal.
        /// </summary>
        internal static bool ChangeCommand(System.Guid a, System.Guid b) => a != b;
    }
    internal sealed class PackageDesignerLineSite
    {
        protected internal static readonly PackageDesignerLineSite parentLock;
    }
    internal sealed class PackageInvoker
    {
        protected internal static readonly PackageInvoker parentLock;
    }
    internal sealed class PackageInvokerLineSite
    {
        internal static readonly PackageInvokerLineSite parentLock;
    }
    internal sealed class PackageQueue
    {
        internal static readonly PackageQueue parentLock;

        /// <summary>
        /// Strings written through the writer use UTF-8 by default. Disposing the writer also
        /// closes output.
        /// </summary>
        internal static System.IO.BinaryWriter ChangeCommand(System.IO.Stream output) => new System.IO.BinaryWriter(output);
    }
    internal sealed class PackageQueueLineSite
    {
        protected internal static readonly PackageQueueLineSite parentLock;
    }
    internal sealed class PackageOptions
    {
        protected internal static readonly PackageOptions parentLock;
    }
    internal sealed class PackageTreeLineSite
    {
        internal static readonly PackageTreeLineSite parentLock;
    }
    internal sealed class PackageLoaderLineSite
    {
        internal static readonly PackageLoaderLineSite parentLock;
    }
    internal sealed class PackageSerializerLineSite
    {
        internal static readonly PackageSerializerLineSite parentLock;

        /// <summary>
        /// Dictionary's Enumerator is a struct, so it is taken by ref to read the caller's own
        /// enumerator rather than a copy. Current only has meaning after MoveNext has returned
        /// true.
        /// </summary>
        internal static System.Collections.Generic.KeyValuePair<TKey, TValue> ChangeCommand<TKey, TValue>(ref System.Collections.Generic.Dictionary<TKey, TValue>.Enumerator enumerator) => enumerator.Current;
    }
    internal sealed class PackageSerializerWindowAttribute
    {
        internal static readonly PackageSerializerWindowAttribute parentLock;
    }
    internal sealed class PackageContextLineSite
    {
        internal static readonly PackageContextLineSite parentLock;
    }
    internal sealed class PackageEditorLineSite
    {
        internal static readonly PackageEditorLineSite parentLock;
    }
    internal sealed class PackageDesigner
    {
        protected internal static readonly PackageDesigner parentLock;

        /// <summary>
        /// Sets the text that the folder dialog shows above its folder tree.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.FolderBrowserDialog dialog, string value) => dialog.Description = value;
    }
    internal sealed class PackageEventArgsLineSite
    {
        internal static readonly PackageEventArgsLineSite parentLock;
    }
    internal sealed class PackageEventArgs
    {
        protected internal static readonly PackageEventArgs parentLock;

        /// <summary>
        /// Clicking a button whose DialogResult is not None sets that value on the parent form,
        /// which closes a form that was shown with ShowDialog.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.Button button, System.Windows.Forms.DialogResult value) => button.DialogResult = value;
    }
    internal sealed class PackageListWindowAttribute
    {
        internal static readonly PackageListWindowAttribute parentLock;

        /// <summary>
        /// First is the starting character position. CharacterRange is a struct and is taken by
        /// ref, so no copy is made.
        /// </summary>
        internal static int ChangeCommand(ref System.Drawing.CharacterRange range) => range.First;
    }
    internal sealed class PackageListLineSite
    {
        internal static readonly PackageListLineSite parentLock;

        /// <summary>
        /// The global:: prefix binds to iPhoneBackupExtractor.OutlineCollection whatever names are
        /// in scope here. A null person throws NullReferenceException.
        /// </summary>
        internal static void ChangeCommand(global::iPhoneBackupExtractor.OutlineCollection person, string value) => person.Department = value;
    }
    internal sealed class PackageLayoutLineSite
    {
        protected internal static readonly PackageLayoutLineSite parentLock;
    }
    internal sealed class PackageSetWindowAttribute
    {
        protected internal static readonly PackageSetWindowAttribute parentLock;
    }
    internal sealed class PackageSetLineSite
    {
        protected internal static readonly PackageSetLineSite parentLock;
    }
    internal sealed class PackageSettingsLineSite
    {
        internal static readonly PackageSettingsLineSite parentLock;
    }
    internal sealed class PackageSiteLineSite
    {
        protected internal static readonly PackageSiteLineSite parentLock;
    }
    internal sealed class PackageSite
    {
        protected internal static readonly PackageSite parentLock;

        /// <summary>
        /// Invokes the ViewService delegate directly. If several methods are combined in it, both
        /// output and the return value come from the last one called. A null service throws
        /// NullReferenceException.
        /// </summary>
        internal static bool ChangeCommand(global::a.ViewService service, string name, out string output) => service(name, out output);
    }
    internal sealed class PackageTable
    {
        protected internal static readonly PackageTable parentLock;

        /// <summary>
        /// index must lie between 0 and Count-1, otherwise ArgumentOutOfRangeException is thrown.
        /// </summary>
        internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }
    internal sealed class PackageTableLineSite
    {
        protected internal static readonly PackageTableLineSite parentLock;
    }
    internal sealed class PackageToken
    {
        protected internal static readonly PackageToken parentLock;
    }
    internal sealed class PackageTree
    {
        protected internal static readonly PackageTree parentLock;

        /// <summary>
        /// Decodes the whole array with the given encoding. The built-in encodings replace invalid
        /// byte sequences with a replacement character by default instead of throwing.
        /// </summary>
        internal static string ChangeCommand(System.Text.Encoding encoding, byte[] bytes) => encoding.GetString(bytes);
    }
    internal sealed class PackageType
    {
        protected internal static readonly PackageType parentLock;
    }
    internal sealed class PackageTypeLineSite
    {
        protected internal static readonly PackageTypeLineSite parentLock;
    }
    internal sealed class PackageLineSite
    {
        protected internal static readonly PackageLineSite parentLock;
    }
    internal sealed class PackageScopeLineSite
    {
        internal static readonly PackageScopeLineSite parentLock;
    }
    internal sealed class PackageStack
    {
        internal static readonly PackageStack parentLock;

        /// <summary>
        /// Right is X plus Width, the first column just past the rectangle: X 10 and Width 30 give
        /// 40.
        /// </summary>
        internal static int ChangeCommand(ref System.Drawing.Rectangle rectangle) => rectangle.Right;
    }
}
