/*
 * Builds the list of PackageList entries that this DeviceQueue subclass supplies. It starts from
 * the list returned by DiskSiteLineSite.ChangeCommand and appends 59 entries. Each entry pairs an
 * ActionTree string with a MethodLayout value, a boolean flag and a null final argument. Fifty-two
 * of the names use the same ActionTree keys, in the same order, as the first table in
 * DomainHelper's boolean ChangeCommand. The other seven are interleaved: one after the seventh
 * entry, one after 49020 and five at the end.
 */
using System.Collections.Generic;
using ipbe;

namespace a
{
	/// <summary>
	/// Derives from DeviceQueue and holds no state of its own. Its only behaviour is the override
	/// below.
	/// </summary>
	public sealed class ProjectResolver : DeviceQueue
	{
		/// <summary>
		/// The parameterless constructor has an empty body, so creating an instance does no work
		/// beyond the base constructor.
		/// </summary>
		public ProjectResolver()
		{
		}

		/// <summary>
		/// Appends the same 59 entries on every call, with nothing cached. Callers see the base
		/// items first, then these additions in exactly this order.
		/// </summary>
		public override List<PackageList> ChangeCommand()
		{
			// The additions go after whatever this call returns, so its items keep their positions
			// at the front of the result.
			List<PackageList> list = DiskSiteLineSite.ChangeCommand();
			list.Add(new PackageList(ActionTree.ChangeCommand(48298), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48309), MethodLayout.outputList, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50066), MethodLayout.parentLock, true, null));
			// The first entry with false as the third argument. Both flag values occur with both
			// parentLock and outputList, so the flag is set per entry rather than following the
			// layout value.
			list.Add(new PackageList(ActionTree.ChangeCommand(21244), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48341), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48362), MethodLayout.outputList, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48379), MethodLayout.parentLock, false, null));
			// 55341 has no counterpart in DomainHelper's check table. It sits between the entries
			// for 48379 and 48396, so from here on, positions in this list run one ahead of that
			// table's positions.
			list.Add(new PackageList(ActionTree.ChangeCommand(55341), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48396), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48411), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50089), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(50114), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48492), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48595), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(48628), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51587), MethodLayout.parentLock, true, null));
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
			// The only entry using MethodLayout.windowLength. Every other entry uses parentLock or
			// outputList.
			list.Add(new PackageList(ActionTree.ChangeCommand(48995), MethodLayout.windowLength, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(49020), MethodLayout.outputList, false, null));
			// The second key with no counterpart in DomainHelper's table, placed after 49020. From
			// here the offset from that table's positions grows to two.
			list.Add(new PackageList(ActionTree.ChangeCommand(55354), MethodLayout.outputList, false, null));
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
			list.Add(new PackageList(ActionTree.ChangeCommand(51622), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51649), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51676), MethodLayout.parentLock, true, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51705), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51754), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51799), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51850), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51897), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51956), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(51999), MethodLayout.parentLock, false, null));
			// 53614 is the last key shared with DomainHelper's table. The five entries after it
			// exist only in this list.
			list.Add(new PackageList(ActionTree.ChangeCommand(53614), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(55411), MethodLayout.outputList, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(55440), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(55463), MethodLayout.parentLock, false, null));
			list.Add(new PackageList(ActionTree.ChangeCommand(55512), MethodLayout.parentLock, false, null));
			// The last addition, making 59 entries appended after the base list. The two tables
			// are kept separately, and nothing here ties them together.
			list.Add(new PackageList(ActionTree.ChangeCommand(55547), MethodLayout.outputList, false, null));
			return list;
		}
	}
}
