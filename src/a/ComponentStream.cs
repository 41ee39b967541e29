using System.Collections.Generic;
using ipbe;

namespace a
{
	/// <summary>
	/// Column layout of the version 5 calendar event table: the shared base list followed by the
	/// 41 columns that DriveInvoker's schema check expects, in the same order. Each column has the
	/// kind and flag that the later layouts (ProjectResolver) give the same column; the one column
	/// only this version has is a non-null integer.
	/// </summary>
	public sealed class ComponentStream : DeviceQueue
	{
		public override List<PackageList> ChangeCommand()
		{
			List<PackageList> list = DiskSiteLineSite.ChangeCommand();
			list.Add(new PackageList(ActionTree.ChangeCommand(48298), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48309), MethodLayout.outputList, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50066), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(21244), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48341), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48362), MethodLayout.outputList, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48379), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48396), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48411), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50089), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50114), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48492), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48595), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48628), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50133), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48641), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48666), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48693), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48700), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48727), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48752), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48775), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48814), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48863), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48886), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48919), MethodLayout.outputList, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48954), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48995), MethodLayout.windowLength, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(49020), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(49053), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50156), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50187), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(22943), MethodLayout.outputList, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50214), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50237), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50254), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50271), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50284), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50307), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50338), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50365), MethodLayout.outputList, false, null));
			return list;
		}
	}
}
