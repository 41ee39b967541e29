using System.Collections.Generic;
using ipbe;

namespace a
{
	/// <summary>
	/// Column layout of the version 4 calendar event table as ProcessDictionary reads it: the
	/// shared base list followed by its columns in query order, with the kinds and flags the later
	/// layouts give the matching columns.
	/// </summary>
	public sealed class ToolboxDesigner : DeviceQueue
	{
		public override List<PackageList> ChangeCommand()
		{
			List<PackageList> list = DiskSiteLineSite.ChangeCommand();
			list.Add(new PackageList("ROWID", MethodLayout.parentLock, true, null));
			list.Add(new PackageList("summary", MethodLayout.outputList, true, null));
			list.Add(new PackageList("location", MethodLayout.outputList, false, null));
			list.Add(new PackageList("description", MethodLayout.outputList, false, null));
			list.Add(new PackageList("start_date", MethodLayout.parentLock, true, null));
			list.Add(new PackageList("start_tz", MethodLayout.outputList, true, null));
			list.Add(new PackageList("end_date", MethodLayout.parentLock, false, null));
			list.Add(new PackageList("all_day", MethodLayout.parentLock, true, null));
			list.Add(new PackageList("calendar_id", MethodLayout.parentLock, true, null));
			list.Add(new PackageList("orig_event_id", MethodLayout.parentLock, true, null));
			list.Add(new PackageList("orig_start_date", MethodLayout.parentLock, false, null));
			return list;
		}
	}
}
