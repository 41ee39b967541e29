/*
 * Declares many small types in namespace b. Most are sealed classes whose only member is a static
 * readonly field of the class's own type, initialised to null; eight of them have a second such
 * field. There are also four one-line static helpers that act on a Stream or a Windows Forms Form,
 * six delegate types, one enumerable interface, a static class of mutable numeric fields, and a
 * three-value int enum. No type here calls another type here; data moves only through method
 * parameters. IconOptions is the only state that can change at run time. The two Stream helpers
 * interact by order: for streams such as FileStream or MemoryStream, checking CanWrite after
 * MenuService.DetachTextFile has closed the stream yields false.
 */
namespace b {
	/// <summary>
	/// No constructor is declared, so the compiler supplies a parameterless one, and because the
	/// class has no access modifier it can only be created from inside this assembly. Being sealed,
	/// it cannot be a base class, so no override can change its behaviour; every sealed class below
	/// has the same traits.
	/// </summary>
	sealed class FileResolverTreeNodeTree {
		/// <summary>
		/// The field is static readonly with a null initializer, and the class has no static
		/// constructor, so it holds null for the whole run. Calling an instance method such as
		/// ToString through it throws NullReferenceException, so test it against null before using
		/// it.
		/// </summary>
		internal static readonly FileResolverTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FileSerializerTreeNodeTree {
		/// <summary>
		/// Same pattern as FileResolverTreeNodeTree.rootReason: the field is typed as its own class
		/// and is fixed at null once the type initializes.
		/// </summary>
		internal static readonly FileSerializerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FileSetTreeNodeTree {
		/// <summary>
		/// The field is protected internal, but the class is sealed, so no derived type can exist
		/// and the protected half grants nothing. The field is reachable exactly where a plain
		/// internal field would be, which is anywhere in this assembly.
		/// </summary>
		protected internal static readonly FileSetTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FileSettingsTreeNodeTree {
		protected internal static readonly FileSettingsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FileTableTreeNodeTree {
		protected internal static readonly FileTableTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FileTokenTreeNodeTree {
		internal static readonly FileTokenTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FileTypeTreeNodeTree {
		internal static readonly FileTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormCollectionTreeNodeTree {
		/// <summary>
		/// As in the other protected internal cases, the sealed class makes this field effectively
		/// internal; changing it to internal would not change who can read it.
		/// </summary>
		protected internal static readonly FormCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormContextTreeNodeTree {
		internal static readonly FormContextTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormHelperTreeNodeTree {
		protected internal static readonly FormHelperTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormLayoutTreeNodeTree {
		protected internal static readonly FormLayoutTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormListTreeNodeTree {
		protected internal static readonly FormListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormManagerTreeNodeTree {
		protected internal static readonly FormManagerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormProviderTreeNodeTree {
		protected internal static readonly FormProviderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormQueueTreeNodeTree {
		protected internal static readonly FormQueueTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormScopeTreeNodeTree {
		protected internal static readonly FormScopeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormSerializerTreeNodeTree {
		protected internal static readonly FormSerializerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormServiceTreeNodeTree {
		protected internal static readonly FormServiceTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormSetTreeNodeTree {
		internal static readonly FormSetTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// Unlike its neighbours this class name has no TreeNodeTree suffix, but its shape is
	/// identical: a sealed class with one self-typed static field that stays null.
	/// </summary>
	sealed class FormSettings {
		internal static readonly FormSettings rootReason = null;
	}
}
namespace b {
	sealed class FormTableTreeNodeTree {
		internal static readonly FormTableTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FormTypeTreeNodeTree {
		protected internal static readonly FormTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionAttributeTreeNodeTree {
		protected internal static readonly FunctionAttributeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionCollectionTreeNodeTree {
		protected internal static readonly FunctionCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionContextTreeNodeTree {
		protected internal static readonly FunctionContextTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// Same shape again: a single internal static field of type FunctionDesigner whose value is
	/// null and cannot be reassigned outside a static constructor, and the class has none.
	/// </summary>
	sealed class FunctionDesigner {
		internal static readonly FunctionDesigner rootReason = null;
	}
}
namespace b {
	sealed class FunctionDictionaryTreeNodeTree {
		protected internal static readonly FunctionDictionaryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionEditorTreeNodeTree {
		protected internal static readonly FunctionEditorTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionEventArgsTreeNodeTree {
		protected internal static readonly FunctionEventArgsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionFactoryTreeNodeTree {
		internal static readonly FunctionFactoryTreeNodeTree rootReason = null;
		/// <summary>
		/// A second self-typed field, also fixed at null. Object.ReferenceEquals(rootReason,
		/// urlLength) is therefore true, and neither field can be told apart from the other by
		/// value.
		/// </summary>
		protected internal static readonly FunctionFactoryTreeNodeTree urlLength = null;
	}
}
namespace b {
	sealed class FunctionHelper {
		internal static readonly FunctionHelper rootReason = null;
	}
}
namespace b {
	sealed class FunctionHelperTreeNodeTree {
		protected internal static readonly FunctionHelperTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionInfoTreeNodeTree {
		protected internal static readonly FunctionInfoTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionInvoker {
		protected internal static readonly FunctionInvoker rootReason = null;
	}
}
namespace b {
	sealed class FunctionInvokerTreeNodeTree {
		internal static readonly FunctionInvokerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionLayoutTreeNodeTree {
		protected internal static readonly FunctionLayoutTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// A delegate that takes an A and a T1 and returns a T2, the same signature as Func&lt;A, T1,
	/// T2&gt;. It is still a separate type, so an existing Func&lt;A, T1, T2&gt; cannot be assigned
	/// to it directly; wrap it, for example with a lambda (a, t) =&gt; f(a, t), or pass it to new
	/// FunctionLayout&lt;A, T1, T2&gt;(f).
	/// </summary>
	public delegate T2 FunctionLayout<A, T1, T2>(A arg1, T1 arg2);
}
namespace b {
	sealed class FunctionListTreeNodeTree {
		protected internal static readonly FunctionListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionManagerTreeNodeTree {
		internal static readonly FunctionManagerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionOptionsTreeNodeTree {
		protected internal static readonly FunctionOptionsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionProviderTreeNodeTree {
		protected internal static readonly FunctionProviderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionResolverTreeNodeTree {
		protected internal static readonly FunctionResolverTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionScopeTreeNodeTree {
		internal static readonly FunctionScopeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionSerializerTreeNodeTree {
		protected internal static readonly FunctionSerializerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionService {
		protected internal static readonly FunctionService rootReason = null;
	}
}
namespace b {
	sealed class FunctionSet {
		internal static readonly FunctionSet rootReason = null;
	}
}
namespace b {
	sealed class FunctionSetTreeNodeTree {
		protected internal static readonly FunctionSetTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class FunctionSettingsTreeNodeTree {
		protected internal static readonly FunctionSettingsTreeNodeTree rootReason = null;
		/// <summary>
		/// The field modifiers are the reverse of FunctionFactoryTreeNodeTree's (protected internal
		/// first, internal second). In a sealed class that makes no difference, and both fields are
		/// visible throughout the assembly.
		/// </summary>
		internal static readonly FunctionSettingsTreeNodeTree urlLength = null;
	}
}
namespace b {
	sealed class FunctionStream {
		protected internal static readonly FunctionStream rootReason = null;
	}
}
namespace b {
	sealed class FunctionTypeTreeNodeTree {
		internal static readonly FunctionTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupContextTreeNodeTree {
		protected internal static readonly GroupContextTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupConverterTreeNodeTree {
		protected internal static readonly GroupConverterTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupDesignerTreeNodeTree {
		protected internal static readonly GroupDesignerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupDictionary {
		internal static readonly GroupDictionary rootReason = null;
	}
}
namespace b {
	sealed class GroupEditor {
		protected internal static readonly GroupEditor rootReason = null;
	}
}
namespace b {
	sealed class GroupEventArgsTreeNodeTree {
		internal static readonly GroupEventArgsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupFactoryTreeNodeTree {
		internal static readonly GroupFactoryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupInfoTreeNodeTree {
		internal static readonly GroupInfoTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupLayoutTreeNodeTree {
		protected internal static readonly GroupLayoutTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupListTreeNodeTree {
		protected internal static readonly GroupListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupLoaderTreeNodeTree {
		internal static readonly GroupLoaderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupOptionsTreeNodeTree {
		protected internal static readonly GroupOptionsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupResolverTreeNodeTree {
		protected internal static readonly GroupResolverTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupScopeTreeNodeTree {
		protected internal static readonly GroupScopeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupServiceTreeNodeTree {
		protected internal static readonly GroupServiceTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupSetTreeNodeTree {
		internal static readonly GroupSetTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupSettingsTreeNodeTree {
		internal static readonly GroupSettingsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupStream {
		protected internal static readonly GroupStream rootReason = null;
	}
}
namespace b {
	sealed class GroupTokenTreeNodeTree {
		internal static readonly GroupTokenTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupTreeNodeTree {
		protected internal static readonly GroupTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupTreeTreeNodeTree {
		protected internal static readonly GroupTreeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class GroupTypeTreeNodeTree {
		internal static readonly GroupTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// Because this class sits in namespace b, the plain name Icon inside namespace b resolves to
	/// b.Icon before any using-imported type with the same name, such as System.Drawing.Icon. Code
	/// here that needs the drawing type must name it in full.
	/// </summary>
	sealed class Icon {
		internal static readonly Icon rootReason = null;
	}
}
namespace b {
	sealed class IconAttributeTreeNodeTree {
		protected internal static readonly IconAttributeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconCollectionTreeNodeTree {
		internal static readonly IconCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconContextTreeNodeTree {
		protected internal static readonly IconContextTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconDictionaryTreeNodeTree {
		protected internal static readonly IconDictionaryTreeNodeTree rootReason = null;

		/// <summary>
		/// Reports whether the stream accepts writes by returning its CanWrite property and has no
		/// other side effects. A null stream throws NullReferenceException. For FileStream and
		/// MemoryStream, CanWrite becomes false once the stream is closed, so calling this after
		/// MenuService.DetachTextFile on the same stream returns false rather than throwing.
		/// </summary>
		internal static bool DetachTextFile(System.IO.Stream stream) => stream.CanWrite;
	}
}
namespace b {
	sealed class IconEditorTreeNodeTree {
		internal static readonly IconEditorTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconEventArgsTreeNodeTree {
		internal static readonly IconEventArgsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconInfoTreeNodeTree {
		protected internal static readonly IconInfoTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconInvokerTreeNodeTree {
		protected internal static readonly IconInvokerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconLayout {
		internal static readonly IconLayout rootReason = null;
	}
}
namespace b {
	sealed class IconLoaderTreeNodeTree {
		internal static readonly IconLoaderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconManagerTreeNodeTree {
		protected internal static readonly IconManagerTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// A delegate with two arguments and no return value, the same shape as Action&lt;A, T1&gt; but
	/// not interchangeable with it without wrapping. Invoking a null instance throws
	/// NullReferenceException, so callers that may hold no handler should use ?.Invoke.
	/// </summary>
	public delegate void IconManager<A, T1>(A arg1, T1 arg2);
}
namespace b {
	/// <summary>
	/// Static holder of process-wide mutable counters with no instance form. Every field starts at
	/// zero when the type is initialised, and any code in the program can read or overwrite it.
	/// Nothing here locks, so callers on several threads must coordinate their own
	/// read-modify-write sequences.
	/// </summary>
	static class IconOptions {
		/// <summary>
		/// An unsigned 32-bit value starting at 0. Under default unchecked arithmetic, incrementing
		/// it from 4294967295 wraps to 0, and subtracting 1 from 0 gives 4294967295 rather than a
		/// negative number.
		/// </summary>
		public static uint rootReason;
		/// <summary>
		/// Same type and wrap-around rules as rootReason. Comparisons against it are unsigned, so a
		/// value produced by wrapping below zero compares as very large.
		/// </summary>
		public static uint urlLength;
		public static uint firstVersion;
		public static uint windowList;
		/// <summary>
		/// The first of six signed 32-bit fields (axf, axg, axh, axi, previousOutput, queryToken).
		/// Each starts at 0, and in an unchecked context int.MaxValue + 1 becomes int.MinValue.
		/// </summary>
		public static int axf;
		public static int axg;
		public static int axh;
		public static int axi;
		/// <summary>
		/// A signed int like axf through axi, starting at 0. Mixing it with the uint fields in one
		/// expression promotes both operands to long, so the result must be cast back before it is
		/// stored.
		/// </summary>
		public static int previousOutput;
		public static int queryToken;
		/// <summary>
		/// The first of three 16-bit unsigned fields (axj, axk, axl). Arithmetic on ushort produces
		/// int, so storing a sum back requires a cast, which truncates: (ushort)(65535 + 1) is 0.
		/// </summary>
		public static ushort axj;
		public static ushort axk;
		public static ushort axl;
	}
}
namespace b {
	sealed class IconOptionsTreeNodeTree {
		protected internal static readonly IconOptionsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconQueueTreeNodeTree {
		internal static readonly IconQueueTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconResolverTreeNodeTree {
		protected internal static readonly IconResolverTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconScopeTreeNodeTree {
		protected internal static readonly IconScopeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconSiteTreeNodeTree {
		internal static readonly IconSiteTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconStackTreeNodeTree {
		protected internal static readonly IconStackTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconStreamTreeNodeTree {
		internal static readonly IconStreamTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconTableTreeNodeTree {
		internal static readonly IconTableTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class IconTypeTreeNodeTree {
		protected internal static readonly IconTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageAttribute {
		protected internal static readonly ImageAttribute rootReason = null;
	}
}
namespace b {
	sealed class ImageAttributeTreeNodeTree {
		internal static readonly ImageAttributeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageCollectionTreeNodeTree {
		protected internal static readonly ImageCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageContextTreeNodeTree {
		protected internal static readonly ImageContextTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageDictionaryTreeNodeTree {
		internal static readonly ImageDictionaryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageEventArgs {
		internal static readonly ImageEventArgs rootReason = null;
	}
}
namespace b {
	sealed class ImageFactoryTreeNodeTree {
		protected internal static readonly ImageFactoryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageHelperTreeNodeTree {
		internal static readonly ImageHelperTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageLayoutTreeNodeTree {
		internal static readonly ImageLayoutTreeNodeTree rootReason = null;

		/// <summary>
		/// Sets the form's CancelButton, so pressing Esc while the form has focus performs a click
		/// on the given button. Passing null for the button clears the assignment. A null form
		/// throws NullReferenceException. The method returns nothing, even though the body is an
		/// assignment expression.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Form form, System.Windows.Forms.IButtonControl button) => form.CancelButton = button;
	}
}
namespace b {
	sealed class ImageListTreeNodeTree {
		protected internal static readonly ImageListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageManagerTreeNodeTree {
		protected internal static readonly ImageManagerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageOptionsTreeNodeTree {
		protected internal static readonly ImageOptionsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageProviderTreeNodeTree {
		protected internal static readonly ImageProviderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageQueueTreeNodeTree {
		protected internal static readonly ImageQueueTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageResolverTreeNodeTree {
		internal static readonly ImageResolverTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageSerializerTreeNodeTree {
		protected internal static readonly ImageSerializerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageSettings {
		protected internal static readonly ImageSettings rootReason = null;
	}
}
namespace b {
	sealed class ImageStreamTreeNodeTree {
		protected internal static readonly ImageStreamTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageTableTreeNodeTree {
		protected internal static readonly ImageTableTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class ImageTreeTreeNodeTree {
		protected internal static readonly ImageTreeTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// A callback that takes an entry name and a Stream and returns nothing. The delegate type
	/// neither opens nor disposes the stream, so whichever code creates the stream and invokes the
	/// callback decides when it is closed.
	/// </summary>
	public delegate void ImageType(string entryName, System.IO.Stream stream);
}
namespace b {
	sealed class ImageTypeTreeNodeTree {
		protected internal static readonly ImageTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineAttribute {
		protected internal static readonly LineAttribute rootReason = null;
	}
}
namespace b {
	sealed class LineConverterTreeNodeTree {
		protected internal static readonly LineConverterTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineDesignerTreeNodeTree {
		protected internal static readonly LineDesignerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineDictionaryTreeNodeTree {
		internal static readonly LineDictionaryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineEventArgs {
		internal static readonly LineEventArgs rootReason = null;
	}
}
namespace b {
	sealed class LineFactoryTreeNodeTree {
		protected internal static readonly LineFactoryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineInvokerTreeNodeTree {
		protected internal static readonly LineInvokerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineLayoutTreeNodeTree {
		internal static readonly LineLayoutTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineListTreeNodeTree {
		internal static readonly LineListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineLoaderTreeNodeTree {
		protected internal static readonly LineLoaderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineManagerTreeNodeTree {
		protected internal static readonly LineManagerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineOptionsTreeNodeTree {
		internal static readonly LineOptionsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineQueueTreeNodeTree {
		internal static readonly LineQueueTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineResolverTreeNodeTree {
		protected internal static readonly LineResolverTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineScopeTreeNodeTree {
		protected internal static readonly LineScopeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineServiceTreeNodeTree {
		protected internal static readonly LineServiceTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineSet {
		internal static readonly LineSet rootReason = null;
	}
}
namespace b {
	sealed class LineSetTreeNodeTree {
		protected internal static readonly LineSetTreeNodeTree rootReason = null;
		/// <summary>
		/// Paired with the protected internal rootReason above. Both fields are null and stay null,
		/// and because the class is sealed both are visible across the assembly.
		/// </summary>
		internal static readonly LineSetTreeNodeTree urlLength = null;
	}
}
namespace b {
	sealed class LineSettingsTreeNodeTree {
		protected internal static readonly LineSettingsTreeNodeTree rootReason = null;
		internal static readonly LineSettingsTreeNodeTree urlLength = null;
	}
}
namespace b {
	sealed class LineSite {
		protected internal static readonly LineSite rootReason = null;
	}
}
namespace b {
	sealed class LineStreamTreeNodeTree {
		protected internal static readonly LineStreamTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineTreeNodeTree {
		protected internal static readonly LineTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class LineTypeTreeNodeTree {
		internal static readonly LineTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// A delegate with three arguments and no return value, shaped like Action&lt;A, T1, T2&gt;. A
	/// multicast instance built with += calls its targets in the order they were added, and an
	/// exception in one target stops the remaining ones.
	/// </summary>
	public delegate void Line<A, T1, T2>(A arg1, T1 arg2, T2 arg3);
}
namespace b {
	/// <summary>
	/// Declared in namespace b, this non-generic Memory class is what the bare name Memory resolves
	/// to inside the namespace. Generic uses such as Memory&lt;byte&gt; still bind to
	/// System.Memory&lt;T&gt;, because the two types differ in generic arity.
	/// </summary>
	sealed class Memory {
		internal static readonly Memory rootReason = null;
	}
}
namespace b {
	sealed class MemoryAttributeTreeNodeTree {
		protected internal static readonly MemoryAttributeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryCollectionTreeNodeTree {
		protected internal static readonly MemoryCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// A delegate with four arguments and no return value, the four-argument counterpart of
	/// Line&lt;A, T1, T2&gt;. Like the other delegates here, it can be invoked only with a matching
	/// argument list and returns nothing to the caller.
	/// </summary>
	public delegate void MemoryCollection<A, T1, T2, T3>(A arg1, T1 arg2, T2 arg3, T3 arg4);
}
namespace b {
	sealed class MemoryContextTreeNodeTree {
		protected internal static readonly MemoryContextTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryConverterTreeNodeTree {
		internal static readonly MemoryConverterTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryEventArgsTreeNodeTree {
		internal static readonly MemoryEventArgsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryFactoryTreeNodeTree {
		internal static readonly MemoryFactoryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryHelperTreeNodeTree {
		protected internal static readonly MemoryHelperTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryInfoTreeNodeTree {
		internal static readonly MemoryInfoTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryLayoutTreeNodeTree {
		protected internal static readonly MemoryLayoutTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryLoaderTreeNodeTree {
		protected internal static readonly MemoryLoaderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryQueueTreeNodeTree {
		protected internal static readonly MemoryQueueTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryScopeTreeNodeTree {
		protected internal static readonly MemoryScopeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemorySerializerTreeNodeTree {
		internal static readonly MemorySerializerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemorySiteTreeNodeTree {
		protected internal static readonly MemorySiteTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// A sequence of A that can be enumerated with foreach through both the generic and non-generic
	/// IEnumerable. Its one method returns another MemorySite&lt;A&gt;, so calls can be chained. It
	/// takes a PluginInvoker&lt;A, T0&gt;, an IComparer&lt;T0&gt; that orders T0 values, and a bool
	/// whose meaning each implementation defines.
	/// </summary>
	interface MemorySite<A> : System.Collections.Generic.IEnumerable<A>, System.Collections.IEnumerable {
		// Methods
		MemorySite<A> DetachTextFile<T0>(b.PluginInvoker<A, T0> p0, System.Collections.Generic.IComparer<T0> p1, bool p2);
	}
}
namespace b {
	sealed class MemoryStackTreeNodeTree {
		protected internal static readonly MemoryStackTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryStreamTreeNodeTree {
		internal static readonly MemoryStreamTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryTableTreeNodeTree {
		protected internal static readonly MemoryTableTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryTokenTreeNodeTree {
		protected internal static readonly MemoryTokenTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MemoryTypeTreeNodeTree {
		internal static readonly MemoryTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuAttributeTreeNodeTree {
		protected internal static readonly MenuAttributeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuCollectionTreeNodeTree {
		protected internal static readonly MenuCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuConverterTreeNodeTree {
		protected internal static readonly MenuConverterTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuDictionaryTreeNodeTree {
		protected internal static readonly MenuDictionaryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuEditorTreeNodeTree {
		internal static readonly MenuEditorTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuFactoryTreeNodeTree {
		internal static readonly MenuFactoryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuHelper {
		protected internal static readonly MenuHelper rootReason = null;
	}
}
namespace b {
	sealed class MenuItemAttributeTreeNodeTree {
		protected internal static readonly MenuItemAttributeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemCollectionTreeNodeTree {
		protected internal static readonly MenuItemCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemContext {
		protected internal static readonly MenuItemContext rootReason = null;
	}
}
namespace b {
	sealed class MenuItemDesignerTreeNodeTree {
		internal static readonly MenuItemDesignerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemDictionary {
		protected internal static readonly MenuItemDictionary rootReason = null;
	}
}
namespace b {
	sealed class MenuItemEditorTreeNodeTree {
		protected internal static readonly MenuItemEditorTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemInvokerTreeNodeTree {
		internal static readonly MenuItemInvokerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemListTreeNodeTree {
		internal static readonly MenuItemListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemLoaderTreeNodeTree {
		protected internal static readonly MenuItemLoaderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemProviderTreeNodeTree {
		protected internal static readonly MenuItemProviderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemQueueTreeNodeTree {
		internal static readonly MenuItemQueueTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemScope {
		internal static readonly MenuItemScope rootReason = null;
	}
}
namespace b {
	sealed class MenuItemScopeTreeNodeTree {
		protected internal static readonly MenuItemScopeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemSetTreeNodeTree {
		protected internal static readonly MenuItemSetTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemStreamTreeNodeTree {
		protected internal static readonly MenuItemStreamTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemTokenTreeNodeTree {
		protected internal static readonly MenuItemTokenTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemTreeTreeNodeTree {
		internal static readonly MenuItemTreeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuItemTypeTreeNodeTree {
		protected internal static readonly MenuItemTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuLayoutTreeNodeTree {
		protected internal static readonly MenuLayoutTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuListTreeNodeTree {
		internal static readonly MenuListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuLoaderTreeNodeTree {
		protected internal static readonly MenuLoaderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuProviderTreeNodeTree {
		protected internal static readonly MenuProviderTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// Unlike the other delegates here, this one has no access modifier and so is internal. A
	/// public member cannot expose it in its signature without a compile error for inconsistent
	/// accessibility. Calling it takes no arguments and returns an A.
	/// </summary>
	delegate A MenuProvider<A>();
}
namespace b {
	sealed class MenuResolverTreeNodeTree {
		internal static readonly MenuResolverTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuService {
		protected internal static readonly MenuService rootReason = null;
		internal static readonly MenuService urlLength = null;

		/// <summary>
		/// Calls Close on the stream, which for Stream is the same as Dispose and releases any
		/// underlying handle. A second call on a FileStream or MemoryStream is harmless. A null
		/// stream throws NullReferenceException. Any later read or write on the same stream throws
		/// ObjectDisposedException.
		/// </summary>
		internal static void DetachTextFile(System.IO.Stream stream) => stream.Close();
	}
}
namespace b {
	sealed class MenuServiceTreeNodeTree {
		protected internal static readonly MenuServiceTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuSetTreeNodeTree {
		protected internal static readonly MenuSetTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuSettingsTreeNodeTree {
		protected internal static readonly MenuSettingsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuStack {
		internal static readonly MenuStack rootReason = null;
	}
}
namespace b {
	sealed class MenuStackTreeNodeTree {
		protected internal static readonly MenuStackTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// An enum with int storage and three named values. default(MenuStream) is rootReason, because
	/// it equals 0. Casts from int are not range-checked: (MenuStream)5 compiles and runs, and
	/// Enum.IsDefined(typeof(MenuStream), 5) returns false, so validate external values before
	/// relying on them.
	/// </summary>
	public enum MenuStream : int {
		/// <summary>
		/// Zero member; it is also the value of uninitialised fields and array elements of this
		/// enum type.
		/// </summary>
		rootReason = 0,
		urlLength = 1,
		/// <summary>
		/// The highest defined value. Adding a member after it as 3 keeps the existing numbers
		/// stable, whereas renumbering would change the meaning of any stored integers.
		/// </summary>
		firstVersion = 2,
	}
}
namespace b {
	sealed class MenuStreamTreeNodeTree {
		protected internal static readonly MenuStreamTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuTableTreeNodeTree {
		protected internal static readonly MenuTableTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuTokenTreeNodeTree {
		protected internal static readonly MenuTokenTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuTreeNodeTree {
		protected internal static readonly MenuTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MenuTreeTreeNodeTree {
		internal static readonly MenuTreeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodCollectionTreeNodeTree {
		internal static readonly MethodCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodContext {
		protected internal static readonly MethodContext rootReason = null;
	}
}
namespace b {
	sealed class MethodConverterTreeNodeTree {
		protected internal static readonly MethodConverterTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodDictionaryTreeNodeTree {
		protected internal static readonly MethodDictionaryTreeNodeTree rootReason = null;
		internal static readonly MethodDictionaryTreeNodeTree urlLength = null;
	}
}
namespace b {
	sealed class MethodEditorTreeNodeTree {
		protected internal static readonly MethodEditorTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodEventArgsTreeNodeTree {
		protected internal static readonly MethodEventArgsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodHelperTreeNodeTree {
		internal static readonly MethodHelperTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodInfoTreeNodeTree {
		internal static readonly MethodInfoTreeNodeTree rootReason = null;
	}
}
namespace b {
	/// <summary>
	/// Because this class is in namespace b, the plain name MethodInvoker here means
	/// b.MethodInvoker, a class and not a delegate, rather than System.Windows.Forms.MethodInvoker.
	/// Code that wants the Windows Forms delegate must name it in full.
	/// </summary>
	sealed class MethodInvoker {
		internal static readonly MethodInvoker rootReason = null;
	}
}
namespace b {
	sealed class MethodListTreeNodeTree {
		internal static readonly MethodListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodLoaderTreeNodeTree {
		protected internal static readonly MethodLoaderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodManager {
		protected internal static readonly MethodManager rootReason = null;
	}
}
namespace b {
	sealed class MethodManagerTreeNodeTree {
		internal static readonly MethodManagerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodOptions {
		internal static readonly MethodOptions rootReason = null;
	}
}
namespace b {
	sealed class MethodQueueTreeNodeTree {
		internal static readonly MethodQueueTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodResolver {
		protected internal static readonly MethodResolver rootReason = null;
	}
}
namespace b {
	sealed class MethodServiceTreeNodeTree {
		protected internal static readonly MethodServiceTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodSetTreeNodeTree {
		protected internal static readonly MethodSetTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodSettingsTreeNodeTree {
		protected internal static readonly MethodSettingsTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodStack {
		protected internal static readonly MethodStack rootReason = null;
	}
}
namespace b {
	sealed class MethodStackTreeNodeTree {
		protected internal static readonly MethodStackTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class MethodTable {
		protected internal static readonly MethodTable rootReason = null;
	}
}
namespace b {
	sealed class MethodTree {
		internal static readonly MethodTree rootReason = null;
	}
}
namespace b {
	sealed class MethodTypeTreeNodeTree {
		internal static readonly MethodTypeTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkCollectionTreeNodeTree {
		protected internal static readonly NetworkCollectionTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkConverterTreeNodeTree {
		internal static readonly NetworkConverterTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkDesignerTreeNodeTree {
		protected internal static readonly NetworkDesignerTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkEditorTreeNodeTree {
		protected internal static readonly NetworkEditorTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkEventArgs {
		protected internal static readonly NetworkEventArgs rootReason = null;
	}
}
namespace b {
	sealed class NetworkFactoryTreeNodeTree {
		protected internal static readonly NetworkFactoryTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkHelperTreeNodeTree {
		internal static readonly NetworkHelperTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkInfoTreeNodeTree {
		protected internal static readonly NetworkInfoTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkListTreeNodeTree {
		protected internal static readonly NetworkListTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkLoaderTreeNodeTree {
		protected internal static readonly NetworkLoaderTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkQueue {
		internal static readonly NetworkQueue rootReason = null;
	}
}
namespace b {
	sealed class NetworkResolverTreeNodeTree {
		internal static readonly NetworkResolverTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkServiceTreeNodeTree {
		internal static readonly NetworkServiceTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkSiteTreeNodeTree {
		protected internal static readonly NetworkSiteTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkStack {
		internal static readonly NetworkStack rootReason = null;
		protected internal static readonly NetworkStack urlLength = null;

		/// <summary>
		/// Calls Close on the form, which raises FormClosing; a handler there can set Cancel and
		/// keep the form open. For a form shown with Show, a completed close also disposes it, so
		/// the form must not be used afterwards. A null form throws NullReferenceException.
		/// </summary>
		internal static void DetachTextFile(System.Windows.Forms.Form form) => form.Close();
	}
}
namespace b {
	sealed class NetworkStackTreeNodeTree {
		internal static readonly NetworkStackTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkTableTreeNodeTree {
		protected internal static readonly NetworkTableTreeNodeTree rootReason = null;
		/// <summary>
		/// Like the other paired fields, both rootReason and urlLength here are fixed at null, and
		/// both can be read anywhere in the assembly.
		/// </summary>
		internal static readonly NetworkTableTreeNodeTree urlLength = null;
	}
}
namespace b {
	sealed class NetworkTreeNodeTree {
		protected internal static readonly NetworkTreeNodeTree rootReason = null;
	}
}
namespace b {
	sealed class NetworkTreeTreeNodeTree {
		protected internal static readonly NetworkTreeTreeNodeTree rootReason = null;
	}
}
