/*
 * Builds a descriptor list for the table layout that ReferenceSet checks. The first 34 entries use
 * the same name keys, in the same order, as ReferenceSet's columnNames, and two further keys
 * follow. Each entry pairs a name with a MethodLayout kind, a flag, and a final argument that is
 * null in every entry. A new list is built on every call, so a caller may change it without
 * affecting later calls.
 */
namespace a
{
	using System.Collections.Generic;

	public sealed class SelectionSettings: DeviceQueue
	{
		public SelectionSettings()
		{
		}

		/// <summary>
		/// Each entry's kind follows ReferenceSet's type code at the same index: parentLock where
		/// the code is 49984, windowLength at index 26 where it is 46256, and outputList where it
		/// is 49999.
		/// </summary>
		public override List<PackageList> ChangeCommand()
		{
			List<PackageList> aomt = new List<PackageList>();
			// The flag is true on every parentLock entry; among outputList entries, only indexes
			// 16 and 17 and the extra key 60480 set it.
			aomt.Add(new PackageList(ActionTree.ChangeCommand(48298), MethodLayout.parentLock, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60653), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60664), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60673), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60686), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60713), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60742), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60767), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60792), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60813), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60822), MethodLayout.parentLock, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60831), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60848), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60865), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60882), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60895), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60908), MethodLayout.outputList, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60927), MethodLayout.outputList, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60944), MethodLayout.parentLock, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60969), MethodLayout.parentLock, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61002), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61045), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61082), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61129), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61154), MethodLayout.parentLock, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61169), MethodLayout.outputList, false, null));
			// Index 26 is the only windowLength entry and lines up with ReferenceSet's byte[]
			// field aik.
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61192), MethodLayout.windowLength, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61237), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61270), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61301), MethodLayout.parentLock, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61346), MethodLayout.parentLock, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61389), MethodLayout.parentLock, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61410), MethodLayout.outputList, false, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(61427), MethodLayout.parentLock, true, null));
			// These two keys have no counterpart in ReferenceSet.ChangeCommand(string), whose
			// count test requires exactly 34 columns, so they fall outside the layout that method
			// checks.
			aomt.Add(new PackageList(ActionTree.ChangeCommand(60480), MethodLayout.outputList, true, null));
			aomt.Add(new PackageList(ActionTree.ChangeCommand(62488), MethodLayout.outputList, false, null));

			// Holds 36 entries in a fixed order; the first 34 mirror the row positions that
			// ReferenceSet's constructor reads.
			return aomt;
		}
	}
}
