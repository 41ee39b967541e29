/*
 * Column list for the BookmarkHelper load path in StoreOptions: it starts from
 * DiskSiteLineSite.ChangeCommand's list and appends message_flags and flags entries, both with the
 * true flag.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using ipbe.presenter.SQL;
using a;
using ipbe;

namespace iPhoneBackupExtractor
{
    public sealed class ContextFactory : DeviceQueue
    {
        public override List<PackageList> ChangeCommand()
        {
            var annotationList = DiskSiteLineSite.ChangeCommand();

            annotationList.Add(new PackageList("message_flags", MethodLayout.parentLock, true));
            annotationList.Add(new PackageList("flags", MethodLayout.previousManager, true));

            return annotationList;
        }
    }
}
