/*
 * Builds a list of PackageList entries. It starts from the list returned by
 * DiskSiteLineSite.ChangeCommand, passes that list to ActivatorDesignerLineSite.ChangeCommand once
 * with each of 52 new PackageList entries, and then returns the same list object. The first 51
 * ActionTree keys are the same keys, in the same order, that XmlFileManager.ChangeCommand(string)
 * holds in its messageFilters array. Each entry's MethodLayout member matches the type that
 * XmlFileManager's constructor reads at that position.
 */
using System.Collections.Generic;
using ipbe;
using ipbe.data;

namespace a
{
    /// <summary>
    /// The class declares no fields, so everything ChangeCommand returns comes from the calls made
    /// inside it.
    /// </summary>
    public sealed class ControlOptions : DeviceQueue
    {
        /// <summary>
        /// Keep the order of the calls below. Entry k lines up with messageFilters[k] in
        /// XmlFileManager and with b[k] in its constructor, so inserting, removing or reordering a
        /// line here without the same change there breaks that alignment.
        /// </summary>
        public override List<PackageList> ChangeCommand()
        {
            // This reference is the one the method returns after all the calls below.
            var panelOptions = DiskSiteLineSite.ChangeCommand();
            // Each PackageList is built from an ActionTree key lookup, a MethodLayout member, a
            // flag and null as the fourth argument. parentLock is used at every position where
            // XmlFileManager reads a long or long?; here that is b[0], a long.
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48298), MethodLayout.parentLock, true, null));
            // outputList marks the positions where XmlFileManager reads a string, such as b[1].
            // The first seven entries alternate parentLock and outputList, just as long and string
            // values alternate from b[0] to b[6] in the constructor.
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48309), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50066), MethodLayout.parentLock, true, null));
            // The flag is false here although the member is outputList, so the flag does not
            // follow the member. The string at b[1] takes true and the string at b[3] takes false.
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(21244), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48341), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48362), MethodLayout.outputList, true, null));
            // Index 6 is read as long? by XmlFileManager and takes false. The nullable positions
            // 6, 10, 44 and 46 all take false, but false also appears at non-nullable positions
            // such as 18.
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48379), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48396), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48411), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50089), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50114), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48492), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48595), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48628), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51587), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48641), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48666), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48693), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48700), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48727), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48752), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48775), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48814), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48863), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48886), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48919), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48954), MethodLayout.outputList, false, null));
            // windowLength appears only here, at index 27, which is the single position where
            // XmlFileManager reads a byte[] (into aev).
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(48995), MethodLayout.windowLength, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(49020), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(49053), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50156), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50187), MethodLayout.parentLock, true, null));
            // Key 22943, like 21244 at index 3, is far below the other keys, yet it sits at the
            // same index, 32, in messageFilters.
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(22943), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50214), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50237), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50254), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50271), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50284), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50307), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50338), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(50365), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51622), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51649), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51676), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51705), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51754), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51799), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51850), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51897), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51956), MethodLayout.parentLock, false, null));
            // Index 50 is the last position that is also present in messageFilters, and it is the
            // last value XmlFileManager's constructor reads.
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(51999), MethodLayout.parentLock, false, null));
            // Key 53614 is the only entry with no counterpart. messageFilters stops at 51 elements
            // and the constructor stops at b[50], so XmlFileManager.ChangeCommand(string) does not
            // compare this 52nd entry.
            ActivatorDesignerLineSite.ChangeCommand(panelOptions, new PackageList(ActionTree.ChangeCommand(53614), MethodLayout.parentLock, false, null));
            // The list returned is the one obtained at the start, after all 52 calls have been
            // made on it.
            return panelOptions;
        }
    }
}
