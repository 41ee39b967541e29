/*
 * Builds a column list by taking the list DiskSiteLineSite.ChangeCommand supplies and passing it,
 * together with fifty-one new PackageList entries, to ActivatorDesignerLineSite.ChangeCommand one
 * entry at a time. Each entry is built from an ActionTree string key, a MethodLayout value, a
 * true/false flag and a null last argument. The class keeps no state, so the result depends only
 * on the helpers it calls and on the fixed order of the lines below. The first forty-one entries
 * share their order and most of their keys with the array DriveInvoker.ChangeCommand(string)
 * checks. Their MethodLayout values also line up with the value types DriveInvoker's constructor
 * reads at the same positions.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ipbe;
using ipbe.data;

namespace a
{
    /// <summary>
    /// Sealed DeviceQueue subclass whose only behaviour is the ChangeCommand override below; it
    /// declares no fields of its own, so there is nothing to set up or reset between calls.
    /// </summary>
    public sealed class DiskSerializer : DeviceQueue
    {
        /// <summary>
        /// The calls below all run in source order against the same list, so the line order decides
        /// the order the entries reach it. Moving, inserting or removing a line shifts the position
        /// of every later entry, and the parallel arrays and constructor in DriveInvoker would then
        /// have to shift the same way.
        /// </summary>
        public override List<PackageList> ChangeCommand()
        {
            // The base entries are obtained first, and every call below works on this same list
            // object, which is also the one returned at the end.
            List<PackageList> columns = DiskSiteLineSite.ChangeCommand();
            // Position 0. Three MethodLayout values occur in this list. parentLock appears where
            // DriveInvoker's constructor reads a long or long?, outputList where it reads a
            // string, and windowLength once, where it reads a byte[]. Keep that pairing when
            // adding an entry that has a counterpart there.
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48298), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48309), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50066), MethodLayout.parentLock, true, null));
            // The third argument is false here and on ten other lines. Its pattern does not follow
            // the value type alone: string positions and long? positions each appear with both
            // true and false in this list.
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(21244), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48341), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48362), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48379), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48396), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48411), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50089), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50114), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48492), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48595), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48628), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51587), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48641), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48666), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48693), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48700), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48727), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48752), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48775), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48814), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48863), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48886), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48919), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48954), MethodLayout.outputList, false, null));
            // Position 27 holds the only windowLength entry, which sits where DriveInvoker's
            // constructor converts its value to byte[] and where DriveInvoker's stringOp array
            // carries a key used nowhere else in it.
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48995), MethodLayout.windowLength, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(49020), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(49053), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50156), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50187), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(22943), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50214), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50237), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50254), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50271), MethodLayout.outputList, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50284), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50307), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50338), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(50365), MethodLayout.outputList, true, null));
            // Positions 41 to 50 start here. They have no counterpart among the forty-one values
            // DriveInvoker's constructor reads or the forty-one keys its ChangeCommand(string)
            // compares, so changing them does not touch that class.
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51622), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51649), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51676), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51705), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51754), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51799), MethodLayout.parentLock, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51850), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51897), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51956), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(51999), MethodLayout.parentLock, true, null));
            // Returns the list obtained on the first line after all fifty-one calls have run
            // against it.
            return columns;
        }

        /// <summary>
        /// Public parameterless constructor with an empty body; no setup is needed before
        /// ChangeCommand is called.
        /// </summary>
        public DiskSerializer()
        {
        }
    }
}
