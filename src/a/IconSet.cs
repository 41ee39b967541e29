namespace a
{
	using System.Drawing;
	using System.Drawing.Imaging;

	using b;

	/// <summary>
	/// Defines the <see cref="IconSet" />
	/// </summary>
	public interface IconSet
	{
		/// <summary>
		/// The ChangeCommand
		/// </summary>
		/// <param name="xml">The xml<see cref="string"/></param>
		/// <param name="value">The value<see cref="string"/></param>
		void ChangeCommand(string xml, string value);

		/// <summary>
		/// The ChangeCommand
		/// </summary>
		/// <param name="element">The element<see cref="string"/></param>
		/// <param name="name">The name<see cref="string"/></param>
		/// <param name="manager">The manager<see cref="DatabaseEditor"/></param>
		void ChangeCommand(string element, string name, DatabaseEditor manager);

		/// <summary>
		/// The ChangeCommand
		/// </summary>
		/// <param name="value">The value<see cref="string"/></param>
		/// <param name="name">The name<see cref="string"/></param>
		/// <param name="elements">The elements<see cref="string[]"/></param>
		/// <returns>The <see cref="int"/></returns>
		int ChangeCommand(string value, string name, string[] elements);

		/// <summary>
		/// The ChangeCommand
		/// </summary>
		/// <param name="xml">The xml<see cref="string"/></param>
		/// <param name="value">The value<see cref="string"/></param>
		/// <param name="elements">The elements<see cref="string[]"/></param>
		/// <param name="maps">The maps<see cref="Color[]"/></param>
		/// <returns>The <see cref="int"/></returns>
		int ChangeCommand(string xml, string value, string[] elements, Color[] maps);

		/// <summary>
		/// The ChangeCommand
		/// </summary>
		/// <param name="value">The value<see cref="string"/></param>
		/// <param name="name">The name<see cref="string"/></param>
		/// <param name="elements">The elements<see cref="string[]"/></param>
		/// <param name="maps">The maps<see cref="Color[]"/></param>
		/// <param name="manager">The manager<see cref="DatabaseEditor"/></param>
		/// <returns>The <see cref="int"/></returns>
		int ChangeCommand(string value, string name, string[] elements, Color[] maps, DatabaseEditor manager);

	}

	/// <summary>
	/// Defines the <see cref="IconScope" />
	/// </summary>
	internal sealed class IconScope
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		internal static readonly IconScope parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconManager" />
	/// </summary>
	public enum IconManager
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		parentLock,

		/// <summary>
		/// Defines the outputList
		/// </summary>
		outputList,

		/// <summary>
		/// Defines the windowLength
		/// </summary>
		windowLength
	}

	/// <summary>
	/// Defines the <see cref="IconFactory" />
	/// </summary>
	internal sealed class IconFactory
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconFactory parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconDictionary" />
	/// </summary>
	internal sealed class IconDictionary
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconDictionary parentLock;

		internal static bool ChangeCommand(ipbe.presenter.DomainProvider provider) => provider.AlwaysOverride;
	}

	/// <summary>
	/// Defines the <see cref="IconSetLineSite" />
	/// </summary>
	internal sealed class IconSetLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconSetLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconTableLineSite" />
	/// </summary>
	internal sealed class IconTableLineSite
	{
		/// <summary>
		/// Defines the parentLock
		/// </summary>
		protected internal static readonly IconTableLineSite parentLock;
	}

	/// <summary>
	/// Defines the <see cref="IconTreeLineSite" />.
	/// </summary>
	internal sealed class IconTreeLineSite
	{
		/// <summary>
		/// Defines the parentLock.
		/// </summary>
		internal static readonly IconTreeLineSite parentLock;
	}
}
