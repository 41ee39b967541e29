/*
 * Declares marker classes, an enum, the OptionsProvider interface and several one-line static
 * helpers. The helpers wrap framework calls: adding to a list, getting ASCII encoding, fetching a
 * resource manager, assigning a rectangle, reading regex match text, creating a SHA-1 hasher and
 * comparing types exactly. The helpers keep no state of their own between calls. The static
 * readonly fields have neither an initializer nor a static constructor, so they always hold null.
 */
namespace a
{
	sealed class OptionsAttribute
	{
		internal static readonly OptionsAttribute parentLock;
	}
	sealed class OptionsAttributeLineSite
	{
		protected internal static readonly OptionsAttributeLineSite parentLock;
	}
	/// <summary>
	/// parentLock is 0 and outputList is 1; because the enum is public, other assemblies see and
	/// may store those numbers.
	/// </summary>
	public enum OptionsCollection
	{
		parentLock, outputList
	}
	sealed class OptionsCollectionLineSite
	{
		internal static readonly OptionsCollectionLineSite parentLock;
	}
	sealed class OptionsContextLineSite
	{
		internal static readonly OptionsContextLineSite parentLock;
	}
	sealed class OptionsConverterLineSite
	{
		internal static readonly OptionsConverterLineSite parentLock;
	}
	sealed class OptionsDesigner
	{
		internal static readonly OptionsDesigner parentLock;
	}
	sealed class OptionsDesignerLineSite
	{
		protected internal static readonly OptionsDesignerLineSite parentLock;
	}
	sealed class OptionsDictionary
	{
		protected internal static readonly OptionsDictionary parentLock;
	}
	sealed class OptionsDictionaryLineSite
	{
		internal static readonly OptionsDictionaryLineSite parentLock;
	}
	sealed class OptionsEditorLineSite
	{
		internal static readonly OptionsEditorLineSite parentLock;
	}
	sealed class OptionsEditorWindowAttribute
	{
		internal static readonly OptionsEditorWindowAttribute parentLock;
	}
	sealed class OptionsEventArgsLineSite
	{
		internal static readonly OptionsEventArgsLineSite parentLock;
	}
	sealed class OptionsFactoryLineSite
	{
		protected internal static readonly OptionsFactoryLineSite parentLock;

		/// <summary>
		/// Appends to the end of the list; duplicates are accepted, and so is null when T is a
		/// reference type.
		/// </summary>
		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
	}
	sealed class OptionsHelper
	{
		protected internal static readonly OptionsHelper parentLock;
	}
	sealed class OptionsHelperLineSite
	{
		protected internal static readonly OptionsHelperLineSite parentLock;
	}
	sealed class OptionsInfo
	{
		protected internal static readonly OptionsInfo parentLock;
	}
	sealed class OptionsInfoLineSite
	{
		protected internal static readonly OptionsInfoLineSite parentLock;
	}
	sealed class OptionsInvoker
	{
		protected internal static readonly OptionsInvoker parentLock;
	}
	sealed class OptionsInvokerLineSite
	{
		protected internal static readonly OptionsInvokerLineSite parentLock;
	}
	sealed class OptionsLayout
	{
		internal static readonly OptionsLayout parentLock;
	}
	sealed class OptionsLayoutLineSite
	{
		protected internal static readonly OptionsLayoutLineSite parentLock;
	}
	sealed class OptionsLineSite
	{
		protected internal static readonly OptionsLineSite parentLock;
	}
	sealed class OptionsList
	{
		internal static readonly OptionsList parentLock;

		/// <summary>
		/// ASCII encoding turns every character above 127 into '?' when encoding and every byte
		/// above 127 into '?' when decoding, so a round trip loses non-ASCII text.
		/// </summary>
		internal static System.Text.Encoding ChangeCommand() => System.Text.Encoding.ASCII;
	}
	sealed class OptionsListLineSite
	{
		protected internal static readonly OptionsListLineSite parentLock;
	}
	sealed class OptionsLoader
	{
		internal static readonly OptionsLoader parentLock;

