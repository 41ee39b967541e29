using BackupExtractor;
using IPhoneBackupUtil.a;
using ipbe.presenter.SQL;
namespace a
{
    public sealed class ReferenceQueue : ipbe.presenter.SQL.EquatableRecord, CommandList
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

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string firstName;

        public string First
        {
            get
            {
                return firstName;
            }
            set
            {
                firstName = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string outputList;

        public string Last
        {
            get
            {
                return outputList;
            }
            set
            {
                outputList = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string windowLength;

        public string Middle
        {
            get
            {
                return windowLength;
            }
            set
            {
                windowLength = value;
            }
        }

        public string colorAvailable;

        public string keywordsDisposed;

        public string optionsID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string activeWindow;

        public string Organization
        {
            get
            {
                return activeWindow;
            }
            set
            {
                activeWindow = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fontPosition;

        public string Department
        {
            get
            {
                return fontPosition;
            }
            set
            {
                fontPosition = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string fontLength;

        public string Note
        {
            get
            {
                return fontLength;
            }
            set
            {
                fontLength = value;
            }
        }

        public long recordType;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string previousManager;

        public string Birthday
        {
            get
            {
                return previousManager;
            }
            set
            {
                previousManager = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string handlerHandle;

        public string JobTitle
        {
            get
            {
                return handlerHandle;
            }
            set
            {
                handlerHandle = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string cancelMap;

        public string Nickname
        {
            get
            {
                return cancelMap;
            }
            set
            {
                cancelMap = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string previousCategory;

        public string Prefix
        {
            get
            {
                return previousCategory;
            }
            set
            {
                previousCategory = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string propStoreLength;

        public string Suffix
        {
            get
            {
                return propStoreLength;
            }
            set
            {
                propStoreLength = value;
            }
        }

        public string lastNode;

        public string messageEnabled;

        public long startOffset;

        public long endOffset;

        public string parentFont;

        public string previousTimer;

        public string lastHandler;

        public string idHandle;

        public long parentId;

        public string dataAvailable;

        public byte[] dataBlob;

        public string sessionCache;

        public string valuesHeader;

        public long firstStamp;

        public long secondStamp;

        public long thirdStamp;

        public string rootFilter;

        public long linkId;

        public string addressAvailable;

        public string options;

        public string queryHeader;

        public string keywordsCount;

        /// <summary>
        /// Maps one row of the record table into this object, column by column in fixed order:
        /// index 0 is the row id, 1 to 3 are first, last and middle name, and so on up to index 37.
        /// The row must hold at least 38 values, and each value is converted to the type its field
        /// expects.
        /// </summary>
        public ReferenceQueue(object[] row)
        {
            // Index 0 is a long and goes to ROWID. Reordering these lines shifts every later field
            // onto the wrong column.
            ToolboxOptionsLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(row[0]));
            RegistryStreamLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[1]));
            DirectoryScopeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[2]));
            DatabaseEventArgsLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[3]));
            colorAvailable = DriveDesigner.AssistantList.ChangeCommand<string>(row[4]);
            keywordsDisposed = DriveDesigner.AssistantList.ChangeCommand<string>(row[5]);
            optionsID = DriveDesigner.AssistantList.ChangeCommand<string>(row[6]);
            OptionsResolverLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[7]));
            DeploymentListLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[8]));
            EmulatorManagerLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[9]));
            // Index 10 is read as a long, matching the eleventh entry of the type list checked by
            // the static validator.
            recordType = DriveDesigner.AssistantList.ChangeCommand<long>(row[10]);
            ConfigStackLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[11]));
            ClientStreamLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[12]));
            IconEventArgsLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[13]));
            ProjectStreamLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[14]));
            StoreStreamLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(row[15]));
            lastNode = DriveDesigner.AssistantList.ChangeCommand<string>(row[16]);
            messageEnabled = DriveDesigner.AssistantList.ChangeCommand<string>(row[17]);
            startOffset = DriveDesigner.AssistantList.ChangeCommand<long>(row[18]);
            endOffset = DriveDesigner.AssistantList.ChangeCommand<long>(row[19]);
            parentFont = DriveDesigner.AssistantList.ChangeCommand<string>(row[20]);
            previousTimer = DriveDesigner.AssistantList.ChangeCommand<string>(row[21]);
            lastHandler = DriveDesigner.AssistantList.ChangeCommand<string>(row[22]);
            idHandle = DriveDesigner.AssistantList.ChangeCommand<string>(row[23]);
            parentId = DriveDesigner.AssistantList.ChangeCommand<long>(row[24]);
            dataAvailable = DriveDesigner.AssistantList.ChangeCommand<string>(row[25]);
            // Index 26 is the only byte-array column; its declared type in the validator's type
            // list differs from the others for that reason.
            dataBlob = DriveDesigner.AssistantList.ChangeCommand<byte[]>(row[26]);
            sessionCache = DriveDesigner.AssistantList.ChangeCommand<string>(row[27]);
            valuesHeader = DriveDesigner.AssistantList.ChangeCommand<string>(row[28]);
            firstStamp = DriveDesigner.AssistantList.ChangeCommand<long>(row[29]);
            secondStamp = DriveDesigner.AssistantList.ChangeCommand<long>(row[30]);
            thirdStamp = DriveDesigner.AssistantList.ChangeCommand<long>(row[31]);
            rootFilter = DriveDesigner.AssistantList.ChangeCommand<string>(row[32]);
            linkId = DriveDesigner.AssistantList.ChangeCommand<long>(row[33]);
            addressAvailable = DriveDesigner.AssistantList.ChangeCommand<string>(row[34]);
            options = DriveDesigner.AssistantList.ChangeCommand<string>(row[35]);
            queryHeader = DriveDesigner.AssistantList.ChangeCommand<string>(row[36]);
            keywordsCount = DriveDesigner.AssistantList.ChangeCommand<string>(row[37]);
        }

        /// <summary>
        /// Returns the name of the table this class reads, so callers can query the right table.
        /// </summary>
        public static string ChangeCommand()
        {
            return ActionTree.ChangeCommand(63559);
        }

        /// <summary>
        /// Checks that the database at path has the expected table and that its columns match this
        /// class's layout exactly, by name and by declared type, before any row is mapped. Any
        /// mismatch returns false, so rows are never read by position from a table of a different
        /// shape.
        /// </summary>
        public static bool ChangeCommand(string path)
        {
            // Expected column names in positional order; entry i must describe the same column the
            // constructor reads from row[i].
            string[] propertyNameArray = new string[]
            {
                ActionTree.ChangeCommand(48298), ActionTree.ChangeCommand(60653), ActionTree.ChangeCommand(60664), ActionTree.ChangeCommand(60673),
                ActionTree.ChangeCommand(60686), ActionTree.ChangeCommand(60713), ActionTree.ChangeCommand(60742), ActionTree.ChangeCommand(60767),
                ActionTree.ChangeCommand(60792), ActionTree.ChangeCommand(60813), ActionTree.ChangeCommand(60822), ActionTree.ChangeCommand(60831),
                ActionTree.ChangeCommand(60848), ActionTree.ChangeCommand(60865), ActionTree.ChangeCommand(60882), ActionTree.ChangeCommand(60895),
                ActionTree.ChangeCommand(60908), ActionTree.ChangeCommand(60927), ActionTree.ChangeCommand(60944), ActionTree.ChangeCommand(60969),
                ActionTree.ChangeCommand(61002), ActionTree.ChangeCommand(61045), ActionTree.ChangeCommand(61082), ActionTree.ChangeCommand(61129),
                ActionTree.ChangeCommand(61154), ActionTree.ChangeCommand(61169), ActionTree.ChangeCommand(61192), ActionTree.ChangeCommand(61237),
                ActionTree.ChangeCommand(61270), ActionTree.ChangeCommand(61301), ActionTree.ChangeCommand(61346), ActionTree.ChangeCommand(61389),
                ActionTree.ChangeCommand(61410), ActionTree.ChangeCommand(61427), ActionTree.ChangeCommand(60480), ActionTree.ChangeCommand(62488),
                ActionTree.ChangeCommand(63507), ActionTree.ChangeCommand(63542)
            };
            // Declared column types, parallel to the name list: the same length and the same
            // order. Editing one list without the other makes every database fail the check.
            string[] typeArray = new string[]
            {
                ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999),
                ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999),
                ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999),
                ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999),
                ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984),
                ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999),
                ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(46256), ActionTree.ChangeCommand(49999),
                ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984),
                ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999),
                ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999)
            };
            // Leaves early when the required table is absent, before its schema is read.
            if (!WindowSet.AddAspect(path, ActionTree.ChangeCommand(62416)))
                return false;
            // Schema rows keyed by column position; within each row, index 1 holds the name and
            // index 2 the declared type.
            System.Collections.Generic.Dictionary<int, string[]> dictionary = WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(62433));
            // The column count must match exactly: an extra column fails as surely as a missing
            // one.
            if (BookmarkSettingsLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(dictionary)) != propertyNameArray.Length)
                return false;
            for (int index = 0; index < propertyNameArray.Length; ++index)
            {
                // Any difference in name at position index rejects the whole table.
                if (PackageCollection.ChangeCommand(propertyNameArray[index], DeviceResolver.ChangeCommand(dictionary, index)[1]))
                    return false;
                if (PackageCollection.ChangeCommand(typeArray[index], DeviceResolver.ChangeCommand(dictionary, index)[2]))
                    return false;
            }
            return true;
        }
    }
}
