/*
 * Builds a list of PackageList entries and returns it. The list comes from
 * DiskSiteLineSite.ChangeCommand, and each new entry is handed to
 * ActivatorDesignerLineSite.ChangeCommand together with that list. The seven ids match, in the
 * same order, the seven expected entries in NetworkTable's check. Entries using
 * MethodLayout.parentLock sit where that check expects colour 49984, and those using outputList
 * sit where it expects 49999.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using ipbe;
using ipbe.data;
namespace a
{
public sealed class AssistantScope : DeviceQueue
{
public AssistantScope(  )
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
// 60480 is the one entry beyond ConditionEditor's six. It lines up with NetworkTable's seventh
// value, which is read into aie.
ActivatorDesignerLineSite.ChangeCommand(refs, new PackageList(ActionTree.ChangeCommand(60480), MethodLayout.outputList, true, null));
return refs;
}
}
}
