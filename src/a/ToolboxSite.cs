using System.Collections.Generic;
using ipbe;
using ipbe.data;

namespace a
{
    /// <summary>
    /// Column layout for a bookmark-style table, each entry naming a column, its kind and a flag.
    /// </summary>
    public sealed class ToolboxSite : DeviceQueue
    {
        public ToolboxSite()
        {
        }

        /// <summary>
        /// Builds the column list in display order; entries are appended, so their order here is
        /// the order of the columns.
        /// </summary>
        public override System.Collections.Generic.List<PackageList> ChangeCommand()
        {
            List<PackageList> columns = DiskSiteLineSite.ChangeCommand();
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(48298), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(23245), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(64613), MethodLayout.outputList, false, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(60191), MethodLayout.parentLock, true, null));
            ActivatorDesignerLineSite.ChangeCommand(columns, new PackageList(ActionTree.ChangeCommand(27361), MethodLayout.outputList, true, null));
            return columns;
        }
    }
}
