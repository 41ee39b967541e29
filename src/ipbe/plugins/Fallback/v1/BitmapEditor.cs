/*
 * Supplies a fixed, ordered list of PackageList descriptors through the DeviceQueue ChangeCommand
 * override, and keeps the base class's AddAspect because it does not override it. Each descriptor
 * pairs a string fetched from ActionTree by numeric id with a MethodLayout value, a flag and a
 * null last argument. The list is rebuilt on every call, so each caller gets its own instance.
 */
using System.Collections.Generic;
using ipbe.presenter.Plugins;
using a;

namespace ipbe.plugins.Fallback.v1
{
    public sealed class BitmapEditor : DeviceQueue
    {

        public BitmapEditor()
        { }
        
        /// <summary>
        /// Builds 32 descriptors, and the returned order is exactly the order of the Add calls
        /// below.
        /// </summary>
        public override List<PackageList> ChangeCommand()
        {
            List<PackageList> Types = new List<PackageList>();
            // The first sixteen ids, 67703 through 67860, are the ones TreeNodeManager uses in the
            // same order. That class differs in the MethodLayout for 23245, 67824 and 67860 and in
            // the flag for 58213, so a change meant for both lists has to be repeated there.
            Types.Add(new PackageList(ActionTree.ChangeCommand(67703), MethodLayout.outputList, false, null));
            // Ten entries carry true as the third argument, and all of them use
            // MethodLayout.parentLock. Every other MethodLayout value in this list is paired with
            // false.
            Types.Add(new PackageList(ActionTree.ChangeCommand(23245), MethodLayout.parentLock, true, null));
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
            Types.Add(new PackageList(ActionTree.ChangeCommand(58213), MethodLayout.outputList, false, null));
            // This is the only windowLength entry, whereas TreeNodeManager uses fontPosition for
            // the same id 67824.
            Types.Add(new PackageList(ActionTree.ChangeCommand(67824), MethodLayout.windowLength, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67839), MethodLayout.fontLength, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67860), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67869), MethodLayout.fontPosition, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67912), MethodLayout.outputList, false, null));
            // From here on most parentLock entries carry false, while every parentLock entry above
            // carries true.
            Types.Add(new PackageList(ActionTree.ChangeCommand(67939), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67968), MethodLayout.activeWindow, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67991), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68014), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68045), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68074), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68103), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68128), MethodLayout.fontPosition, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68171), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68192), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68217), MethodLayout.parentLock, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68236), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68269), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(68312), MethodLayout.activeWindow, false, null));
            return Types;
        }
    }
}
