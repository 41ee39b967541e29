/*
 * Builds the entry list that MemoryType.ChangeCommand returns. It starts from the list
 * DiskSiteLineSite.ChangeCommand() gives, then calls ActivatorDesignerLineSite.ChangeCommand with
 * that list once per entry. Each entry is a PackageList made from a looked-up name string, a
 * MethodLayout value and a flag. The first 36 name ids are the same ids, in the same order, as the
 * database array in OutlineCollection.ChangeCommand(string), and each MethodLayout value matches
 * the type the OutlineCollection constructor reads at that position, so the three sequences have
 * to change together.
 */
using System.Collections.Generic;
using a;
using ipbe;
using ipbe.data;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Sealed subclass of DeviceQueue whose only behavior is the ChangeCommand override; the empty
    /// constructor adds no state.
    /// </summary>
    public sealed class MemoryType: DeviceQueue
    {

        public MemoryType()
        {
        }

        /// <summary>
        /// No new list is created: the instance from DiskSiteLineSite.ChangeCommand() is handed to
        /// every call below in source order and then returned.
        /// </summary>
        public override List<PackageList> ChangeCommand()
        {
            List<PackageList> dbList = DiskSiteLineSite.ChangeCommand();

            //Contact info columns    
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(48298), MethodLayout.parentLock, true));
            // MethodLayout follows the constructor's conversion at the same index: parentLock
            // where it reads a long (indexes 0, 10, 18, 19, 24, 29, 30, 31, 33), outputList where
            // it reads a string, windowLength at the single byte[] index. Every parentLock entry
            // passes true, while outputList entries pass either value.
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60653), MethodLayout.outputList, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60664), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60673), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60686), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60713), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60742), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60767), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60792), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60813), MethodLayout.outputList, false));
            // Index 10 is the second parentLock entry and lines up with the kind field, which the
            // constructor reads as a long from info[10].
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60822), MethodLayout.parentLock, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60831), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60848), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60865), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60882), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60895), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60908), MethodLayout.outputList, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60927), MethodLayout.outputList, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60944), MethodLayout.parentLock, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60969), MethodLayout.parentLock, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61002), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61045), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61082), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61129), MethodLayout.outputList, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61154), MethodLayout.parentLock, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61169), MethodLayout.outputList, false));
            // Index 26 is the only windowLength entry, matching the byte[] read into
            // externalRepresentation and the 46256 id at databaseType[26] in the validator.
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61192), MethodLayout.windowLength, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61237), MethodLayout.outputList, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61270), MethodLayout.outputList, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61301), MethodLayout.parentLock, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61346), MethodLayout.parentLock, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61389), MethodLayout.parentLock, true));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61410), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(61427), MethodLayout.parentLock, true));
            // Index 34 uses id 60480, which breaks the otherwise ascending run of ids; only its
            // position ties it to info[34] and database[34].
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(60480), MethodLayout.outputList, true));
            // Index 35 is the last of the 36 positions that the OutlineCollection validator checks
            // and the constructor reads.
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(62488), MethodLayout.outputList, false));

            // These two entries sit past index 35: the constructor reads nothing beyond info[35],
            // and the validator's database array contains neither 63507 nor 63542.
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(63507), MethodLayout.outputList, false));
            ActivatorDesignerLineSite.ChangeCommand(dbList, new PackageList(ActionTree.ChangeCommand(63542), MethodLayout.outputList, false));
            // The caller gets back the shared list after all 38 PackageList entries have been
            // passed in.
            return dbList;
        }
    }
}
