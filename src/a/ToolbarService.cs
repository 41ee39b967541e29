/*
 * Assembles 34 PackageList entries and returns the list. The list comes from
 * DiskSiteLineSite.ChangeCommand, and each entry is handed to
 * ActivatorDesignerLineSite.ChangeCommand together with it. Each entry pairs a string looked up by
 * id in ActionTree with a MethodLayout kind and a flag, and every entry passes null as its last
 * argument. Nine entries use parentLock, one uses windowLength and the other 24 use outputList.
 * Every parentLock entry carries the flag true.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using ipbe;
using ipbe.data;
namespace a
{
public sealed class ToolbarService : DeviceQueue
{
public ToolbarService(  )
{
}

public override List<PackageList> ChangeCommand()
{
var refs = DiskSiteLineSite.ChangeCommand();
// 48298 opens the sequence as a parentLock entry with the flag set. It is followed by nine
// outputList entries, 60653 to 60813, all with false.
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(48298), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60653), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60664), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60673), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60686), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60713), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60742), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60767), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60792), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60813), MethodLayout.outputList, false, null));
// 60822 is the first parentLock entry after that run of nine. Like each parentLock entry here, it
// carries true.
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60822), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60831), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60848), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60865), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60882), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60895), MethodLayout.outputList, false, null));
// 60908 and 60927 are the only outputList entries in this method whose flag is true, so the flag
// is not fixed by the kind.
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60908), MethodLayout.outputList, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60927), MethodLayout.outputList, true, null));
// 60944 and 60969 follow directly after those two. This gives four flagged entries in a row,
// starting at 60908.
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60944), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60969), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61002), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61045), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61082), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61129), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61154), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61169), MethodLayout.outputList, false, null));
// 61192 is the single windowLength entry in any list in these files, and it carries false.
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61192), MethodLayout.windowLength, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61237), MethodLayout.outputList, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61270), MethodLayout.outputList, false, null));
// 61301, 61346 and 61389 form the longest run of parentLock entries here, three in a row, all
// flagged true.
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61301), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61346), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61389), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61410), MethodLayout.outputList, false, null));
// 61427 is the last entry and is a parentLock one. 61410 just before it is outputList with false.
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(61427), MethodLayout.parentLock, true, null));
return refs;
}
}
}
