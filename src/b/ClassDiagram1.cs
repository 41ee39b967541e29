/*
 * Declares a flat set of sealed, internal classes in namespace b, plus one public generic
 * interface and two small static helpers. Each class holds a static readonly field typed as its
 * own class, and two of them hold a second such field. None of these fields has an initializer and
 * no class declares a static constructor, so each field keeps the default null for the life of the
 * program, and code that reads one must treat it as absent. No class refers to another, so no call
 * order or shared state links them. The only behaviour lies in the two DetachTextFile methods and
 * in whatever implements ClientLayout.
 */
using System.Collections;
using System.Collections.Generic;
using a;

namespace b
{
    /// <summary>
    /// No base type is listed, so ActivatorQueue derives straight from object. Because it declares
    /// no constructor, the compiler supplies a public parameterless one, so any code in the
    /// assembly can create an instance, which carries no instance data.
    /// </summary>
    internal sealed class ActivatorQueue
    {
        /// <summary>
        /// Static and readonly, so the language lets only an initializer on this line or a static
        /// constructor of this class set it. Neither exists, so it holds null, and
        /// ActivatorQueue.rootReason.ToString() would throw NullReferenceException.
        /// </summary>
        protected internal static readonly ActivatorQueue rootReason;
    }

    internal sealed class ActivatorScopeTreeNodeTree
    {
        /// <summary>
        /// Marked protected internal, but the class is sealed, so no derived type can exist to use
        /// the protected half. In practice any type in the same assembly can read it, exactly as
        /// with internal.
        /// </summary>
        protected internal static readonly ActivatorScopeTreeNodeTree rootReason;
    }

    internal sealed class ActivatorSerializerTreeNodeTree
    {
        protected internal static readonly ActivatorSerializerTreeNodeTree rootReason;
    }

    internal sealed class ActivatorSettingsTreeNodeTree
    {
        protected internal static readonly ActivatorSettingsTreeNodeTree rootReason;
    }

    internal sealed class ActivatorSiteTreeNodeTree
    {
        /// <summary>
        /// Plain internal here rather than protected internal. For a sealed class both modifiers
        /// reach the same callers, so the mix of the two across these classes makes no difference
        /// to who can read the fields.
        /// </summary>
        internal static readonly ActivatorSiteTreeNodeTree rootReason;
    }

    internal sealed class ActivatorStack
    {
        /// <summary>
        /// ActivatorStack.rootReason is storage separate from every other class's rootReason. The
        /// shared name links them in no way, and each is reached only through its own class name.
        /// </summary>
        internal static readonly ActivatorStack rootReason;
    }

    internal sealed class ActivatorStream
    {
        protected internal static readonly ActivatorStream rootReason;
    }

    internal sealed class ActivatorTree
    {
        /// <summary>
        /// With no static constructor and no initializers, reading ActivatorTree.rootReason runs no
        /// user code during type initialization, and the read yields null.
        /// </summary>
        protected internal static readonly ActivatorTree rootReason;
    }

    internal sealed class ActivatorTypeTreeNodeTree
    {
        protected internal static readonly ActivatorTypeTreeNodeTree rootReason;
    }

    /// <summary>
    /// Sealed, so no class can derive from ActivityAttributeTreeNodeTree, and any change to what it
    /// holds has to be made in this declaration.
    /// </summary>
    internal sealed class ActivityAttributeTreeNodeTree
    {
        internal static readonly ActivityAttributeTreeNodeTree rootReason;
    }

    internal sealed class ActivityConverterTreeNodeTree
    {
        /// <summary>
        /// A null-conditional read such as ActivityConverterTreeNodeTree.rootReason?.GetHashCode()
        /// yields a null int? instead of throwing, so a reader can touch this field without an
        /// exception.
        /// </summary>
        protected internal static readonly ActivityConverterTreeNodeTree rootReason;
    }

    internal sealed class ActivityDictionaryTreeNodeTree
    {
        internal static readonly ActivityDictionaryTreeNodeTree rootReason;
    }

    /// <summary>
    /// Instances of this class, if created, compare by reference because no Equals or GetHashCode
    /// override exists. Two separately constructed instances are therefore never equal.
    /// </summary>
    internal sealed class ActivityEventArgsTreeNodeTree
    {
        protected internal static readonly ActivityEventArgsTreeNodeTree rootReason;
    }

    internal sealed class ActivityFactoryTreeNodeTree
    {
        protected internal static readonly ActivityFactoryTreeNodeTree rootReason;
    }

    internal sealed class ActivityHelperTreeNodeTree
    {
        /// <summary>
        /// The field's type is the class itself, so it could hold one shared
        /// ActivityHelperTreeNodeTree instance, but it holds none.
        /// </summary>
        internal static readonly ActivityHelperTreeNodeTree rootReason;
    }

    internal sealed class ActivityLayoutTreeNodeTree
    {
        protected internal static readonly ActivityLayoutTreeNodeTree rootReason;
    }

    internal sealed class ActivityLoaderTreeNodeTree
    {
        protected internal static readonly ActivityLoaderTreeNodeTree rootReason;
    }

    internal sealed class ActivityManagerTreeNodeTree
    {
        protected internal static readonly ActivityManagerTreeNodeTree rootReason;
    }

    internal sealed class ActivityQueueTreeNodeTree
    {
        protected internal static readonly ActivityQueueTreeNodeTree rootReason;
    }

    internal sealed class ActivityResolverTreeNodeTree
    {
        protected internal static readonly ActivityResolverTreeNodeTree rootReason;
    }

