/*
 * Converts between Unix time and time counted from 2001-01-01. The long overloads shift seconds by
 * a fixed offset, and the DateTime overloads add seconds to, or measure seconds from, 2001-01-01
 * 00:00:00.
 */
namespace a
	{
	  using System;


	  public static class DirectoryResolver
	  {
		/// <summary>
		/// 978307200 is 11323 days times 86400 seconds, the span from 1970-01-01 to 2001-01-01.
		/// </summary>
		public static long parentLock = 978307200L;

		public static long ChangeCommand(long timestamp)
		{
		  return timestamp - parentLock;
		}

		public static long AddAspect(long timestamp)
		{
		  return timestamp + parentLock;
		}

		public static DateTime ChangeCommand(double seconds)
		{
		  // Creates a DateTime at 2001-01-01 :
		  DateTime dateTime = default (DateTime);
		  BookmarkScope.ChangeCommand(ref dateTime, 2001, 1, 1, 0, 0, 0, 0);

		  return XmlFileSerializer.ChangeCommand(ref dateTime, seconds);
		}

		public static double AddAspect(DateTime date)
		{
		  // Creates a DateTime at 2001-01-01 :
		  DateTime dateTime = default (DateTime);
		  BookmarkScope.ChangeCommand(ref dateTime, 2001, 1, 1, 0, 0, 0, 0);

		  TimeSpan timeSpan = ToolboxManager.ChangeCommand(date, dateTime);

		  return ImageScope.ChangeCommand(FunctionConverter.ChangeCommand(ref timeSpan));
		}
	  }
	}
