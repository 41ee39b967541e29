/*
 * Hands three PackageList entries, 59935, 24524 and 27361, to
 * ActivatorDesignerLineSite.ChangeCommand with the list from DiskSiteLineSite.ChangeCommand, and
 * returns that list. They match PcitureStream's expected entries in order: parentLock for its two
 * 49984 slots and outputList for the 49999 slot. All three flags are true.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using ipbe;
using ipbe.data;
namespace a
{
public sealed class ToolboxCollection : DeviceQueue
{
public ToolboxCollection(  )
{
}

public override List<PackageList> ChangeCommand()
{
var refs = DiskSiteLineSite.ChangeCommand();
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(59935), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(24524), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(27361), MethodLayout.outputList, true, null));
return refs;
}
}
}