    /// <summary>
    /// ToString on an instance falls back to object's version and returns the full name
    /// b.ActivityStreamTreeNodeTree, since nothing here overrides it.
    /// </summary>
    internal sealed class ActivityStreamTreeNodeTree
    {
        protected internal static readonly ActivityStreamTreeNodeTree rootReason;
    }

    internal sealed class ActivityTableTreeNodeTree
    {
        protected internal static readonly ActivityTableTreeNodeTree rootReason;
    }

    internal sealed class ActivityTokenTreeNodeTree
    {
        protected internal static readonly ActivityTokenTreeNodeTree rootReason;
    }

    /// <summary>
    /// The doubled Tree is part of a single top-level type name. This class is not nested in, or
    /// derived from, any other class here.
    /// </summary>
    internal sealed class ActivityTreeTreeNodeTree
    {
        internal static readonly ActivityTreeTreeNodeTree rootReason;
    }

    /// <summary>
    /// No base type is listed, so AddinAttribute does not derive from System.Attribute and cannot
    /// be applied in square brackets as an attribute.
    /// </summary>
    internal sealed class AddinAttribute
    {
        internal static readonly AddinAttribute rootReason;
    }

    internal sealed class AddinContext
    {
        internal static readonly AddinContext rootReason;
    }

    internal sealed class AddinConverterTreeNodeTree
    {
        protected internal static readonly AddinConverterTreeNodeTree rootReason;
    }

    internal sealed class AddinDesignerTreeNodeTree
    {
        protected internal static readonly AddinDesignerTreeNodeTree rootReason;
    }

    internal sealed class AddinEditorTreeNodeTree
    {
        internal static readonly AddinEditorTreeNodeTree rootReason;
    }

    /// <summary>
    /// Derives only from object, not from System.EventArgs. Its only member is the null static
    /// field.
    /// </summary>
    internal sealed class AddinEventArgs
    {
        internal static readonly AddinEventArgs rootReason;
    }

    internal sealed class AddinFactoryTreeNodeTree
    {
        protected internal static readonly AddinFactoryTreeNodeTree rootReason;
    }

    /// <summary>
    /// Unlike a static class, AddinHelper can be instantiated through its implicit constructor,
    /// though it has no instance members to call.
    /// </summary>
    internal sealed class AddinHelper
    {
        internal static readonly AddinHelper rootReason;
    }

    internal sealed class AddinInvokerTreeNodeTree
    {
        protected internal static readonly AddinInvokerTreeNodeTree rootReason;
    }

    internal sealed class AddinListTreeNodeTree
    {
        protected internal static readonly AddinListTreeNodeTree rootReason;
    }

    internal sealed class AddinManagerTreeNodeTree
    {
        protected internal static readonly AddinManagerTreeNodeTree rootReason;
    }

    internal sealed class AddinOptionsTreeNodeTree
    {
        protected internal static readonly AddinOptionsTreeNodeTree rootReason;
    }

    internal sealed class AddinProviderTreeNodeTree
    {
        protected internal static readonly AddinProviderTreeNodeTree rootReason;
    }

    /// <summary>
    /// AddinQueue and AddinQueueTreeNodeTree below are separate types. Neither holds or references
    /// the other, so the shared prefix implies no link in code.
    /// </summary>
    internal sealed class AddinQueue
    {
        internal static readonly AddinQueue rootReason;
    }

    internal sealed class AddinQueueTreeNodeTree
    {
        protected internal static readonly AddinQueueTreeNodeTree rootReason;
    }

    internal sealed class AddinScopeTreeNodeTree
    {
        protected internal static readonly AddinScopeTreeNodeTree rootReason;
    }

    internal sealed class AddinSerializerTreeNodeTree
    {
        internal static readonly AddinSerializerTreeNodeTree rootReason;
    }

    internal sealed class AddinSettingsTreeNodeTree
    {
        protected internal static readonly AddinSettingsTreeNodeTree rootReason;
    }

    internal sealed class AddinStackTreeNodeTree
    {
        protected internal static readonly AddinStackTreeNodeTree rootReason;
    }

    internal sealed class AddinStreamTreeNodeTree
    {
        protected internal static readonly AddinStreamTreeNodeTree rootReason;
    }

    /// <summary>
    /// The field is null, so the test AddinTreeNodeTree.rootReason is null evaluates to true on
    /// every run.
    /// </summary>
    internal sealed class AddinTreeNodeTree
    {
        protected internal static readonly AddinTreeNodeTree rootReason;
    }

    internal sealed class AddinTypeTreeNodeTree
    {
        protected internal static readonly AddinTypeTreeNodeTree rootReason;
    }

    /// <summary>
    /// AspectConverter derives from no converter base such as System.ComponentModel.TypeConverter,
    /// so it cannot be supplied where a converter type is required.
    /// </summary>
    internal sealed class AspectConverter
    {
        protected internal static readonly AspectConverter rootReason;
    }

    internal sealed class AspectEditorTreeNodeTree
    {
        protected internal static readonly AspectEditorTreeNodeTree rootReason;
    }

    internal sealed class AspectFactoryTreeNodeTree
    {
        protected internal static readonly AspectFactoryTreeNodeTree rootReason;
    }

    internal sealed class AspectHelper
    {
        protected internal static readonly AspectHelper rootReason;
    }

    internal sealed class AspectInfoTreeNodeTree
    {
        internal static readonly AspectInfoTreeNodeTree rootReason;
    }

    internal sealed class AspectLayoutTreeNodeTree
    {
        internal static readonly AspectLayoutTreeNodeTree rootReason;
    }

    internal sealed class AspectListTreeNodeTree
    {
        internal static readonly AspectListTreeNodeTree rootReason;
    }

