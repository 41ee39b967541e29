namespace a
{
	using System;
	using System.Runtime.InteropServices;

	using b;

	/// <summary>
	/// Defines the <see cref="LineProvider" />
	/// </summary>
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate void LineProvider(IntPtr puser, int type, IntPtr database, IntPtr table, long rowid);

	/// <summary>
	/// Defines the <see cref="IconContext" />
	/// </summary>
	internal sealed class IconContext
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconContext parentLock;

		internal static System.ComponentModel.IContainer ChangeCommand() => new System.ComponentModel.Container();
	}

	/// <summary>
	/// Defines the <see cref="IconStream" />
	/// </summary>
	internal sealed class IconStream
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconStream parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconQueue" />
	/// </summary>
	internal sealed class IconQueue
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconQueue parentLock;

		internal static System.Net.WebRequest ChangeCommand(string requestUriString) => System.Net.WebRequest.Create(requestUriString);
	}

	/// <summary>
	/// Defines the <see cref="IconSettings" />
	/// </summary>
	internal sealed class IconSettings
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconSettings parentLock;

		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilemobilestore_jpg;
	}

	/// <summary>
	/// Defines the <see cref="IconStack" />
	/// </summary>
	internal sealed class IconStack
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconStack parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconType" />
	/// </summary>
	internal sealed class IconType
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconType parentLock;

		internal static System.Collections.Generic.List<T> ChangeCommand<T>(System.Collections.Generic.IEnumerable<T> collection) => new System.Collections.Generic.List<T>(collection);
	}

	/// <summary>
	/// Defines the <see cref="IconTree" />
	/// </summary>
	internal sealed class IconTree
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconTree parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconSite" />
	/// </summary>
	/// <param name="sender">The sender<see cref="object"/></param>
	/// <param name="e">The e<see cref="PageFactory"/></param>
	public delegate void IconSite(object sender, PageFactory e);

	/// <summary>
	/// Defines the <see cref="IconEditor" />
	/// </summary>
	internal sealed class IconEditor
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconEditor parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconLoader" />
	/// </summary>
	internal sealed class IconLoader
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconLoader parentLock;

		internal static byte[] ChangeCommand() => global::a.MemoryTree.mobileyoutube_jpg;
	}

	/// <summary>
	/// Defines the <see cref="IconDesigner" />
	/// </summary>
	internal sealed class IconDesigner
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconDesigner parentLock;

		internal static void ChangeCommand<T>(System.Action<T> action, T value) => action.Invoke(value);
	}
}
