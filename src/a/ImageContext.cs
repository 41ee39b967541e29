namespace a
{
	using b;

	/// <summary>
	/// Within this namespace, this sealed class hides any other type named Image that a using
	/// directive brings in. Code that needs another Image must qualify it fully.
	/// </summary>
	internal sealed class Image
	{
		internal static readonly Image parentLock;
	}

	internal sealed class ImageAttributeLineSite
	{
		internal static readonly ImageAttributeLineSite parentLock;
	}

	internal sealed class ImageCollectionLineSite
	{
		internal static readonly ImageCollectionLineSite parentLock;
	}

	/// <summary>
	/// Plain static int fields default to zero until something assigns them. All code in the
	/// process shares one copy of each.
	/// </summary>
	public static class ImageContext
	{
		/// <summary>
		/// These fields are not readonly and not synchronized here, so a value read on one thread
		/// can differ from one just written on another.
		/// </summary>
		public static int parentLock;
		public static int outputList;
		public static int windowLength;
		public static int colorAvailable;
		public static int keywordsDisposed;
		public static int optionsID;
		public static int activeWindow;
		public static int fontPosition;
		public static int fontLength;
		/// <summary>
		/// These are public fields, not constants, so their current values are read at run time.
		/// Changing one affects every reader at once.
		/// </summary>
		public static int previousManager;
	}

	internal sealed class ImageContextLineSite
	{
		protected internal static readonly ImageContextLineSite parentLock;
	}

	internal sealed class ImageConverter
	{
		internal static readonly ImageConverter parentLock;
	}

	internal sealed class ImageConverterLineSite
	{
		protected internal static readonly ImageConverterLineSite parentLock;

		internal static void ChangeCommand(global::a.MemoryCollection view, global::a.SolutionSite handler) => view.activateOffline = handler;
	}

	internal sealed class ImageDesigner
	{
		internal static readonly ImageDesigner parentLock;

		internal static bool ChangeCommand(string path) => System.IO.File.Exists(path);
	}

	internal sealed class ImageDesignerLineSite
	{
		protected internal static readonly ImageDesignerLineSite parentLock;
	}

	internal sealed class ImageDictionary
	{
		internal static readonly ImageDictionary parentLock;

		internal static byte[] ChangeCommand() => global::a.MemoryTree.iconRPin_png;
	}

	internal sealed class ImageDictionaryLineSite
	{
		protected internal static readonly ImageDictionaryLineSite parentLock;
	}

	internal sealed class ImageEditor
	{
		protected internal static readonly ImageEditor parentLock;

		internal static void ChangeCommand(System.Windows.Forms.TextBox textBox, bool value) => textBox.Multiline = value;
	}

	internal sealed class ImageEditorLineSite
	{
		protected internal static readonly ImageEditorLineSite parentLock;
	}

	internal sealed class ImageEventArgsLineSite
	{
		protected internal static readonly ImageEventArgsLineSite parentLock;
	}

	internal sealed class ImageEventArgsWindowAttribute
	{
		internal static readonly ImageEventArgsWindowAttribute parentLock;

		internal static void ChangeCommand<T>(T structure, System.IntPtr ptr, bool fDeleteOld) => System.Runtime.InteropServices.Marshal.StructureToPtr(structure, ptr, fDeleteOld);
	}

	internal sealed class ImageFactory
	{
		internal static readonly ImageFactory parentLock;
	}

	internal sealed class ImageFactoryLineSite
	{
		internal static readonly ImageFactoryLineSite parentLock;

		internal static string ChangeCommand(string value) => System.Uri.EscapeDataString(value);
	}

	internal sealed class ImageHelper
	{
		internal static readonly ImageHelper parentLock;
	}

	internal sealed class ImageHelperLineSite
	{
		internal static readonly ImageHelperLineSite parentLock;
	}

	/// <summary>
	/// Each method returns a success flag and gives its text through an out parameter. Because it
	/// is an out parameter, C# makes every implementation assign result on every return path,
	/// including failure.
	/// </summary>
	public interface ImageInfo
	{
		/// <summary>
		/// This is a read-only property. Implementers decide its value; callers cannot set it
		/// through this interface.
		/// </summary>
		bool ChangeCommand { get; }

		bool AddAspect(string path, out string result);

		/// <summary>
		/// The options argument comes before the out parameter, so callers must pass it even when
		/// only source, target and result matter.
		/// </summary>
		bool EditTreeNode(string source, string target, CommandDictionary options, out string result);

		/// <summary>
		/// This method has the same source, target and out result shape as EditTreeNode, but
		/// without options.
		/// </summary>
		bool BatchBuildBuilder(string source, string target, out string result);
	}

	internal sealed class ImageInfoLineSite
	{
		protected internal static readonly ImageInfoLineSite parentLock;
	}

	internal sealed class ImageInfoWindowAttribute
	{
		protected internal static readonly ImageInfoWindowAttribute parentLock;

		internal static global::a.ProjectTable ChangeCommand(global::a.AspectScope scope) => scope.threadHandler;
	}

	internal sealed class ImageInvokerLineSite
	{
		protected internal static readonly ImageInvokerLineSite parentLock;
	}

	internal sealed class ImageLayoutLineSite
	{
		protected internal static readonly ImageLayoutLineSite parentLock;

		internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary.Add(key, value);
	}

	internal sealed class ImageLineSite
	{
		protected internal static readonly ImageLineSite parentLock;
	}

	internal sealed class ImageListLineSite
	{
		protected internal static readonly ImageListLineSite parentLock;
	}

	internal sealed class ImageListWindowAttribute
	{
		internal static readonly ImageListWindowAttribute parentLock;

		internal static System.Drawing.Image ChangeCommand() => global::App.NodeLoader.copy16;
	}

	internal sealed class ImageLoader
	{
		protected internal static readonly ImageLoader parentLock;

		internal static void ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key, TValue value) => dictionary.Add(key, value);
	}

	internal sealed class ImageLoaderLineSite
	{
		internal static readonly ImageLoaderLineSite parentLock;
	}

	internal sealed class ImageManager
	{
		protected internal static readonly ImageManager parentLock;

		internal static void ChangeCommand<T>(System.Collections.Generic.List<T> list, T item) => list.Add(item);
	}

	internal sealed class ImageManagerLineSite
	{
		protected internal static readonly ImageManagerLineSite parentLock;
	}

	internal sealed class ImageOptionsLineSite
	{
		protected internal static readonly ImageOptionsLineSite parentLock;

		internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.ContainsKey(key);
	}

	internal sealed class ImageProviderLineSite
	{
		protected internal static readonly ImageProviderLineSite parentLock;
	}

	internal sealed class ImageQueueLineSite
	{
		internal static readonly ImageQueueLineSite parentLock;
	}

	internal sealed class ImageResolverLineSite
	{
		internal static readonly ImageResolverLineSite parentLock;

		internal static System.Collections.Hashtable ChangeCommand() => new System.Collections.Hashtable();
	}

	internal sealed class ImageResolverWindowAttribute
	{
		protected internal static readonly ImageResolverWindowAttribute parentLock;

		internal static void ChangeCommand(global::ipbe.DockingPaneTable view, System.Action<global::a.XmlFileToken> handler) => view.action = handler;
	}

	internal sealed class ImageScope
	{
		internal static readonly ImageScope parentLock;

		internal static double ChangeCommand(double d) => System.Math.Floor(d);
	}

	internal sealed class ImageScopeLineSite
	{
		internal static readonly ImageScopeLineSite parentLock;
	}

	internal sealed class ImageSerializer
	{
		internal static readonly ImageSerializer parentLock;

		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilecamera_jpg;
	}

	internal sealed class ImageSerializerLineSite
	{
		protected internal static readonly ImageSerializerLineSite parentLock;
	}

	internal sealed class ImageService
	{
		internal static readonly ImageService parentLock;
	}

	internal sealed class ImageServiceLineSite
	{
		protected internal static readonly ImageServiceLineSite parentLock;
	}

	internal sealed class ImageSet
	{
		protected internal static readonly ImageSet parentLock;

		internal static void ChangeCommand(System.Windows.Forms.Control.ControlCollection controls, System.Windows.Forms.Control value) => controls.Add(value);
	}

	internal sealed class ImageSetLineSite
	{
		internal static readonly ImageSetLineSite parentLock;
	}

	internal sealed class ImageSettingsLineSite
	{
		internal static readonly ImageSettingsLineSite parentLock;
	}

	internal sealed class ImageSettingsWindowAttribute
	{
		protected internal static readonly ImageSettingsWindowAttribute parentLock;

		internal static void ChangeCommand(global::a.ConfigTree view, global::a.FormService handler) => view.submit = handler;
	}

	internal sealed class ImageSite
	{
		protected internal static readonly ImageSite parentLock;

		internal static void ChangeCommand(System.Windows.Forms.TreeView treeView, int imageIndex) => treeView.ImageIndex = imageIndex;
	}

	internal sealed class ImageSiteLineSite
	{
		internal static readonly ImageSiteLineSite parentLock;
	}

	internal sealed class ImageStack
	{
		internal static readonly ImageStack parentLock;

		internal static T ChangeCommand<T>(ref System.Collections.Generic.List<T>.Enumerator enumerator) => enumerator.Current;
	}

	internal sealed class ImageStackLineSite
	{
		internal static readonly ImageStackLineSite parentLock;
	}

	internal sealed class ImageStreamLineSite
	{
		internal static readonly ImageStreamLineSite parentLock;

		internal static void ChangeCommand(global::a.NetworkTable record, long value) => record.record_id = value;
	}

	internal sealed class ImageStreamWindowAttribute
	{
		protected internal static readonly ImageStreamWindowAttribute parentLock;
	}

	internal sealed class ImageTableLineSite
	{
		protected internal static readonly ImageTableLineSite parentLock;
	}

	internal sealed class ImageToken
	{
		protected internal static readonly ImageToken parentLock;

		internal static global::IPhoneBackupUtil.a.PaneProvider ChangeCommand(global::a.TextFileEditor form) => form.iCloudDownloaderView;
	}

	internal sealed class ImageTokenLineSite
	{
		protected internal static readonly ImageTokenLineSite parentLock;
	}

	internal sealed class ImageTree
	{
		internal static readonly ImageTree parentLock;
	}

	internal sealed class ImageTreeLineSite
	{
		protected internal static readonly ImageTreeLineSite parentLock;
	}

	internal sealed class ImageTypeLineSite
	{
		protected internal static readonly ImageTypeLineSite parentLock;
	}
}