		internal static System.Resources.ResourceManager ChangeCommand() => MemoryTree.ResourceManager;
	}
	sealed class OptionsLoaderLineSite
	{
		protected internal static readonly OptionsLoaderLineSite parentLock;
	}
	sealed class OptionsManagerLineSite
	{
		internal static readonly OptionsManagerLineSite parentLock;
	}
	sealed class OptionsOptionsLineSite
	{
		protected internal static readonly OptionsOptionsLineSite parentLock;
	}
	public interface OptionsProvider
	{
		void ChangeCommand();
		void AddAspect();
		void EditTreeNode();
		void BatchBuildBuilder();
		/// <summary>
		/// The defaults true and false are compiled into each call made through the interface type;
		/// an implementing class's own defaults apply only to calls made through that class type.
		/// </summary>
		void QuoteMenuItem(bool p0 = true, bool p1 = false);
		void UnregisterWindow();
		void ShowDevice();
		void AllocatePage();
	}
	sealed class OptionsProviderLineSite
	{
		internal static readonly OptionsProviderLineSite parentLock;
	}
	sealed class OptionsQueue
	{
		internal static readonly OptionsQueue parentLock;
	}
	sealed class OptionsQueueLineSite
	{
		protected internal static readonly OptionsQueueLineSite parentLock;
		internal static readonly OptionsQueueLineSite outputList;
	}
	sealed class OptionsResolverLineSite
	{
		internal static readonly OptionsResolverLineSite parentLock;
	}
	sealed class OptionsResolverWindowAttribute
	{
		internal static readonly OptionsResolverWindowAttribute parentLock;

		/// <summary>
		/// Overwrites the caller's whole rectangle through the reference; width and height are
		/// taken as given, so negative values are not normalised.
		/// </summary>
		internal static void ChangeCommand(ref System.Drawing.Rectangle rectangle, int x, int y, int width, int height) => rectangle = new System.Drawing.Rectangle(x, y, width, height);
	}
	sealed class OptionsScopeLineSite
	{
		internal static readonly OptionsScopeLineSite parentLock;
	}
	sealed class OptionsSerializer
	{
		protected internal static readonly OptionsSerializer parentLock;

		/// <summary>
		/// A failed match has an empty Value rather than null, so telling no match from an empty
		/// match needs a Success check.
		/// </summary>
		internal static string ChangeCommand(System.Text.RegularExpressions.Match match) => match.Value;
	}
	sealed class OptionsSerializerLineSite
	{
		protected internal static readonly OptionsSerializerLineSite parentLock;
	}
	sealed class OptionsService
	{
		protected internal static readonly OptionsService parentLock;
	}
	sealed class OptionsServiceLineSite
	{
		protected internal static readonly OptionsServiceLineSite parentLock;
	}
	sealed class OptionsSet
	{
		internal static readonly OptionsSet parentLock;

		/// <summary>
		/// Each call creates a new instance that computes 20-byte hashes and implements
		/// IDisposable; one instance must not be shared across threads while hashing.
		/// </summary>
		internal static System.Security.Cryptography.SHA1Managed ChangeCommand() => new System.Security.Cryptography.SHA1Managed();
	}
	sealed class OptionsSetLineSite
	{
		protected internal static readonly OptionsSetLineSite parentLock;
	}
	sealed class OptionsSettings
	{
		protected internal static readonly OptionsSettings parentLock;
	}
	sealed class OptionsSettingsLineSite
	{
		protected internal static readonly OptionsSettingsLineSite parentLock;
	}
	sealed class OptionsSiteLineSite
	{
		protected internal static readonly OptionsSiteLineSite parentLock;
	}
	sealed class OptionsStackLineSite
	{
		protected internal static readonly OptionsStackLineSite parentLock;
	}
	sealed class OptionsStreamLineSite
	{
		protected internal static readonly OptionsStreamLineSite parentLock;

		/// <summary>
		/// Compares exact type identity, so a derived type does not equal its base: typeof(string)
		/// against typeof(object) gives false, and two nulls give true.
		/// </summary>
		internal static bool ChangeCommand(System.Type left, System.Type right) => left == right;
	}
}
