/*
 * Holds one record of 51 values read by position from an object array, and checks whether a given
 * string input has the expected 51-column layout. The constructor converts b[0] through b[50] with
 * DriveDesigner.AssistantList.ChangeCommand. It passes thirteen of the values, together with this,
 * to helper calls, and these thirteen line up in order and type with the wrapper properties; it
 * stores the rest directly in public fields. The static ChangeCommand(string) compares data
 * obtained from the input through WindowSet against two arrays of 51 ActionTree keys, in the same
 * order the constructor reads. ChangeCommand() returns a single key lookup.
 */
using System.Diagnostics;
using BackupExtractor;
using ipbe.data;
using IPhoneBackupUtil.a;
using ipbe.presenter.SQL;
namespace a
{
    /// <summary>
    /// Every field is either public or wrapped by a property with a trivial getter and setter, so
    /// the class enforces no rules between its values.
    /// </summary>
    public sealed class XmlFileManager : ipbe.presenter.SQL.EquatableRecord, QueueHelper
    {
        /// <summary>
        /// b must hold at least 51 elements in the column order that ChangeCommand(string) checks.
        /// A null b throws NullReferenceException, and a shorter array throws
        /// IndexOutOfRangeException at the first missing index. Each element is converted using its
        /// target's type as the generic argument, so these lines must follow the column order
        /// exactly.
        /// </summary>
        public XmlFileManager(object[] b) : base()
        {
            // The values b[0] to b[10] are passed to helper calls together with this instead of
            // being assigned here. Their types (long, string, long, string, long, string, long?,
            // long, long, long, long?) match, in order, the properties from ROWID through
            // orig_date.
            DeviceSiteLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[0]));
            DeviceListLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(b[1]));
            MenuItemServiceLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[2]));
            PageSettingsLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(b[3]));
            MenuItemTreeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[4]));
            VectorSetLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(b[5]));
            // b[6] and b[10] are read as long?, unlike their neighbours. They are the only
            // nullable values before afa and afc.
            RegistryDictionaryLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long?>(b[6]));
            ActivityAttributeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[7]));
            FormEditorLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[8]));
            ComponentTableLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[9]));
            GroupStreamLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long?>(b[10]));
            // From b[11] onward, values are stored directly into public fields, except b[25] and
            // b[30], which again go through helpers.
            activeWindow = DriveDesigner.AssistantList.ChangeCommand<long>(b[11]);
            fontPosition = DriveDesigner.AssistantList.ChangeCommand<long>(b[12]);
            fontLength = DriveDesigner.AssistantList.ChangeCommand<long>(b[13]);
            previousManager = DriveDesigner.AssistantList.ChangeCommand<long>(b[14]);
            handlerHandle = DriveDesigner.AssistantList.ChangeCommand<long>(b[15]);
            cancelMap = DriveDesigner.AssistantList.ChangeCommand<long>(b[16]);
            aeq = DriveDesigner.AssistantList.ChangeCommand<string>(b[17]);
            previousCategory = DriveDesigner.AssistantList.ChangeCommand<long>(b[18]);
            propStoreLength = DriveDesigner.AssistantList.ChangeCommand<long>(b[19]);
            lastNode = DriveDesigner.AssistantList.ChangeCommand<long>(b[20]);
            messageEnabled = DriveDesigner.AssistantList.ChangeCommand<long>(b[21]);
            parentFont = DriveDesigner.AssistantList.ChangeCommand<long>(b[22]);
            aer = DriveDesigner.AssistantList.ChangeCommand<string>(b[23]);
            aes = DriveDesigner.AssistantList.ChangeCommand<string>(b[24]);
            // b[25] is a string passed to a helper. It matches unique_identifier in type and in
            // place, since that property is declared between aes and aeu just as b[25] sits
            // between b[24] and b[26].
            AddinStreamLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(b[25]));
            aeu = DriveDesigner.AssistantList.ChangeCommand<string>(b[26]);
            // b[27] is the only value read as byte[]. The matching entry in ControlOptions is the
            // only one that uses windowLength.
            aev = DriveDesigner.AssistantList.ChangeCommand<byte[]>(b[27]);
            aew = DriveDesigner.AssistantList.ChangeCommand<string>(b[28]);
            previousTimer = DriveDesigner.AssistantList.ChangeCommand<long>(b[29]);
            // b[30] is a long passed to a helper. It matches has_recurrences, which is declared
            // right after previousTimer, the field that receives b[29].
            SelectionSetLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[30]));
            idHandle = DriveDesigner.AssistantList.ChangeCommand<long>(b[31]);
            aex = DriveDesigner.AssistantList.ChangeCommand<string>(b[32]);
            dataAvailable = DriveDesigner.AssistantList.ChangeCommand<long>(b[33]);
            sessionCache = DriveDesigner.AssistantList.ChangeCommand<long>(b[34]);
            valuesHeader = DriveDesigner.AssistantList.ChangeCommand<long>(b[35]);
            aey = DriveDesigner.AssistantList.ChangeCommand<string>(b[36]);
            rootFilter = DriveDesigner.AssistantList.ChangeCommand<long>(b[37]);
            addressAvailable = DriveDesigner.AssistantList.ChangeCommand<long>(b[38]);
            options = DriveDesigner.AssistantList.ChangeCommand<long>(b[39]);
            aez = DriveDesigner.AssistantList.ChangeCommand<string>(b[40]);
            queryHeader = DriveDesigner.AssistantList.ChangeCommand<long>(b[41]);
            keywordsCount = DriveDesigner.AssistantList.ChangeCommand<long>(b[42]);
            currentQuery = DriveDesigner.AssistantList.ChangeCommand<long>(b[43]);
            afa = DriveDesigner.AssistantList.ChangeCommand<long?>(b[44]);
            afb = DriveDesigner.AssistantList.ChangeCommand<string>(b[45]);
            afc = DriveDesigner.AssistantList.ChangeCommand<long?>(b[46]);
            afd = DriveDesigner.AssistantList.ChangeCommand<string>(b[47]);
            rootCaption = DriveDesigner.AssistantList.ChangeCommand<long>(b[48]);
            messageMap = DriveDesigner.AssistantList.ChangeCommand<long>(b[49]);
            // b[50] is the last value read, so any elements past index 50 are ignored.
            outputHeader = DriveDesigner.AssistantList.ChangeCommand<long>(b[50]);
        }

        /// <summary>
        /// ROWID wraps parentLock and is the only member in this class marked EqualityIgnore.
        /// </summary>
        [EqualityIgnore]
        public long ROWID { get { return parentLock; } set { parentLock = value; } }

        /// <summary>
        /// DebuggerBrowsable Never hides the backing fields, so a debugger shows each of these
        /// values once, under its property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long parentLock;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string summaryText;

        public string summary { get { return summaryText; } set { summaryText = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long outputList;

        public long location_id { get { return outputList; } set { outputList = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string descriptionText;

        public string description { get { return descriptionText; } set { descriptionText = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long windowLength;

        public long start_date { get { return windowLength; } set { windowLength = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string startTimeZone;

        public string start_tz { get { return startTimeZone; } set { startTimeZone = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? endDate;

        public long? end_date { get { return endDate; } set { endDate = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long colorAvailable;

        public long all_day { get { return colorAvailable; } set { colorAvailable = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long keywordsDisposed;

        public long calendar_id { get { return keywordsDisposed; } set { keywordsDisposed = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long optionsID;

        public long orig_item_id { get { return optionsID; } set { optionsID = value; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? originalDate;

        public long? orig_date { get { return originalDate; } set { originalDate = value; } }

        /// <summary>
        /// The public fields from here on receive the values the constructor assigns directly, in
        /// the order of b[11] onward. The properties unique_identifier and has_recurrences are
        /// declared among them at the positions of b[25] and b[30].
        /// </summary>
        public long activeWindow;
        public long fontPosition;
        public long fontLength;
        public long previousManager;
        public long handlerHandle;
        public long cancelMap;

        public string aeq;

        public long previousCategory;
        public long propStoreLength;
        public long lastNode;
        public long messageEnabled;
        public long parentFont;

        public string aer;
        public string aes;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string uniqueIdentifier;

        public string unique_identifier { get { return uniqueIdentifier; } set { uniqueIdentifier = value; } }

        public string aeu;
        public byte[] aev;
        public string aew;
        public long previousTimer;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long lastHandler;

        public long has_recurrences { get { return lastHandler; } set { lastHandler = value; } }

        public long idHandle;
        public string aex;
        public long dataAvailable;
        public long sessionCache;
        public long valuesHeader;
        public string aey;
        public long rootFilter;
        public long addressAvailable;
        public long options;
        public string aez;
        public long queryHeader;
        public long keywordsCount;
        public long currentQuery;
        public long? afa;
        public string afb;
        public long? afc;
        public string afd;
        public long rootCaption;
        public long messageMap;
        public long outputHeader;

        /// <summary>
        /// Takes no arguments, uses no instance state, and returns the lookup of ActionTree key
        /// 52028.
        /// </summary>
        public static string ChangeCommand()
        {
            return ActionTree.ChangeCommand(52028);
        }

        /// <summary>
        /// Returns true only when WindowSet.AddAspect accepts b with key 46524, the count taken
        /// from m equals 51, and all 51 rows pass both comparisons. The first failure returns false
        /// at once.
        /// </summary>
        public static bool ChangeCommand(string b)
        {
            // Element k holds the key compared against element [1] of row k of m. The order
            // matches the first 51 ControlOptions entries and the constructor's b[k].
            var messageFilters = new string[]{
				ActionTree.ChangeCommand(48298),
				ActionTree.ChangeCommand(48309),
				ActionTree.ChangeCommand(50066),
				ActionTree.ChangeCommand(21244),
				ActionTree.ChangeCommand(48341),
				ActionTree.ChangeCommand(48362),
				ActionTree.ChangeCommand(48379),
				ActionTree.ChangeCommand(48396),
				ActionTree.ChangeCommand(48411),
				ActionTree.ChangeCommand(50089),
				ActionTree.ChangeCommand(50114),
				ActionTree.ChangeCommand(48492),
				ActionTree.ChangeCommand(48595),
				ActionTree.ChangeCommand(48628),
				ActionTree.ChangeCommand(51587),
				ActionTree.ChangeCommand(48641),
				ActionTree.ChangeCommand(48666),
				ActionTree.ChangeCommand(48693),
				ActionTree.ChangeCommand(48700),
				ActionTree.ChangeCommand(48727),
				ActionTree.ChangeCommand(48752),
				ActionTree.ChangeCommand(48775),
				ActionTree.ChangeCommand(48814),
				ActionTree.ChangeCommand(48863),
				ActionTree.ChangeCommand(48886),
				ActionTree.ChangeCommand(48919),
				ActionTree.ChangeCommand(48954),
				ActionTree.ChangeCommand(48995),
				ActionTree.ChangeCommand(49020),
				ActionTree.ChangeCommand(49053),
				ActionTree.ChangeCommand(50156),
				ActionTree.ChangeCommand(50187),
				ActionTree.ChangeCommand(22943),
				ActionTree.ChangeCommand(50214),
				ActionTree.ChangeCommand(50237),
				ActionTree.ChangeCommand(50254),
				ActionTree.ChangeCommand(50271),
				ActionTree.ChangeCommand(50284),
				ActionTree.ChangeCommand(50307),
				ActionTree.ChangeCommand(50338),
				ActionTree.ChangeCommand(50365),
				ActionTree.ChangeCommand(51622),
				ActionTree.ChangeCommand(51649),
				ActionTree.ChangeCommand(51676),
				ActionTree.ChangeCommand(51705),
				ActionTree.ChangeCommand(51754),
				ActionTree.ChangeCommand(51799),
				ActionTree.ChangeCommand(51850),
				ActionTree.ChangeCommand(51897),
				ActionTree.ChangeCommand(51956),
				ActionTree.ChangeCommand(51999)
			};
            // Element k holds the key compared against element [2] of row k. This array must be at
            // least as long as messageFilters, because the loop indexes both with the same k.
            // Every string position uses key 49999, and the single byte[] position, 27, uses
            // 46256.
            var menuDefinitions = new string[]{
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(46256),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984)
			};
            // A false result from AddAspect rejects b before m is obtained or any row is read.
            if (!WindowSet.AddAspect(b, ActionTree.ChangeCommand(46524)))
            {
                return false;
            }
            // m is obtained from b and key 51524, and it is read both for its count and for its
            // rows.
            var m = WindowSet.ChangeCommand(b, ActionTree.ChangeCommand(51524));
            // Any count other than 51, higher or lower, rejects the input here, before any row
            // comparison.
            if (BookmarkSettingsLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(m)) != messageFilters.Length)
            {
                return false;
            }
            for (int k = 0; k < messageFilters.Length; k++)
            {
                // A true result from PackageCollection.ChangeCommand counts as a mismatch.
                // DeviceResolver.ChangeCommand(m, k) is called separately for each of the two
                // comparisons rather than stored, so row k is fetched twice.
                if (PackageCollection.ChangeCommand(messageFilters[k], DeviceResolver.ChangeCommand(m, k)[1]))
                {
                    return false;
                }

                // For example, with k = 27 the row's element [2] is compared against
                // menuDefinitions[27], the 46256 key, while with k = 1 it is compared against the
                // 49999 key.
                if (PackageCollection.ChangeCommand(menuDefinitions[k], DeviceResolver.ChangeCommand(m, k)[2]))
                {
                    return false;
                }
            }
            // Reached only after every one of the 51 rows has passed both comparisons.
            return true;
        }
    }
}