    internal sealed class AspectManagerTreeNodeTree
    {
        protected internal static readonly AspectManagerTreeNodeTree rootReason;
    }

    internal sealed class AspectOptionsTreeNodeTree
    {
        protected internal static readonly AspectOptionsTreeNodeTree rootReason;
    }

    internal sealed class AspectProviderTreeNodeTree
    {
        protected internal static readonly AspectProviderTreeNodeTree rootReason;
    }

    internal sealed class AspectQueueTreeNodeTree
    {
        protected internal static readonly AspectQueueTreeNodeTree rootReason;
    }

    internal sealed class AspectServiceTreeNodeTree
    {
        protected internal static readonly AspectServiceTreeNodeTree rootReason;
    }

    /// <summary>
    /// AspectSite implements no interface, so it cannot stand in for System.ComponentModel.ISite or
    /// any other interface type.
    /// </summary>
    internal sealed class AspectSite
    {
        protected internal static readonly AspectSite rootReason;
    }

    /// <summary>
    /// Internal, while its neighbours AspectSite and AspectTable use protected internal. The reach
    /// is the same for a sealed class.
    /// </summary>
    internal sealed class AspectStream
    {
        internal static readonly AspectStream rootReason;
    }

    internal sealed class AspectTable
    {
        protected internal static readonly AspectTable rootReason;
    }

    internal sealed class AspectTreeNodeTree
    {
        protected internal static readonly AspectTreeNodeTree rootReason;
    }

    internal sealed class AspectTreeTreeNodeTree
    {
        internal static readonly AspectTreeTreeNodeTree rootReason;
    }

    internal sealed class AssemblyAttributeTreeNodeTree
    {
        protected internal static readonly AssemblyAttributeTreeNodeTree rootReason;
    }

    /// <summary>
    /// Static fields stay for the whole life of the program once the type is loaded.
    /// AssemblyContext.rootReason keeps no object alive because it references none.
    /// </summary>
    internal sealed class AssemblyContext
    {
        protected internal static readonly AssemblyContext rootReason;
    }

    internal sealed class AssemblyConverterTreeNodeTree
    {
        protected internal static readonly AssemblyConverterTreeNodeTree rootReason;
    }

    internal sealed class AssemblyDesignerTreeNodeTree
    {
        protected internal static readonly AssemblyDesignerTreeNodeTree rootReason;
    }

    internal sealed class AssemblyDictionaryTreeNodeTree
    {
        protected internal static readonly AssemblyDictionaryTreeNodeTree rootReason;
    }

    internal sealed class AssemblyEditorTreeNodeTree
    {
        internal static readonly AssemblyEditorTreeNodeTree rootReason;
    }

    internal sealed class AssemblyEventArgs
    {
        internal static readonly AssemblyEventArgs rootReason;

        /// <summary>
        /// Returns System.Drawing.SystemColors.Highlight, the system colour for the background of
        /// selected items. It takes no input and reads none of this class's state. Color is a
        /// struct, so each caller gets its own copy of the value. It shares its name with
        /// BuilderEventArgsTreeNodeTree.DetachTextFile, but the two are unrelated methods on
        /// different classes with different signatures, so callers must qualify the call by class
        /// name.
        /// </summary>
        internal static System.Drawing.Color DetachTextFile() => System.Drawing.SystemColors.Highlight;
    }

    /// <summary>
    /// Declares no DetachTextFile of its own, even though the class above does. Only that class and
    /// BuilderEventArgsTreeNodeTree carry one.
    /// </summary>
    internal sealed class AssemblyEventArgsTreeNodeTree
    {
        internal static readonly AssemblyEventArgsTreeNodeTree rootReason;
    }

    internal sealed class AssemblyFactoryTreeNodeTree
    {
        internal static readonly AssemblyFactoryTreeNodeTree rootReason;
    }

    internal sealed class AssemblyInvokerTreeNodeTree
    {
        internal static readonly AssemblyInvokerTreeNodeTree rootReason;
    }

    internal sealed class AssemblyListTreeNodeTree
    {
        internal static readonly AssemblyListTreeNodeTree rootReason;
    }

    internal sealed class AssemblyQueueTreeNodeTree
    {
        protected internal static readonly AssemblyQueueTreeNodeTree rootReason;
    }

    internal sealed class AssemblySerializerTreeNodeTree
    {
        protected internal static readonly AssemblySerializerTreeNodeTree rootReason;
    }

    /// <summary>
    /// AssemblySet implements no collection interface, so it cannot be enumerated or passed where
    /// an ISet or IEnumerable is expected.
    /// </summary>
    internal sealed class AssemblySet
    {
        internal static readonly AssemblySet rootReason;
    }

    internal sealed class AssemblySiteTreeNodeTree
    {
        protected internal static readonly AssemblySiteTreeNodeTree rootReason;
    }

    internal sealed class AssemblyStreamTreeNodeTree
    {
        internal static readonly AssemblyStreamTreeNodeTree rootReason;
    }

    internal sealed class AssemblyTableTreeNodeTree
    {
        protected internal static readonly AssemblyTableTreeNodeTree rootReason;
    }

    internal sealed class AssemblyTreeTreeNodeTree
    {
        protected internal static readonly AssemblyTreeTreeNodeTree rootReason;
    }

    internal sealed class AssemblyTypeTreeNodeTree
    {
        protected internal static readonly AssemblyTypeTreeNodeTree rootReason;
    }

    internal sealed class AssistantContextTreeNodeTree
    {
        protected internal static readonly AssistantContextTreeNodeTree rootReason;
    }

    internal sealed class AssistantEditorTreeNodeTree
    {
        protected internal static readonly AssistantEditorTreeNodeTree rootReason;
    }

