/*
 * Builds the same kind of PackageList list as AssistantScope but stops at six entries, leaving out
 * 60480. The six ids match DatabaseSet's expected list index by index. The MethodLayout kinds
 * follow its colour list: parentLock for the five 49984 slots and outputList for the final 49999
 * slot.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using ipbe;
using ipbe.data;
namespace a
{
public sealed class ConditionEditor : DeviceQueue
{
public ConditionEditor(  )
{
}

public override List<PackageList> ChangeCommand()
{
var refs = DiskSiteLineSite.ChangeCommand();
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60165), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60172), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60191), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60208), MethodLayout.parentLock, true, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60229), MethodLayout.parentLock, false, null));
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(27361), MethodLayout.outputList, false, null));
return refs;
}
}
}
