/*
 * Base for the row types, holding a nullable id marked EqualityIgnore and set by the constructor.
 */
using ipbe.presenter.SQL;
namespace iPhoneBackupExtractor
{
    public class DriveEventArgs : ipbe.presenter.SQL.EquatableRecord
    {
        [EqualityIgnore]
        public int? parentLock;

        public DriveEventArgs(int? id)
        {
            parentLock = id;
        }
    }
}