    internal sealed class AssistantEventArgsTreeNodeTree
    {
        protected internal static readonly AssistantEventArgsTreeNodeTree rootReason;
    }

    internal sealed class AssistantHelperTreeNodeTree
    {
        protected internal static readonly AssistantHelperTreeNodeTree rootReason;
    }

    /// <summary>
    /// The only Assistant class with two static fields. Neither field has an initializer, so their
    /// declaration order changes nothing at type initialization.
    /// </summary>
    internal sealed class AssistantInfoTreeNodeTree
    {
        internal static readonly AssistantInfoTreeNodeTree rootReason;

        /// <summary>
        /// A second field typed as this class, like rootReason, and also never assigned, so it
        /// stays null. Its protected internal access differs from rootReason's internal, but on a
        /// sealed class both reach the same code.
        /// </summary>
        protected internal static readonly AssistantInfoTreeNodeTree urlLength;
    }

    internal sealed class AssistantInvokerTreeNodeTree
    {
        protected internal static readonly AssistantInvokerTreeNodeTree rootReason;
    }

    internal sealed class AssistantLayoutTreeNodeTree
    {
        internal static readonly AssistantLayoutTreeNodeTree rootReason;
    }

    /// <summary>
    /// Creating an AssistantList with new leaves AssistantList.rootReason untouched, because static
    /// fields belong to the type, not to any instance.
    /// </summary>
    internal sealed class AssistantList
    {
        internal static readonly AssistantList rootReason;
    }

    internal sealed class AssistantOptions
    {
        internal static readonly AssistantOptions rootReason;
    }

    internal sealed class AssistantProviderTreeNodeTree
    {
        internal static readonly AssistantProviderTreeNodeTree rootReason;
    }

    internal sealed class AssistantQueueTreeNodeTree
    {
        protected internal static readonly AssistantQueueTreeNodeTree rootReason;
    }

    internal sealed class AssistantServiceTreeNodeTree
    {
        protected internal static readonly AssistantServiceTreeNodeTree rootReason;
    }

    internal sealed class AssistantSet
    {
        internal static readonly AssistantSet rootReason;
    }

    internal sealed class AssistantStackTreeNodeTree
    {
        internal static readonly AssistantStackTreeNodeTree rootReason;
    }

    internal sealed class AssistantStream
    {
        internal static readonly AssistantStream rootReason;
    }

    internal sealed class AssistantTableTreeNodeTree
    {
        protected internal static readonly AssistantTableTreeNodeTree rootReason;
    }

    internal sealed class AssistantTypeTreeNodeTree
    {
        internal static readonly AssistantTypeTreeNodeTree rootReason;
    }

    /// <summary>
    /// Its only member is the null static field below. It stores no data and exposes no collection
    /// behaviour.
    /// </summary>
    internal sealed class BitmapCollectionTreeNodeTree
    {
        protected internal static readonly BitmapCollectionTreeNodeTree rootReason;
    }

    /// <summary>
    /// BitmapContext's field is protected internal and the next class's is internal. For sealed
    /// classes the two yield the same reach.
    /// </summary>
    internal sealed class BitmapContext
    {
        protected internal static readonly BitmapContext rootReason;
    }

    internal sealed class BitmapContextTreeNodeTree
    {
        internal static readonly BitmapContextTreeNodeTree rootReason;
    }

    internal sealed class BitmapEditorTreeNodeTree
    {
        protected internal static readonly BitmapEditorTreeNodeTree rootReason;
    }

    /// <summary>
    /// Declares no creation method of any kind, so the implicit parameterless constructor is the
    /// only way to obtain an instance.
    /// </summary>
    internal sealed class BitmapFactory
    {
        internal static readonly BitmapFactory rootReason;
    }

    internal sealed class BitmapFactoryTreeNodeTree
    {
        protected internal static readonly BitmapFactoryTreeNodeTree rootReason;
    }

    internal sealed class BitmapInvokerTreeNodeTree
    {
        protected internal static readonly BitmapInvokerTreeNodeTree rootReason;
    }

    internal sealed class BitmapLayout
    {
        internal static readonly BitmapLayout rootReason;
    }

    internal sealed class BitmapLoaderTreeNodeTree
    {
        internal static readonly BitmapLoaderTreeNodeTree rootReason;
    }

    internal sealed class BitmapManagerTreeNodeTree
    {
        protected internal static readonly BitmapManagerTreeNodeTree rootReason;
    }

    internal sealed class BitmapOptionsTreeNodeTree
    {
        protected internal static readonly BitmapOptionsTreeNodeTree rootReason;
    }

    internal sealed class BitmapResolverTreeNodeTree
    {
        protected internal static readonly BitmapResolverTreeNodeTree rootReason;
    }

    internal sealed class BitmapSerializerTreeNodeTree
    {
        protected internal static readonly BitmapSerializerTreeNodeTree rootReason;
    }

    /// <summary>
    /// Declares no interface, so BitmapService cannot be returned where IServiceProvider or any
    /// other interface type is expected.
    /// </summary>
    internal sealed class BitmapService
    {
        protected internal static readonly BitmapService rootReason;
    }

    internal sealed class BitmapSettingsTreeNodeTree
    {
        protected internal static readonly BitmapSettingsTreeNodeTree rootReason;
    }

    internal sealed class BitmapSiteTreeNodeTree
    {
        protected internal static readonly BitmapSiteTreeNodeTree rootReason;
    }

    internal sealed class BitmapTableTreeNodeTree
    {
        protected internal static readonly BitmapTableTreeNodeTree rootReason;
    }

