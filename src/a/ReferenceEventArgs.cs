/*
 * Wraps the XElement passed to the constructor and exposes it through the WindowOptions members,
 * with each member handing that element to a static helper's ChangeCommand. The element is stored
 * by the base class and cast back on every access. BatchBuildBuilder wraps each attribute returned
 * for the element in a ConfigEventArgs. HidePage expects its argument to be a MethodQueue.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using BackupExtractor;
using ipbe;
using IPhoneBackupUtil.a;

namespace a
{
	internal sealed class ReferenceEventArgs : ActivatorSerializer, ToolboxType, WindowOptions
	{
		public ReferenceEventArgs(XElement b) : base(b)
		{
		}

		private XElement get_FindCommand()
		{
			// Throws InvalidCastException if the base does not hold an XElement.
			return (XElement)get_SearchDockingPane();
		}

		public void HidePage(WindowOptions b)
		{
			// Throws InvalidCastException when b is not a MethodQueue.
			MethodQueue methodQueue = (MethodQueue)b;
			PaneAttributeLineSite.ChangeCommand(get_FindCommand(), methodQueue.get_SearchDockingPane());
		}

		public override IList<WindowOptions> BatchBuildBuilder
		{
			get
			{
				IEnumerable<XAttribute> enumerable = BookmarkServiceLineSite.ChangeCommand(get_FindCommand());
				Func<XAttribute, ConfigEventArgs> func;
				// The delegate is created on first use and reused on later reads.
				if ((func = ReferenceEventArgs.parentLock) == null)
				{
					func = (ReferenceEventArgs.parentLock = new Func<XAttribute, ConfigEventArgs>(FindCommand));
				}
				// Builds a new list, with new ConfigEventArgs objects, on every read.
				return Enumerable.ToList(Enumerable.Cast<WindowOptions>(Enumerable.Select(enumerable, func)));
			}
		}

		public override string UnregisterWindow
		{
			get
			{
				return FileLoaderLineSite.ChangeCommand(get_FindCommand());
			}
			set
			{
				MemoryFactoryLineSite.ChangeCommand(get_FindCommand(), value);
			}
		}

		public override string AddAspect
		{
			get
			{
				// AddAspect and AllocatePage start from the same CommandLineSite result and differ
				// only in the helper applied to it.
				return DatabaseLayoutLineSite.ChangeCommand(CommandLineSite.ChangeCommand(get_FindCommand()));
			}
		}

		public override string AllocatePage
		{
			get
			{
				return DomainTableLineSite.ChangeCommand(CommandLineSite.ChangeCommand(get_FindCommand()));
			}
		}

		public string HidePath(string b)
		{
			// b is converted by SolutionSetLineSite before it is used with the element.
			return ProjectSiteLineSite.ChangeCommand(get_FindCommand(), SolutionSetLineSite.ChangeCommand(b));
		}

		private static ConfigEventArgs FindCommand(XAttribute b)
		{
			return new ConfigEventArgs(b);
		}

		private static Func<XAttribute, ConfigEventArgs> parentLock;
	}
}
