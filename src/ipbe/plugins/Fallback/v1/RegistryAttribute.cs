/*
 * Provides a different DeviceQueue descriptor list of 37 ActionTree-string entries, and narrows
 * record detection by adding a byte-pattern test to the base AddAspect check. ChangeCommand
 * returns a new list on each call. AddAspect itself reads only the bytes from Offset to Offset+3
 * and never writes to the buffer.
 */
using System.Collections.Generic;
using ipbe.presenter.Plugins;
using a;

namespace ipbe.plugins.Fallback.v1
{
    public sealed class RegistryAttribute : DeviceQueue
    {

        public RegistryAttribute()
        { }

        public override List<PackageList> ChangeCommand()
        {
            List<PackageList> Types = new List<PackageList>();
            // Begins with an activeWindow entry flagged true, while BitmapEditor and
            // TreeNodeManager both begin with id 67703.
            Types.Add(new PackageList(ActionTree.ChangeCommand(60480), MethodLayout.activeWindow, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66606), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66615), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66630), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66659), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66678), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(58213), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66693), MethodLayout.fontPosition, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(21267), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66722), MethodLayout.parentLock, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66731), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66746), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66761), MethodLayout.activeWindow, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(28687), MethodLayout.parentLock, false, null));
            // Id 23245 also appears in the other two lists, but here it is paired with
            // keywordsDisposed. The three keywordsDisposed entries sit together, and only this
            // first one is flagged.
            Types.Add(new PackageList(ActionTree.ChangeCommand(23245), MethodLayout.keywordsDisposed, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66786), MethodLayout.keywordsDisposed, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66805), MethodLayout.keywordsDisposed, false, null));
            // Nineteen entries use optionsID and, apart from the outputList entry for 67253, they
            // run as one block to the end. Of these, only 66834, 66899 and 67189 are flagged true.
            Types.Add(new PackageList(ActionTree.ChangeCommand(66834), MethodLayout.optionsID, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66859), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66882), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66899), MethodLayout.optionsID, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66920), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66937), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66958), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(66985), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67008), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67023), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67058), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67073), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67102), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67139), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67160), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67189), MethodLayout.optionsID, true, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67210), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67253), MethodLayout.outputList, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67284), MethodLayout.optionsID, false, null));
            Types.Add(new PackageList(ActionTree.ChangeCommand(67319), MethodLayout.optionsID, false, null));
            return Types;
        }

        /// <summary>
        /// Accepts a position only when at least five bytes remain (Offset + 4 &lt; Length), the
        /// base test passes and the first byte is 0x55. It also needs either a third byte of 0x08,
        /// or a fourth byte of 0x08 with a second byte of at least 0x81.
        /// </summary>
        public override bool AddAspect(byte[] Data, int Offset)
        {
            // The bounds test comes first so that the && short-circuit keeps every index inside
            // the array and skips base.AddAspect for short tails. Example: bytes 55 00 08 match on
            // the third byte, 55 81 00 08 match through the second branch, and 55 80 00 08 fail
            // because 0x80 is below 0x81.
            return Offset + 4 < Data.Length && base.AddAspect(Data, Offset) && Data[Offset] == 0x55 && (Data[Offset+2] == 0x08 || (Data[Offset+3] == 0x08 && Data[Offset+1] >= 0x81));
        }
    }
}