    internal sealed class BitmapTokenTreeNodeTree
    {
        protected internal static readonly BitmapTokenTreeNodeTree rootReason;
    }

    internal sealed class BitmapTreeTreeNodeTree
    {
        internal static readonly BitmapTreeTreeNodeTree rootReason;
    }

    internal sealed class BookmarkAttributeTreeNodeTree
    {
        protected internal static readonly BookmarkAttributeTreeNodeTree rootReason;
    }

    /// <summary>
    /// Declares no GetEnumerator method and implements no IEnumerable, so a foreach over a
    /// BookmarkCollection does not compile.
    /// </summary>
    internal sealed class BookmarkCollection
    {
        protected internal static readonly BookmarkCollection rootReason;
    }

    internal sealed class BookmarkContextTreeNodeTree
    {
        internal static readonly BookmarkContextTreeNodeTree rootReason;
    }

    internal sealed class BookmarkDesignerTreeNodeTree
    {
        protected internal static readonly BookmarkDesignerTreeNodeTree rootReason;
    }

    internal sealed class BookmarkDictionaryTreeNodeTree
    {
        internal static readonly BookmarkDictionaryTreeNodeTree rootReason;
    }

    internal sealed class BookmarkEditorTreeNodeTree
    {
        protected internal static readonly BookmarkEditorTreeNodeTree rootReason;
    }

    internal sealed class BookmarkEventArgsTreeNodeTree
    {
        protected internal static readonly BookmarkEventArgsTreeNodeTree rootReason;
    }

    internal sealed class BookmarkFactoryTreeNodeTree
    {
        protected internal static readonly BookmarkFactoryTreeNodeTree rootReason;
    }

    /// <summary>
    /// A reference to BookmarkInfo.rootReason from anywhere in the assembly compiles, but it
    /// evaluates to null every time.
    /// </summary>
    internal sealed class BookmarkInfo
    {
        protected internal static readonly BookmarkInfo rootReason;
    }

    internal sealed class BookmarkManagerTreeNodeTree
    {
        internal static readonly BookmarkManagerTreeNodeTree rootReason;
    }

    internal sealed class BookmarkOptions
    {
        internal static readonly BookmarkOptions rootReason;
    }

    internal sealed class BookmarkResolverTreeNodeTree
    {
        protected internal static readonly BookmarkResolverTreeNodeTree rootReason;
    }

    internal sealed class BookmarkServiceTreeNodeTree
    {
        protected internal static readonly BookmarkServiceTreeNodeTree rootReason;
    }

    internal sealed class BookmarkSetTreeNodeTree
    {
        protected internal static readonly BookmarkSetTreeNodeTree rootReason;
    }

    internal sealed class BookmarkSiteTreeNodeTree
    {
        protected internal static readonly BookmarkSiteTreeNodeTree rootReason;
    }

    internal sealed class BookmarkStreamTreeNodeTree
    {
        internal static readonly BookmarkStreamTreeNodeTree rootReason;
    }

    internal sealed class BookmarkTokenTreeNodeTree
    {
        protected internal static readonly BookmarkTokenTreeNodeTree rootReason;
    }

    /// <summary>
    /// BookmarkTree has no parent or child links. Its only reference is a static one to its own
    /// type, and that reference is null, so there is nothing to traverse.
    /// </summary>
    internal sealed class BookmarkTree
    {
        protected internal static readonly BookmarkTree rootReason;
    }

    internal sealed class BookmarkTypeTreeNodeTree
    {
        protected internal static readonly BookmarkTypeTreeNodeTree rootReason;
    }

    internal sealed class BuilderAttributeTreeNodeTree
    {
        internal static readonly BuilderAttributeTreeNodeTree rootReason;
    }

    internal sealed class BuilderCollectionTreeNodeTree
    {
        protected internal static readonly BuilderCollectionTreeNodeTree rootReason;
    }

    internal sealed class BuilderConverterTreeNodeTree
    {
        protected internal static readonly BuilderConverterTreeNodeTree rootReason;
    }

    /// <summary>
    /// BuilderDesigner inherits from object alone and adds no members beyond its null static field.
    /// </summary>
    internal sealed class BuilderDesigner
    {
        protected internal static readonly BuilderDesigner rootReason;
    }

    internal sealed class BuilderEditorTreeNodeTree
    {
        protected internal static readonly BuilderEditorTreeNodeTree rootReason;
    }

    internal sealed class BuilderEventArgsTreeNodeTree
    {
        protected internal static readonly BuilderEventArgsTreeNodeTree rootReason;

        /// <summary>
        /// Reports whether the stream supports reading by returning Stream.CanRead. It reads no
        /// bytes and leaves Position unchanged. Passing null throws NullReferenceException from the
        /// property access. For the framework's own stream types a closed stream reports false, so
        /// the result is false both for a write-only stream and for one already disposed, and true,
        /// for example, for an open FileStream opened with read access.
        /// </summary>
        internal static bool DetachTextFile(System.IO.Stream stream) => stream.CanRead;
    }

    internal sealed class BuilderHelperTreeNodeTree
    {
        protected internal static readonly BuilderHelperTreeNodeTree rootReason;
    }

    internal sealed class BuilderInvokerTreeNodeTree
    {
        protected internal static readonly BuilderInvokerTreeNodeTree rootReason;
    }

    internal sealed class BuilderLayoutTreeNodeTree
    {
        protected internal static readonly BuilderLayoutTreeNodeTree rootReason;
    }

    internal sealed class BuilderListTreeNodeTree
    {
        protected internal static readonly BuilderListTreeNodeTree rootReason;
    }

    internal sealed class BuilderLoaderTreeNodeTree
    {
        internal static readonly BuilderLoaderTreeNodeTree rootReason;
    }

