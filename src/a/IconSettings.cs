namespace a
{
	using System.Drawing.Imaging;

	using b;

	/// <summary>
	/// Defines the <see cref="IconDesignerLineSite" />
	/// </summary>
	internal sealed class IconDesignerLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconDesignerLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconScopeLineSite" />
	/// </summary>
	internal sealed class IconScopeLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconScopeLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconProviderLineSite" />
	/// </summary>
	internal sealed class IconProviderLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconProviderLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconTokenLineSite" />
	/// </summary>
	internal sealed class IconTokenLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconTokenLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconContextLineSite" />
	/// </summary>
	internal sealed class IconContextLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconContextLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconConverterLineSite" />
	/// </summary>
	internal sealed class IconConverterLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconConverterLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconSerializerLineSite" />
	/// </summary>
	internal sealed class IconSerializerLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconSerializerLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconServiceLineSite" />
	/// </summary>
	internal sealed class IconServiceLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconServiceLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconHelperLineSite" />
	/// </summary>
	internal sealed class IconHelperLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconHelperLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconLayoutLineSite" />
	/// </summary>
	internal sealed class IconLayoutLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconLayoutLineSite parentLock;

		internal static string[,] ChangeCommand(int rows, int columns) => new string[rows, columns];
	}

	/// <summary>
	/// Defines the <see cref="IconSettingsLineSite" />
	/// </summary>
	internal sealed class IconSettingsLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconSettingsLineSite parentLock;
		/// <summary>
		/// Defines the outputList
		/// </summary>
		protected internal static readonly IconSettingsLineSite outputList;
	}

	/// <summary>
	/// Defines the <see cref="IconStreamLineSite" />
	/// </summary>
	internal sealed class IconStreamLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconStreamLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconLineSite" />
	/// </summary>
	internal sealed class IconLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconToken" />
	/// </summary>
	internal sealed class IconToken
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconToken parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconStackLineSite" />
	/// </summary>
	internal sealed class IconStackLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconStackLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconInfoLineSite" />
	/// </summary>
	internal sealed class IconInfoLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconInfoLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconListLineSite" />
	/// </summary>
	internal sealed class IconListLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconListLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconEventArgsLineSite" />
	/// </summary>
	internal sealed class IconEventArgsLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconEventArgsLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconCollectionLineSite" />
	/// </summary>
	internal sealed class IconCollectionLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconCollectionLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconInvokerLineSite" />
	/// </summary>
	internal sealed class IconInvokerLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconInvokerLineSite parentLock;
	}
}
