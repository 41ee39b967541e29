/*
 * Holds one forty-one-value record and checks a layout reported for a given string against two
 * parallel key arrays. The constructor takes an object array in position order and converts each
 * element with DriveDesigner.AssistantList.ChangeCommand<T>. Positions 0 to 10, 25 and 30 are
 * handed to per-position LineSite helpers along with the instance, and the other twenty-eight are
 * stored straight into public fields. The static ChangeCommand(string) passes a WindowSet gate
 * first, then requires a count of forty-one, then compares two elements of every position's entry
 * with the matching keys, stopping at the first failure. These positions, DiskSerializer's entry
 * order and the two key arrays are kept in the same order, so a change to one needs the same
 * change in the others.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using BackupExtractor;
using ipbe.data;
using IPhoneBackupUtil.a;
using ipbe.presenter.SQL;

namespace a
{
    /// <summary>
    /// Sealed EquatableRecord that also implements QueueHelper. Thirteen properties each wrap one
    /// private field, and the other twenty-eight values sit in public fields with no accessor
    /// logic, giving forty-one in total to match the forty-one positions the constructor reads.
    /// </summary>
    public sealed class DriveInvoker : ipbe.presenter.SQL.EquatableRecord, QueueHelper
    {
        /// <summary>
        /// ROWID is the only member carrying EqualityIgnore; the other twelve properties and all
        /// public fields have no such attribute.
        /// </summary>
        [EqualityIgnore]
        public long ROWID
        {
            get
            {
                return this.rowId;
            }
            set
            {
                this.rowId = value;
            }
        }

        /// <summary>
        /// Like every property here, the getter returns the backing field and the setter stores the
        /// value as given, with no checks or conversion, so a null string is kept as null.
        /// </summary>
        public string summary
        {
            get
            {
                return this.summaryText;
            }
            set
            {
                this.summaryText = value;
            }
        }

        public long location_id
        {
            get
            {
                return this.locationId;
            }
            set
            {
                this.locationId = value;
            }
        }

        public string description
        {
            get
            {
                return this.descriptionText;
            }
            set
            {
                this.descriptionText = value;
            }
        }

        /// <summary>
        /// Held as a plain long; the accessor neither interprets nor range-checks the number, so
        /// any long value set here comes back unchanged.
        /// </summary>
        public long start_date
        {
            get
            {
                return this.startDate;
            }
            set
            {
                this.startDate = value;
            }
        }

        public string start_tz
        {
            get
            {
                return this.startTimeZone;
            }
            set
            {
                this.startTimeZone = value;
            }
        }

        /// <summary>
        /// Nullable, unlike start_date; together with orig_date it is one of only two nullable
        /// properties, and null is stored and returned as is.
        /// </summary>
        public long? end_date
        {
            get
            {
                return this.endDate;
            }
            set
            {
                this.endDate = value;
            }
        }

        /// <summary>
        /// Stored as a long rather than a bool, so values other than 0 and 1 are accepted without
        /// complaint.
        /// </summary>
        public long all_day
        {
            get
            {
                return this.allDay;
            }
            set
            {
                this.allDay = value;
            }
        }

        public long calendar_id
        {
            get
            {
                return this.calendarId;
            }
            set
            {
                this.calendarId = value;
            }
        }

        public long orig_item_id
        {
            get
            {
                return this.originalItemId;
            }
            set
            {
                this.originalItemId = value;
            }
        }

        /// <summary>
        /// The second nullable long property; like end_date it accepts null.
        /// </summary>
        public long? orig_date
        {
            get
            {
                return this.originalDate;
            }
            set
            {
                this.originalDate = value;
            }
        }

        public string unique_identifier
        {
            get
            {
                return this.uniqueIdentifier;
            }
            set
            {
                this.uniqueIdentifier = value;
            }
        }

        /// <summary>
        /// Also kept as a long with no restriction on its value.
        /// </summary>
        public long has_recurrences
        {
            get
            {
                return this.hasRecurrences;
            }
            set
            {
                this.hasRecurrences = value;
            }
        }

        /// <summary>
        /// DebuggerBrowsable(Never) hides every backing field from debugger variable windows, so
        /// their values show only through the properties while debugging.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long rowId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string summaryText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long locationId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string descriptionText;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long startDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string startTimeZone;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? endDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long allDay;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long calendarId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long originalItemId;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long? originalDate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string uniqueIdentifier;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private long hasRecurrences;

        /// <summary>
        /// The public fields from here down are written once by the constructor, in declaration
        /// order, from positions 11 to 40 except 25 and 30. They carry no DebuggerBrowsable
        /// attribute, so they stay visible in the debugger.
        /// </summary>
        public long activeWindow;

        public long fontPosition;

        public long fontLength;

        public long previousManager;

        public long handlerHandle;

        public long cancelMap;

        public string adz;

        public long previousCategory;

        public long propStoreLength;

        public long lastNode;

        public long messageEnabled;

        public long parentFont;

        public string aea;

        public string aeb;

        public string aed;

        /// <summary>
        /// The only byte[] member, filled from position 27; it holds whatever array the conversion
        /// call returns for that element.
        /// </summary>
        public byte[] aee;

        public string aef;

        public long previousTimer;

        public long idHandle;

        public string aeg;

        public long dataAvailable;

        public long sessionCache;

        /// <summary>
        /// One of two nullable long fields, with aej; they come from positions 35 and 38.
        /// </summary>
        public long? aeh;

        public string aei;

        public long valuesHeader;

        public long? aej;

        public long rootFilter;

        public string aek;

        /// <summary>
        /// b must hold at least forty-one elements, because indexes 0 to 40 are read. A shorter
        /// array throws IndexOutOfRangeException at the first missing index after the earlier steps
        /// have already run. A null array throws NullReferenceException at b[0], and any elements
        /// past index 40 are ignored.
        /// </summary>
        public DriveInvoker(object[] b)
        {
            // The types converted at positions 0 to 10 (long, string, long, string, long, string,
            // long?, long, long, long, long?) follow the declaration order of the properties'
            // types, as do the two later helper positions, 25 (string) and 30 (long).
            PaneQueueLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[0]));
            ActivityResolverLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(b[1]));
            ToolboxInfoLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[2]));
            ConditionSiteLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(b[3]));
            MenuStackLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[4]));
            ToolboxLoaderLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(b[5]));
            ServerSiteLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long?>(b[6]));
            TreeNodeDesignerLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[7]));
            ConnectionCollectionLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[8]));
            ReferenceAttributeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[9]));
            MethodAttributeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long?>(b[10]));
            // From position 11 each converted value goes directly into a public field, with no
            // helper call in between.
            this.activeWindow = DriveDesigner.AssistantList.ChangeCommand<long>(b[11]);
            this.fontPosition = DriveDesigner.AssistantList.ChangeCommand<long>(b[12]);
            this.fontLength = DriveDesigner.AssistantList.ChangeCommand<long>(b[13]);
            this.previousManager = DriveDesigner.AssistantList.ChangeCommand<long>(b[14]);
            this.handlerHandle = DriveDesigner.AssistantList.ChangeCommand<long>(b[15]);
            this.cancelMap = DriveDesigner.AssistantList.ChangeCommand<long>(b[16]);
            this.adz = DriveDesigner.AssistantList.ChangeCommand<string>(b[17]);
            this.previousCategory = DriveDesigner.AssistantList.ChangeCommand<long>(b[18]);
            this.propStoreLength = DriveDesigner.AssistantList.ChangeCommand<long>(b[19]);
            this.lastNode = DriveDesigner.AssistantList.ChangeCommand<long>(b[20]);
            this.messageEnabled = DriveDesigner.AssistantList.ChangeCommand<long>(b[21]);
            this.parentFont = DriveDesigner.AssistantList.ChangeCommand<long>(b[22]);
            this.aea = DriveDesigner.AssistantList.ChangeCommand<string>(b[23]);
            this.aeb = DriveDesigner.AssistantList.ChangeCommand<string>(b[24]);
            // Position 25 breaks the run of direct assignments and goes through a helper, as
            // position 30 does below; the direct assignments resume at 26.
            VectorLoaderLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(b[25]));
            this.aed = DriveDesigner.AssistantList.ChangeCommand<string>(b[26]);
            // Position 27 is the only element converted to byte[], in step with the windowLength
            // entry at the same position in DiskSerializer.
            this.aee = DriveDesigner.AssistantList.ChangeCommand<byte[]>(b[27]);
            this.aef = DriveDesigner.AssistantList.ChangeCommand<string>(b[28]);
            this.previousTimer = DriveDesigner.AssistantList.ChangeCommand<long>(b[29]);
            EmulatorListLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(b[30]));
            this.idHandle = DriveDesigner.AssistantList.ChangeCommand<long>(b[31]);
            this.aeg = DriveDesigner.AssistantList.ChangeCommand<string>(b[32]);
            this.dataAvailable = DriveDesigner.AssistantList.ChangeCommand<long>(b[33]);
            this.sessionCache = DriveDesigner.AssistantList.ChangeCommand<long>(b[34]);
            this.aeh = DriveDesigner.AssistantList.ChangeCommand<long?>(b[35]);
            this.aei = DriveDesigner.AssistantList.ChangeCommand<string>(b[36]);
            this.valuesHeader = DriveDesigner.AssistantList.ChangeCommand<long>(b[37]);
            this.aej = DriveDesigner.AssistantList.ChangeCommand<long?>(b[38]);
            this.rootFilter = DriveDesigner.AssistantList.ChangeCommand<long>(b[39]);
            // Position 40 is the last element read; the sequence ends here, in step with the
            // forty-one keys in each array of ChangeCommand(string).
            this.aek = DriveDesigner.AssistantList.ChangeCommand<string>(b[40]);
        }

        /// <summary>
        /// Takes no arguments and reads no instance state; each call returns the ActionTree string
        /// for key 50386.
        /// </summary>
        public static string ChangeCommand()
        {
            return ActionTree.ChangeCommand(50386);
        }

        /// <summary>
        /// Never returns false by throwing: every failed check returns false at once, and true
        /// comes only after all forty-one positions pass both comparisons.
        /// </summary>
        public static bool ChangeCommand(string baseNode)
        {
            // One key per position, compared with element 1 of that position's entry. Its length
            // of forty-one is also the count the layout must report, so adding or removing a key
            // changes both checks.
            string[] baseNodeData = new string[]
            {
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
                ActionTree.ChangeCommand(50133),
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
                ActionTree.ChangeCommand(50365)
            };
            // Parallel to baseNodeData and compared with element 2. It must stay at least as long,
            // because the loop bound comes from baseNodeData.Length and a shorter array would
            // throw IndexOutOfRangeException. Key 49999 stands at every position the constructor
            // reads as a string, 46256 at the byte[] position 27, and 49984 or 50008 at the long
            // positions, with 50008 at every long? one.
            string[] stringOp = new string[]
            {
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
                ActionTree.ChangeCommand(49999)
            };
            // First gate: when WindowSet.AddAspect rejects baseNode with key 46524, the method
            // returns before fetching or comparing anything.
            if (!WindowSet.AddAspect(baseNode, ActionTree.ChangeCommand(46524)))
            {
                return false;
            }
            // The int-keyed layout is fetched only after the gate passes; the rest of the method
            // reads it through the helpers below rather than indexing it directly.
            Dictionary<int, string[]> options = WindowSet.ChangeCommand(baseNode, ActionTree.ChangeCommand(51524));
            // The count produced by the two chained helpers must equal forty-one exactly. For
            // example, a count of 40 or 42 returns false before any per-position comparison runs.
            if (BookmarkSettingsLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(options)) != baseNodeData.Length)
            {
                return false;
            }
            // Positions are checked in order from 0 to 40, and the first failing position ends the
            // method without looking at later ones.
            for (int i = 0; i < baseNodeData.Length; i++)
            {
                // Element 1 of the entry for position i is compared with baseNodeData[i], and a
                // true result from PackageCollection.ChangeCommand rejects. Element 0 of an entry
                // is never examined.
                if (PackageCollection.ChangeCommand(baseNodeData[i], DeviceResolver.ChangeCommand(options, i)[1]))
                {
                    return false;
                }
                // Runs only after element 1 of the same position passed. For example, at i = 27
                // element 2 is compared with key 46256, the one key in stringOp that occurs only
                // once.
                if (PackageCollection.ChangeCommand(stringOp[i], DeviceResolver.ChangeCommand(options, i)[2]))
                {
                    return false;
                }
            }
            // Reached only when the gate passed, the count was forty-one, and no position was
            // rejected by either comparison.
            return true;
        }
    }
}