    internal sealed class BuilderManagerTreeNodeTree
    {
        protected internal static readonly BuilderManagerTreeNodeTree rootReason;
    }

    /// <summary>
    /// No option values are stored here, because the class has no instance fields or properties,
    /// only the null static field.
    /// </summary>
    internal sealed class BuilderOptions
    {
        internal static readonly BuilderOptions rootReason;
    }

    internal sealed class BuilderProviderTreeNodeTree
    {
        internal static readonly BuilderProviderTreeNodeTree rootReason;
    }

    internal sealed class BuilderQueueTreeNodeTree
    {
        protected internal static readonly BuilderQueueTreeNodeTree rootReason;
    }

    internal sealed class BuilderResolverTreeNodeTree
    {
        protected internal static readonly BuilderResolverTreeNodeTree rootReason;
    }

    internal sealed class BuilderScopeTreeNodeTree
    {
        internal static readonly BuilderScopeTreeNodeTree rootReason;
    }

    internal sealed class BuilderSerializerTreeNodeTree
    {
        protected internal static readonly BuilderSerializerTreeNodeTree rootReason;
    }

    internal sealed class BuilderStackTreeNodeTree
    {
        protected internal static readonly BuilderStackTreeNodeTree rootReason;
    }

    internal sealed class BuilderStreamTreeNodeTree
    {
        protected internal static readonly BuilderStreamTreeNodeTree rootReason;
    }

    internal sealed class BuilderTokenTreeNodeTree
    {
        internal static readonly BuilderTokenTreeNodeTree rootReason;
    }

    /// <summary>
    /// BuilderTreeNodeTree and BuilderTreeTreeNodeTree below differ by one word in the name and in
    /// the access of their field. They share no code.
    /// </summary>
    internal sealed class BuilderTreeNodeTree
    {
        internal static readonly BuilderTreeNodeTree rootReason;
    }

    internal sealed class BuilderTreeTreeNodeTree
    {
        protected internal static readonly BuilderTreeTreeNodeTree rootReason;
    }

    internal sealed class BuilderTypeTreeNodeTree
    {
        protected internal static readonly BuilderTypeTreeNodeTree rootReason;
    }

    internal sealed class ClientContextTreeNodeTree
    {
        internal static readonly ClientContextTreeNodeTree rootReason;
    }

    internal sealed class ClientDictionaryTreeNodeTree
    {
        internal static readonly ClientDictionaryTreeNodeTree rootReason;
    }

    internal sealed class ClientEventArgsTreeNodeTree
    {
        internal static readonly ClientEventArgsTreeNodeTree rootReason;
    }

    internal sealed class ClientInfoTreeNodeTree
    {
        protected internal static readonly ClientInfoTreeNodeTree rootReason;
    }

    internal sealed class ClientInvokerTreeNodeTree
    {
        protected internal static readonly ClientInvokerTreeNodeTree rootReason;
    }

    internal sealed class ClientLayoutTreeNodeTree
    {
        protected internal static readonly ClientLayoutTreeNodeTree rootReason;
    }

    /// <summary>
    /// Public, unlike the internal classes around it, so types outside this assembly can implement
    /// and use it. The language therefore requires the constraint type StreamSet to be at least as
    /// accessible, that is, public. Implementers must provide both the generic GetEnumerator and
    /// the non-generic one from System.Collections, and A may only be StreamSet or a type derived
    /// from it.
    /// </summary>
    public interface ClientLayout<A> : IEnumerable<A>, IEnumerable where A : StreamSet
    {
        /// <summary>
        /// A get-only indexer, so the interface offers no way to add entries. The key is typed
        /// object, so value-type keys are boxed. It returns ClientLayout&lt;StreamSet&gt; rather
        /// than ClientLayout&lt;A&gt;, and A is not declared covariant, so for a subclass S of
        /// StreamSet a ClientLayout&lt;S&gt; cannot return itself here and must produce a separate
        /// ClientLayout&lt;StreamSet&gt;. When A is StreamSet, returning this is allowed, so
        /// lookups can chain, as in layout[k1][k2].
        /// </summary>
        ClientLayout<StreamSet> this[object key] { get; }
    }

    internal sealed class ClientLoaderTreeNodeTree
    {
        protected internal static readonly ClientLoaderTreeNodeTree rootReason;
    }

    /// <summary>
    /// ClientManager and ClientManagerTreeNodeTree below are distinct, unrelated types, each with
    /// its own null field.
    /// </summary>
    internal sealed class ClientManager
    {
        protected internal static readonly ClientManager rootReason;
    }

    internal sealed class ClientManagerTreeNodeTree
    {
        internal static readonly ClientManagerTreeNodeTree rootReason;
    }

    internal sealed class ClientOptions
    {
        internal static readonly ClientOptions rootReason;
    }

    internal sealed class ClientOptionsTreeNodeTree
    {
        internal static readonly ClientOptionsTreeNodeTree rootReason;
    }

    internal sealed class ClientResolverTreeNodeTree
    {
        protected internal static readonly ClientResolverTreeNodeTree rootReason;
    }

    internal sealed class ClientSetTreeNodeTree
    {
        protected internal static readonly ClientSetTreeNodeTree rootReason;
    }

    internal sealed class ClientStackTreeNodeTree
    {
        protected internal static readonly ClientStackTreeNodeTree rootReason;
    }

    /// <summary>
    /// The second class holding two static fields. Here the access is the reverse of
    /// AssistantInfoTreeNodeTree: rootReason is protected internal and urlLength is internal.
    /// </summary>
    internal sealed class ClientStreamTreeNodeTree
    {
        protected internal static readonly ClientStreamTreeNodeTree rootReason;

