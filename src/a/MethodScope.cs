using System.Collections.Generic;
using ipbe;
using ipbe.data;

namespace a
{
    /// <summary>
    /// Category table layout. The fourth column carries a validator that decides whether its values
    /// are accepted.
    /// </summary>
    public sealed class MethodScope : DeviceQueue
    {
        public MethodScope()
        {
        }

        public override System.Collections.Generic.List<PackageList> ChangeCommand()
        {
            List<PackageList> columns = DiskSiteLineSite.ChangeCommand();
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(65435), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(65446), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(65457), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(65470), MethodLayout.handlerHandle, true, new System.Predicate<string>(this.EditTreeNode)));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(65487), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(65526), MethodLayout.windowLength, false, null));
            return columns;
        }

        /// <summary>
        /// Rejects null, values of length 1 or less, values containing two consecutive NUL
        /// characters, and values containing the second marker string. Anything else passes.
        /// </summary>
        private bool EditTreeNode(string value)
        {
            if (value == null)
                return false;
            if (FormSet.ChangeCommand(value) <= 1)
                return false;
            if (VectorStack.ChangeCommand(value, DirectoryTable.ChangeCommand('\0', 2)))
                return false;
            if (VectorStack.ChangeCommand(value, ActionTree.ChangeCommand(65573)))
                return false;
            return true;
        }
    }
}
