/*
 * Maps one row of 36 values into a record, and checks a layout description string against 36
 * expected names and type strings. The constructor converts each info position with
 * DriveDesigner.AssistantList.ChangeCommand<T>, sending twelve positions through static helpers
 * that receive this and storing the other 24 straight into public fields. The static
 * ChangeCommand(string) validator parses the description and compares it, position by position,
 * with two parallel arrays of looked-up strings. Positions are the only link between the
 * constructor's info indexes, the validator's arrays and the MemoryType entry list, so reordering
 * one means reordering all three.
 */
using System.Collections.Generic;
using System.Diagnostics;
using a;
using BackupExtractor;
using IPhoneBackupUtil.a;
using ipbe.presenter.SQL;

namespace iPhoneBackupExtractor
{
    public sealed class OutlineCollection : ipbe.presenter.SQL.EquatableRecord, CommandList
    {
        /// <summary>
        /// info must hold at least 36 items: a shorter array throws IndexOutOfRangeException and a
        /// null one throws NullReferenceException before any member is set.
        /// </summary>
        public OutlineCollection(object[] info)
        {
            // Index 0 is converted to long, matching MemoryType's first parentLock entry and the
            // 49984 id at databaseType[0].
            ToolboxEditorLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(info[0]));
            AssistantDesignerLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[1]));
            SolutionOptionsLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[2]));
            FunctionHelperLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[3]));
            // Positions 4, 5 and 6 skip the helpers and go straight into public fields, which are
            // declared between Middle and Organization so declaration order follows index order.
            this.colorAvailable = DriveDesigner.AssistantList.ChangeCommand<string>(info[4]);
            this.keywordsDisposed = DriveDesigner.AssistantList.ChangeCommand<string>(info[5]);
            this.optionsID = DriveDesigner.AssistantList.ChangeCommand<string>(info[6]);
            RegistryDesignerLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[7]));
            PackageListLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[8]));
            ProjectTreeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[9]));
            this.kind = DriveDesigner.AssistantList.ChangeCommand<long>(info[10]);
            FormTableLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[11]));
            MethodLayoutLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[12]));
            AssistantStackLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[13]));
            DeviceQueueLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[14]));
            MenuEventArgsLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(info[15]));
            this.lastNode = DriveDesigner.AssistantList.ChangeCommand<string>(info[16]);
            this.messageEnabled = DriveDesigner.AssistantList.ChangeCommand<string>(info[17]);
            this.creationDate = DriveDesigner.AssistantList.ChangeCommand<long>(info[18]);
            this.modificationDate = DriveDesigner.AssistantList.ChangeCommand<long>(info[19]);
            this.parentFont = DriveDesigner.AssistantList.ChangeCommand<string>(info[20]);
            this.previousTimer = DriveDesigner.AssistantList.ChangeCommand<string>(info[21]);
            this.lastHandler = DriveDesigner.AssistantList.ChangeCommand<string>(info[22]);
            this.idHandle = DriveDesigner.AssistantList.ChangeCommand<string>(info[23]);
            this.storeId = DriveDesigner.AssistantList.ChangeCommand<long>(info[24]);
            this.dataAvailable = DriveDesigner.AssistantList.ChangeCommand<string>(info[25]);
            // info[26] is the only byte[] conversion; the validator pairs that position with type
            // id 46256.
            this.externalRepresentation = DriveDesigner.AssistantList.ChangeCommand<byte[]>(info[26]);
            this.sessionCache = DriveDesigner.AssistantList.ChangeCommand<string>(info[27]);
            this.valuesHeader = DriveDesigner.AssistantList.ChangeCommand<string>(info[28]);
            this.firstSortLanguageIndex = DriveDesigner.AssistantList.ChangeCommand<long>(info[29]);
            this.lastSortLanguageIndex = DriveDesigner.AssistantList.ChangeCommand<long>(info[30]);
            this.personLink = DriveDesigner.AssistantList.ChangeCommand<long>(info[31]);
            this.rootFilter = DriveDesigner.AssistantList.ChangeCommand<string>(info[32]);
            this.isPreferredName = DriveDesigner.AssistantList.ChangeCommand<long>(info[33]);
            this.addressAvailable = DriveDesigner.AssistantList.ChangeCommand<string>(info[34]);
            // info[35] is the last position read; the validator's arrays also end at index 35.
            this.options = DriveDesigner.AssistantList.ChangeCommand<string>(info[35]);
        } 

        #region 'ContactCoreData: properties

        /// <summary>
        /// ROWID is the only member marked [EqualityIgnore]; no other property or field carries it.
        /// </summary>
        [EqualityIgnore]
        public long ROWID{ get { return parentLock;} set { parentLock = value;} }
        /// <summary>
        /// DebuggerBrowsable(Never) hides each backing field from debugger variable windows, so
        /// only the property shows; runtime behavior is unchanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long parentLock;

        public string First { get { return first;} set { first = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string first;

        public string Last { get { return outputList;} set { outputList = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string outputList;

        public string Middle { get { return windowLength;} set { windowLength = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string windowLength;

        /// <summary>
        /// Public fields like this one have no property wrapper and no DebuggerBrowsable attribute,
        /// so any caller can write them directly.
        /// </summary>
        public string colorAvailable;

        public string keywordsDisposed;

        public string optionsID;

        public string Organization { get { return activeWindow;} set { activeWindow = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string activeWindow;

        public string Department { get { return fontPosition;} set { fontPosition = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fontPosition;

        public string Note { get { return fontLength;} set { fontLength = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string fontLength;

        public long kind;

        public string Birthday { get { return previousManager;} set { previousManager = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string previousManager;

        public string JobTitle { get { return handlerHandle;} set { handlerHandle = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string handlerHandle;

        public string Nickname { get { return cancelMap;} set { cancelMap = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cancelMap;

        public string Prefix { get { return previousCategory;} set { previousCategory = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string previousCategory;

        public string Suffix { get { return propStoreLength;} set { propStoreLength = value;} }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string propStoreLength;

        public string lastNode;

        public string messageEnabled;

        /// <summary>
        /// creationDate and modificationDate keep the raw long values from info[18] and info[19];
        /// no date conversion happens in this class.
        /// </summary>
        public long creationDate;

        public long modificationDate;

        public string parentFont;

        public string previousTimer;

        public string lastHandler;

        public string idHandle;

        public long storeId;

        public string dataAvailable;

        public byte[] externalRepresentation;

        public string sessionCache;

        public string valuesHeader;

        public long firstSortLanguageIndex;

        public long lastSortLanguageIndex;

        public long personLink;

        public string rootFilter;

        /// <summary>
        /// isPreferredName is stored as a long from info[33]; nothing here converts it to bool.
        /// </summary>
        public long isPreferredName;

        public string addressAvailable;

        public string options;
        #endregion
        #region 'Addressbook.sqlitedb' related methods

        public static string ChangeCommand()
        {
            // Returns the string looked up under id 62511 on each call; no field is read or
            // cached.
            return ActionTree.ChangeCommand(62511);
        }

        /// <summary>
        /// Returns true only when info passes the AddAspect check, parses into exactly 36 entries,
        /// and no name or type comparison makes PackageCollection.ChangeCommand return true; it
        /// stops with false at the first failure.
        /// </summary>
        public static bool ChangeCommand(string info)
        {
            // database[i] is the expected name at position i, in the same id order as MemoryType's
            // first 36 entries.
            string[] database = new string[]{ActionTree.ChangeCommand(48298), ActionTree.ChangeCommand(60653), ActionTree.ChangeCommand(60664), ActionTree.ChangeCommand(60673), ActionTree.ChangeCommand(60686), ActionTree.ChangeCommand(60713), ActionTree.ChangeCommand(60742), ActionTree.ChangeCommand(60767), ActionTree.ChangeCommand(60792), ActionTree.ChangeCommand(60813), ActionTree.ChangeCommand(60822), ActionTree.ChangeCommand(60831), ActionTree.ChangeCommand(60848), ActionTree.ChangeCommand(60865), ActionTree.ChangeCommand(60882), ActionTree.ChangeCommand(60895), ActionTree.ChangeCommand(60908), ActionTree.ChangeCommand(60927), ActionTree.ChangeCommand(60944), ActionTree.ChangeCommand(60969), ActionTree.ChangeCommand(61002), ActionTree.ChangeCommand(61045), ActionTree.ChangeCommand(61082), ActionTree.ChangeCommand(61129), ActionTree.ChangeCommand(61154), ActionTree.ChangeCommand(61169), ActionTree.ChangeCommand(61192), ActionTree.ChangeCommand(61237), ActionTree.ChangeCommand(61270), ActionTree.ChangeCommand(61301), ActionTree.ChangeCommand(61346), ActionTree.ChangeCommand(61389), ActionTree.ChangeCommand(61410), ActionTree.ChangeCommand(61427), ActionTree.ChangeCommand(60480), ActionTree.ChangeCommand(62488)};
            // Parallel to database and must stay 36 long: 49984 marks the long positions, 49999
            // the string positions, and 46256 appears once, at index 26.
            string[] databaseType = new string[]{ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(46256), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999)};
            // The AddAspect test runs first, so a string that fails it is rejected before
            // WindowSet.ChangeCommand parses anything.
            if (!WindowSet.AddAspect(info, ActionTree.ChangeCommand(62416)))
            {
                return false;
            }
            Dictionary<int, string[]> replicationInfo = WindowSet.ChangeCommand(info, ActionTree.ChangeCommand(62433));
            // The count derived from the parsed dictionary must equal database.Length, 36; one
            // extra or one missing entry returns false before any name is compared.
            if (BookmarkSettingsLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(replicationInfo)) != database.Length)
            {
                return false;
            }
            for (int i = 0; i < database.Length; i++)
            {
                // Element [1] of row i is checked against the name and element [2] against the
                // type, so each row needs at least three items. At i = 26, [1] is tested against
                // the string for id 61192 and [2] against the string for id 46256.
                if (PackageCollection.ChangeCommand(database[i], DeviceResolver.ChangeCommand(replicationInfo, i)[1]))
                {
                    return false;
                }
                if (PackageCollection.ChangeCommand(databaseType[i], DeviceResolver.ChangeCommand(replicationInfo, i)[2]))
                {
                    return false;
                }
            }
            // Reached only when all 36 positions pass both tests.
            return true;
        }
        #endregion
    }
}