        /// <summary>
        /// Typed as its own class like rootReason and never assigned, so it reads as null.
        /// </summary>
        internal static readonly ClientStreamTreeNodeTree urlLength;
    }

    internal sealed class ClientTableTreeNodeTree
    {
        internal static readonly ClientTableTreeNodeTree rootReason;
    }

    internal sealed class ClientTypeTreeNodeTree
    {
        protected internal static readonly ClientTypeTreeNodeTree rootReason;
    }

    internal sealed class CommandAttributeTreeNodeTree
    {
        internal static readonly CommandAttributeTreeNodeTree rootReason;
    }

    internal sealed class CommandCollectionTreeNodeTree
    {
        internal static readonly CommandCollectionTreeNodeTree rootReason;
    }

    internal sealed class CommandContextTreeNodeTree
    {
        protected internal static readonly CommandContextTreeNodeTree rootReason;
    }

    internal sealed class CommandConverterTreeNodeTree
    {
        internal static readonly CommandConverterTreeNodeTree rootReason;
    }

    internal sealed class CommandDictionaryTreeNodeTree
    {
        protected internal static readonly CommandDictionaryTreeNodeTree rootReason;
    }

    internal sealed class CommandEditorTreeNodeTree
    {
        protected internal static readonly CommandEditorTreeNodeTree rootReason;
    }

    internal sealed class CommandEventArgsTreeNodeTree
    {
        protected internal static readonly CommandEventArgsTreeNodeTree rootReason;
    }

    internal sealed class CommandHelperTreeNodeTree
    {
        protected internal static readonly CommandHelperTreeNodeTree rootReason;
    }

    internal sealed class CommandInfoTreeNodeTree
    {
        protected internal static readonly CommandInfoTreeNodeTree rootReason;
    }

    internal sealed class CommandInvokerTreeNodeTree
    {
        protected internal static readonly CommandInvokerTreeNodeTree rootReason;
    }

    internal sealed class CommandLayoutTreeNodeTree
    {
        protected internal static readonly CommandLayoutTreeNodeTree rootReason;
    }

    internal sealed class CommandListTreeNodeTree
    {
        protected internal static readonly CommandListTreeNodeTree rootReason;
    }

    /// <summary>
    /// CommandLoader has no methods. Its field is an unset reference to its own type.
    /// </summary>
    internal sealed class CommandLoader
    {
        protected internal static readonly CommandLoader rootReason;
    }

    internal sealed class CommandQueueTreeNodeTree
    {
        protected internal static readonly CommandQueueTreeNodeTree rootReason;
    }

    internal sealed class CommandSerializerTreeNodeTree
    {
        protected internal static readonly CommandSerializerTreeNodeTree rootReason;
    }

    internal sealed class CommandServiceTreeNodeTree
    {
        internal static readonly CommandServiceTreeNodeTree rootReason;
    }

    internal sealed class CommandSetTreeNodeTree
    {
        protected internal static readonly CommandSetTreeNodeTree rootReason;
    }

    internal sealed class CommandSettingsTreeNodeTree
    {
        internal static readonly CommandSettingsTreeNodeTree rootReason;
    }

    internal sealed class CommandStackTreeNodeTree
    {
        protected internal static readonly CommandStackTreeNodeTree rootReason;
    }

    /// <summary>
    /// Not derived from System.IO.Stream, so a CommandStream cannot be passed to
    /// BuilderEventArgsTreeNodeTree.DetachTextFile, which takes a Stream.
    /// </summary>
    internal sealed class CommandStream
    {
        internal static readonly CommandStream rootReason;
    }

    internal sealed class CommandTableTreeNodeTree
    {
        internal static readonly CommandTableTreeNodeTree rootReason;
    }

    internal sealed class CommandTreeTreeNodeTree
    {
        protected internal static readonly CommandTreeTreeNodeTree rootReason;
    }

    internal sealed class CommandTypeTreeNodeTree
    {
        protected internal static readonly CommandTypeTreeNodeTree rootReason;
    }

    internal sealed class ComponentAttributeTreeNodeTree
    {
        protected internal static readonly ComponentAttributeTreeNodeTree rootReason;
    }

    internal sealed class ComponentCollectionTreeNodeTree
    {
        protected internal static readonly ComponentCollectionTreeNodeTree rootReason;
    }

    internal sealed class ComponentContextTreeNodeTree
    {
        protected internal static readonly ComponentContextTreeNodeTree rootReason;
    }

    /// <summary>
    /// System.ComponentModel also declares a ComponentConverter, but that namespace is not imported
    /// here, so within b the name resolves to this sealed class.
    /// </summary>
    internal sealed class ComponentConverter
    {
        protected internal static readonly ComponentConverter rootReason;
    }

    internal sealed class ComponentConverterTreeNodeTree
    {
        internal static readonly ComponentConverterTreeNodeTree rootReason;
    }

    internal sealed class ComponentDictionaryTreeNodeTree
    {
        protected internal static readonly ComponentDictionaryTreeNodeTree rootReason;
    }

    internal sealed class ComponentInfoTreeNodeTree
    {
        protected internal static readonly ComponentInfoTreeNodeTree rootReason;
    }

    internal sealed class ComponentInvokerTreeNodeTree
    {
        internal static readonly ComponentInvokerTreeNodeTree rootReason;
    }

    internal sealed class ComponentLayoutTreeNodeTree
    {
        protected internal static readonly ComponentLayoutTreeNodeTree rootReason;
    }

    internal sealed class ComponentListTreeNodeTree
    {
        protected internal static readonly ComponentListTreeNodeTree rootReason;
    }

