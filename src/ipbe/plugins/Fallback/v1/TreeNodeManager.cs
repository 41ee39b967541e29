/*
 * Supplies a sixteen-entry DeviceQueue descriptor list that reuses BitmapEditor's first sixteen
 * ActionTree ids in the same order. It keeps the base AddAspect because none is overridden here,
 * and it builds a fresh list on each ChangeCommand call.
 */
using System.Collections.Generic;
using ipbe.presenter.Plugins;
using a;

namespace ipbe.plugins.Fallback.v1
{
    public sealed class TreeNodeManager : DeviceQueue
    {
        
        public TreeNodeManager()
        { }
        
        public override List<PackageList> ChangeCommand()
        {
            List<PackageList> Types = new List<PackageList>();
            Types.Add(new PackageList(ActionTree.ChangeCommand(67703), MethodLayout.outputList, false, null));
            // This is the only colorAvailable entry, whereas BitmapEditor pairs the same id with
            // parentLock.
            Types.Add(new PackageList(ActionTree.ChangeCommand(23245), MethodLayout.colorAvailable, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66606), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67718), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66615), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67729), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67750), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67767), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67796), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67809), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(21267), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66678), MethodLayout.outputList, false, null));
            // The flag is true here but false for the same id 58213 in BitmapEditor and
            // RegistryAttribute.
            Types.Add(new PackageList(ActionTree.ChangeCommand(58213), MethodLayout.outputList, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67824), MethodLayout.fontPosition, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67839), MethodLayout.fontLength, false, null));
            // Ends on an optionsID entry, where BitmapEditor uses parentLock for the same id
            // 67860.
            Types.Add(new PackageList(ActionTree.ChangeCommand(67860), MethodLayout.optionsID, true, null));
            return Types;
        }
    }
}
