using BackupExtractor;
using IPhoneBackupUtil.a;
using ipbe.presenter.SQL;
namespace a
{
    /// <summary>
    /// One row of a four-column table plus its row id, read by position.
    /// </summary>
    public sealed class LineDesigner
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long parentLock;

        [EqualityIgnore]
        public long ROWID
        {
            get
            {
                return parentLock;
            }
            set
            {
                parentLock = value;
            }
        }

        public long outputList;

        public string firstLabel;

        public long windowLength;

        public string secondLabel;

        /// <summary>
        /// Expects at least five values: row id, then two long and string pairs at indices 1 to 4.
        /// </summary>
        public LineDesigner(object[] row)
        {
            AssistantListLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(row[0]));
            outputList = DriveDesigner.AssistantList.ChangeCommand<long>(row[1]);
            firstLabel = DriveDesigner.AssistantList.ChangeCommand<string>(row[2]);
            windowLength = DriveDesigner.AssistantList.ChangeCommand<long>(row[3]);
            secondLabel = DriveDesigner.AssistantList.ChangeCommand<string>(row[4]);
        }

        public static string ChangeCommand()
        {
            return ActionTree.ChangeCommand(64622);
        }

        /// <summary>
        /// Validates the table schema before rows are mapped, in the same way as the larger record
        /// check: table present, exact column count, then name and type at each position.
        /// </summary>
        public static bool ChangeCommand(string path)
        {
            string[] text2 = new string[] { ActionTree.ChangeCommand(23245), ActionTree.ChangeCommand(64613), ActionTree.ChangeCommand(60191), ActionTree.ChangeCommand(27361) };
            // Columns 1 and 3 expect an empty declared type, so any type text declared on those
            // columns fails the comparison.
            string[] text3 = new string[] { ActionTree.ChangeCommand(49984), string.Empty, ActionTree.ChangeCommand(49984), string.Empty };
            if (!WindowSet.AddAspect(path, ActionTree.ChangeCommand(64731)))
                return false;
            System.Collections.Generic.Dictionary<int, string[]> dictionary = WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(64748));
            if (BookmarkSettingsLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(dictionary)) != text2.Length)
                return false;
            for (int index = 0; index < text2.Length; ++index)
            {
                if (PackageCollection.ChangeCommand(text2[index], DeviceResolver.ChangeCommand(dictionary, index)[1]))
                    return false;
                if (PackageCollection.ChangeCommand(text3[index], DeviceResolver.ChangeCommand(dictionary, index)[2]))
                    return false;
            }
            return true;
        }
    }
}
