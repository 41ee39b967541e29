/*
 * Adds one-call pass-through classes for list counting and appending, button and colour creation,
 * form and tree events, delegate combining, control naming, string concatenation and exception
 * creation, together with the PartitionService enum. Every method forwards straight to a single
 * framework or project member and adds no checks of its own. The static readonly fields in each
 * class have no initializer and stay null.
 */
namespace IPhoneBackupUtil.a
{
    internal sealed class PartitionScope
    {
        protected internal static readonly PartitionScope parentLock;

        /// <summary>
        /// Count is the number of elements actually stored, not the list's capacity.
        /// </summary>
        internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
    }
    internal sealed class PartitionFactoryLineSite
    {
        internal static readonly PartitionFactoryLineSite parentLock;
    }
    internal sealed class PartitionInfoLineSite
    {
        protected internal static readonly PartitionInfoLineSite parentLock;
    }
    internal sealed class PartitionProviderLineSite
    {
        internal static readonly PartitionProviderLineSite parentLock;
        protected internal static readonly PartitionProviderLineSite outputList;
    }
    internal sealed class PartitionHelperLineSite
    {
        protected internal static readonly PartitionHelperLineSite parentLock;
    }
    internal sealed class PartitionLoaderLineSite
    {
        protected internal static readonly PartitionLoaderLineSite parentLock;
    }
    internal sealed class PartitionManager
    {
        internal static readonly PartitionManager parentLock;

        /// <summary>
        /// Returns a new button with default size and no parent, which appears only after it is
        /// added to a container.
        /// </summary>
        internal static System.Windows.Forms.Button ChangeCommand() => new System.Windows.Forms.Button();
    }
    internal sealed class PartitionResolver
    {
        protected internal static readonly PartitionResolver parentLock;

        /// <summary>
        /// Returns the fixed named colour White, not a system colour, so it does not change with
        /// the Windows theme.
        /// </summary>
        internal static System.Drawing.Color DetachTextFile() => System.Drawing.Color.White;
    }
    internal sealed class PartitionContextLineSite
    {
        protected internal static readonly PartitionContextLineSite parentLock;
    }
    internal sealed class PartitionCollectionLineSite
    {
        protected internal static readonly PartitionCollectionLineSite parentLock;

        /// <summary>
        /// Appends at the end. Duplicates are allowed, and a null item is accepted when T is a
        /// reference type.
        /// </summary>
        internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
    }
    internal sealed class PartitionAttributeWindowAttribute
    {
        protected internal static readonly PartitionAttributeWindowAttribute parentLock;

        /// <summary>
        /// Reads showLicense from the given AspectScope. A null scope throws
        /// NullReferenceException.
        /// </summary>
        internal static global::a.TextFileDictionary ChangeCommand(global::a.AspectScope scope) => scope.showLicense;
    }
    internal sealed class PartitionAttributeLineSite
    {
        protected internal static readonly PartitionAttributeLineSite parentLock;
    }
    internal sealed class PartitionConverterLineSite
    {
        protected internal static readonly PartitionConverterLineSite parentLock;
    }
    internal sealed class PartitionDictionary
    {
        internal static readonly PartitionDictionary parentLock;

        /// <summary>
        /// Reads MemoryTree.mobilevoicememo_jpg again on each call.
        /// </summary>
        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilevoicememo_jpg;
    }
    internal sealed class PartitionDictionaryLineSite
    {
        protected internal static readonly PartitionDictionaryLineSite parentLock;
    }
    internal sealed class Partition
    {
        protected internal static readonly Partition parentLock;

        /// <summary>
        /// Reads messageView from the PackageSettings type in the global App namespace, not from
        /// any type in this namespace. A null settings throws NullReferenceException.
        /// </summary>
        internal static global::BackupExtractor.ConditionEventArgs ChangeCommand(global::App.PackageSettings settings) => settings.messageView;
    }
    internal sealed class PartitionEditor
    {
        internal static readonly PartitionEditor parentLock;

        /// <summary>
        /// Adds to the form's Load event, which fires before the form is shown for the first time.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.Form form, System.EventHandler handler) => form.Load += handler;
    }
    internal sealed class PartitionEditorLineSite
    {
        protected internal static readonly PartitionEditorLineSite parentLock;
    }
    internal sealed class PartitionDesignerLineSite
    {
        internal static readonly PartitionDesignerLineSite parentLock;
    }
    internal sealed class PartitionDesigner
    {
        protected internal static readonly PartitionDesigner parentLock;