    /// <summary>
    /// The class is internal, so ComponentManager cannot be named from another assembly through
    /// ordinary references.
    /// </summary>
    internal sealed class ComponentManager
    {
        internal static readonly ComponentManager rootReason;
    }

    internal sealed class ComponentOptionsTreeNodeTree
    {
        protected internal static readonly ComponentOptionsTreeNodeTree rootReason;
    }

    internal sealed class ComponentProviderTreeNodeTree
    {
        internal static readonly ComponentProviderTreeNodeTree rootReason;
    }

    internal sealed class ComponentResolverTreeNodeTree
    {
        protected internal static readonly ComponentResolverTreeNodeTree rootReason;
    }

    internal sealed class ComponentScopeTreeNodeTree
    {
        protected internal static readonly ComponentScopeTreeNodeTree rootReason;
    }

    internal sealed class ComponentSerializerTreeNodeTree
    {
        protected internal static readonly ComponentSerializerTreeNodeTree rootReason;
    }

    internal sealed class ComponentStackTreeNodeTree
    {
        protected internal static readonly ComponentStackTreeNodeTree rootReason;
    }

    internal sealed class ComponentTokenTreeNodeTree
    {
        protected internal static readonly ComponentTokenTreeNodeTree rootReason;
    }

    internal sealed class ComponentTypeTreeNodeTree
    {
        protected internal static readonly ComponentTypeTreeNodeTree rootReason;
    }

    internal sealed class ConditionAttributeTreeNodeTree
    {
        protected internal static readonly ConditionAttributeTreeNodeTree rootReason;
    }

    internal sealed class ConditionCollectionTreeNodeTree
    {
        protected internal static readonly ConditionCollectionTreeNodeTree rootReason;
    }

    internal sealed class ConditionContextTreeNodeTree
    {
        protected internal static readonly ConditionContextTreeNodeTree rootReason;
    }

    /// <summary>
    /// ConditionConverter's field is internal, while ConditionCollectionTreeNodeTree and
    /// ConditionContextTreeNodeTree use protected internal. Callers see no difference.
    /// </summary>
    internal sealed class ConditionConverter
    {
        internal static readonly ConditionConverter rootReason;
    }

    internal sealed class ConditionDesigner
    {
        internal static readonly ConditionDesigner rootReason;
    }

    internal sealed class ConditionInvokerTreeNodeTree
    {
        internal static readonly ConditionInvokerTreeNodeTree rootReason;
    }

    internal sealed class ConditionLoaderTreeNodeTree
    {
        protected internal static readonly ConditionLoaderTreeNodeTree rootReason;
    }

    /// <summary>
    /// ConditionManager declares nothing to manage: no instance state and no methods, only its null
    /// static field.
    /// </summary>
    internal sealed class ConditionManager
    {
        internal static readonly ConditionManager rootReason;
    }

    internal sealed class ConditionProviderTreeNodeTree
    {
        protected internal static readonly ConditionProviderTreeNodeTree rootReason;
    }

    internal sealed class ConditionSerializerTreeNodeTree
    {
        protected internal static readonly ConditionSerializerTreeNodeTree rootReason;
    }

    internal sealed class ConditionServiceTreeNodeTree
    {
        protected internal static readonly ConditionServiceTreeNodeTree rootReason;
    }

    internal sealed class ConditionSetTreeNodeTree
    {
        internal static readonly ConditionSetTreeNodeTree rootReason;
    }

    /// <summary>
    /// Renaming ConditionSettings means renaming the field's type on the next line too, since the
    /// two names must match for the field to keep its own-type shape.
    /// </summary>
    internal sealed class ConditionSettings
    {
        protected internal static readonly ConditionSettings rootReason;
    }

    internal sealed class ConditionSiteTreeNodeTree
    {
        internal static readonly ConditionSiteTreeNodeTree rootReason;
    }

    internal sealed class ConditionTableTreeNodeTree
    {
        protected internal static readonly ConditionTableTreeNodeTree rootReason;
    }

    internal sealed class ConditionTreeTreeNodeTree
    {
        protected internal static readonly ConditionTreeTreeNodeTree rootReason;
    }

    internal sealed class ConditionTypeTreeNodeTree
    {
        internal static readonly ConditionTypeTreeNodeTree rootReason;
    }

    /// <summary>
    /// The Config classes follow the same pattern as those above: sealed, no base type, and one
    /// null static field of their own type.
    /// </summary>
    internal sealed class ConfigAttributeTreeNodeTree
    {
        protected internal static readonly ConfigAttributeTreeNodeTree rootReason;
    }

    internal sealed class ConfigContextTreeNodeTree
    {
        protected internal static readonly ConfigContextTreeNodeTree rootReason;
    }

    internal sealed class ConfigDesignerTreeNodeTree
    {
        protected internal static readonly ConfigDesignerTreeNodeTree rootReason;
    }

    internal sealed class ConfigDictionaryTreeNodeTree
    {
        internal static readonly ConfigDictionaryTreeNodeTree rootReason;
    }

    internal sealed class ConfigHelperTreeNodeTree
    {
        protected internal static readonly ConfigHelperTreeNodeTree rootReason;
    }

    internal sealed class ConfigInfoTreeNodeTree
    {
        internal static readonly ConfigInfoTreeNodeTree rootReason;
    }

    /// <summary>
    /// Like the classes before it, ConfigLayoutTreeNodeTree adds a type and one null static field,
    /// with no behaviour.
    /// </summary>
    internal sealed class ConfigLayoutTreeNodeTree
    {
        protected internal static readonly ConfigLayoutTreeNodeTree rootReason;
    }
}