        /// <summary>
        /// The node must belong to this TreeView. Selecting it raises BeforeSelect and AfterSelect,
        /// and null clears the selection.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.TreeView treeView, System.Windows.Forms.TreeNode node) => treeView.SelectedNode = node;
    }
    internal sealed class PartitionEventArgsLineSite
    {
        protected internal static readonly PartitionEventArgsLineSite parentLock;
    }
    internal sealed class PartitionInvoker
    {
        internal static readonly PartitionInvoker parentLock;

        /// <summary>
        /// Returns b when a is null and a when b is null, so a chain can start from a null
        /// delegate, and if both are null the result is null. Delegates of different types throw
        /// ArgumentException. The combined delegate calls a's targets first, then b's.
        /// </summary>
        internal static System.Delegate ChangeCommand(System.Delegate a, System.Delegate b) => System.Delegate.Combine(a, b);
    }
    internal sealed class PartitionInvokerLineSite
    {
        protected internal static readonly PartitionInvokerLineSite parentLock;
    }
    internal sealed class PartitionList
    {
        internal static readonly PartitionList parentLock;
        protected internal static readonly PartitionList outputList;

        /// <summary>
        /// Both methods set Name in exactly the same way. Name is the key that Controls.Find and
        /// the Controls string indexer look up.
        /// </summary>
        internal static void AddAspect(System.Windows.Forms.Control control, string name) => control.Name = name;
        internal static void ChangeCommand(System.Windows.Forms.Control control, string name) => control.Name = name;
    }
    internal sealed class PartitionListLineSite
    {
        internal static readonly PartitionListLineSite parentLock;
    }
    internal sealed class PartitionQueueLineSite
    {
        protected internal static readonly PartitionQueueLineSite parentLock;
    }
    internal sealed class PartitionOptions
    {
        internal static readonly PartitionOptions parentLock;
    }
    internal sealed class PartitionOptionsLineSite
    {
        internal static readonly PartitionOptionsLineSite parentLock;
    }
    internal sealed class PartitionSerializer
    {
        internal static readonly PartitionSerializer parentLock;
    }
    internal sealed class PartitionSerializerLineSite
    {
        protected internal static readonly PartitionSerializerLineSite parentLock;
    }
    internal sealed class PartitionLineSite
    {
        internal static readonly PartitionLineSite parentLock;
    }
    internal sealed class PartitionLayoutLineSite
    {
        internal static readonly PartitionLayoutLineSite parentLock;
    }
    internal sealed class PartitionInfo
    {
        internal static readonly PartitionInfo parentLock;

        /// <summary>
        /// Null elements are skipped, but a null array throws ArgumentNullException. {"IMG_", "01",
        /// ".jpg"} gives "IMG_01.jpg".
        /// </summary>
        internal static string ChangeCommand(string[] values) => string.Concat(values);
    }
    internal sealed class PartitionManagerLineSite
    {
        internal static readonly PartitionManagerLineSite parentLock;
    }
    /// <summary>
    /// Seven consecutive values from 0 to 6. The first five names repeat those of PageSerializer,
    /// but each enum is a separate type and the two do not convert to each other implicitly.
    /// </summary>
    public enum PartitionService
    {
        parentLock = 0,
        outputList = 1,
        windowLength = 2,
        colorAvailable = 3,
        keywordsDisposed = 4,
        optionsID = 5,
        activeWindow = 6,
    }
    internal sealed class PartitionContext
    {
        internal static readonly PartitionContext parentLock;

        /// <summary>
        /// Parameterless, so the exception carries no parameter name, unlike
        /// PageResolver.ChangeCommand. It is only created here, not thrown.
        /// </summary>
        internal static System.ArgumentNullException ChangeCommand() => new System.ArgumentNullException();
    }
    internal sealed class PartitionResolverLineSite
    {
        protected internal static readonly PartitionResolverLineSite parentLock;
    }
    internal sealed class PartitionScopeLineSite
    {
        internal static readonly PartitionScopeLineSite parentLock;
    }
}
