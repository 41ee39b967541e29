/*
 * Holds one row of 52 columns as a typed record and offers a static check of whether an input
 * string describes the expected column layout. The constructor reads the row as an object array
 * and fills each member by position. Position i of the row lines up with position i of the two
 * check tables in the boolean ChangeCommand overload. The parameterless ChangeCommand returns a
 * single string from ActionTree. The boolean overload parses b and tests each of its 52 positions
 * against those tables, returning true only when none of them is flagged.
 */
using System.Collections.Generic;
using IPhoneBackupUtil.a;
using ipbe.presenter.SQL;

namespace a
{
	/// <summary>
	/// Inherits EquatableRecord and implements QueueHelper. Thirteen columns are auto-properties:
	/// the first eleven plus unique_identifier and has_recurrences. Every other column is a public
	/// field.
	/// </summary>
	public sealed class DomainHelper : ipbe.presenter.SQL.EquatableRecord, QueueHelper
	{
		/// <summary>
		/// b must hold at least 52 elements, indexes 0 through 51. A shorter array throws
		/// IndexOutOfRangeException at the first missing index, after the earlier members have
		/// already been set. Each element goes through
		/// DriveDesigner.AssistantList.ChangeCommand&lt;T&gt; with the member's declared type, so
		/// reordering the row's columns means reordering these lines to match.
		/// </summary>
		public DomainHelper(object[] b)
		{
			this.ROWID = DriveDesigner.AssistantList.ChangeCommand<long>(b[0]);
			this.summary = DriveDesigner.AssistantList.ChangeCommand<string>(b[1]);
			this.location_id = DriveDesigner.AssistantList.ChangeCommand<long>(b[2]);
			this.description = DriveDesigner.AssistantList.ChangeCommand<string>(b[3]);
			this.start_date = DriveDesigner.AssistantList.ChangeCommand<long>(b[4]);
			this.start_tz = DriveDesigner.AssistantList.ChangeCommand<string>(b[5]);
			// end_date is the first of thirteen members converted to long? rather than long. The
			// type argument must match the member's declared type or the assignment will not
			// compile.
			this.end_date = DriveDesigner.AssistantList.ChangeCommand<long?>(b[6]);
			this.all_day = DriveDesigner.AssistantList.ChangeCommand<long>(b[7]);
			this.calendar_id = DriveDesigner.AssistantList.ChangeCommand<long>(b[8]);
			this.orig_item_id = DriveDesigner.AssistantList.ChangeCommand<long>(b[9]);
			this.orig_date = DriveDesigner.AssistantList.ChangeCommand<long?>(b[10]);
			this.activeWindow = DriveDesigner.AssistantList.ChangeCommand<long>(b[11]);
			this.fontPosition = DriveDesigner.AssistantList.ChangeCommand<long>(b[12]);
			this.fontLength = DriveDesigner.AssistantList.ChangeCommand<long>(b[13]);
			this.previousManager = DriveDesigner.AssistantList.ChangeCommand<long>(b[14]);
			this.handlerHandle = DriveDesigner.AssistantList.ChangeCommand<long>(b[15]);
			this.cancelMap = DriveDesigner.AssistantList.ChangeCommand<long>(b[16]);
			this.url = DriveDesigner.AssistantList.ChangeCommand<string>(b[17]);
			this.startDate = DriveDesigner.AssistantList.ChangeCommand<long?>(b[18]);
			this.previousCategory = DriveDesigner.AssistantList.ChangeCommand<long>(b[19]);
			this.propStoreLength = DriveDesigner.AssistantList.ChangeCommand<long>(b[20]);
			this.lastNode = DriveDesigner.AssistantList.ChangeCommand<long>(b[21]);
			this.messageEnabled = DriveDesigner.AssistantList.ChangeCommand<long>(b[22]);
			this.minCount = DriveDesigner.AssistantList.ChangeCommand<string>(b[23]);
			this.rule = DriveDesigner.AssistantList.ChangeCommand<string>(b[24]);
			this.unique_identifier = DriveDesigner.AssistantList.ChangeCommand<string>(b[25]);
			this.external_schedule_id = DriveDesigner.AssistantList.ChangeCommand<string>(b[26]);
			// Index 27 is the only element converted to byte[].
			this.selectionChangedPath = DriveDesigner.AssistantList.ChangeCommand<byte[]>(b[27]);
			this.selectionChangedType = DriveDesigner.AssistantList.ChangeCommand<string>(b[28]);
			this.parentFont = DriveDesigner.AssistantList.ChangeCommand<long>(b[29]);
			this.has_recurrences = DriveDesigner.AssistantList.ChangeCommand<long>(b[30]);
			this.lastHandler = DriveDesigner.AssistantList.ChangeCommand<long>(b[31]);
			this.selectedCommand = DriveDesigner.AssistantList.ChangeCommand<string>(b[32]);
			this.idHandle = DriveDesigner.AssistantList.ChangeCommand<long>(b[33]);
			this.dataAvailable = DriveDesigner.AssistantList.ChangeCommand<long>(b[34]);
			this.copiedOption = DriveDesigner.AssistantList.ChangeCommand<long?>(b[35]);
			this.selectChanged = DriveDesigner.AssistantList.ChangeCommand<string>(b[36]);
			this.sessionCache = DriveDesigner.AssistantList.ChangeCommand<long>(b[37]);
			this.end_tz = DriveDesigner.AssistantList.ChangeCommand<long?>(b[38]);
			this.eventStatus = DriveDesigner.AssistantList.ChangeCommand<long?>(b[39]);
			this.directory = DriveDesigner.AssistantList.ChangeCommand<string>(b[40]);
			this.AppState = DriveDesigner.AssistantList.ChangeCommand<long?>(b[41]);
			this.valuesHeader = DriveDesigner.AssistantList.ChangeCommand<long>(b[42]);
			this.rootFilter = DriveDesigner.AssistantList.ChangeCommand<long>(b[43]);
			this.originalValue = DriveDesigner.AssistantList.ChangeCommand<long?>(b[44]);
			this.cacheValue = DriveDesigner.AssistantList.ChangeCommand<string>(b[45]);
			this.originalInstruction = DriveDesigner.AssistantList.ChangeCommand<long?>(b[46]);
			this.conflictInstruction = DriveDesigner.AssistantList.ChangeCommand<string>(b[47]);
			this.pendingResolution = DriveDesigner.AssistantList.ChangeCommand<long?>(b[48]);
			this.location = DriveDesigner.AssistantList.ChangeCommand<long?>(b[49]);
			this.conflictResolution = DriveDesigner.AssistantList.ChangeCommand<long?>(b[50]);
			// Index 51 is the last position read. That is why b needs 52 elements, and why the
			// check tables in the boolean ChangeCommand also hold 52 entries each.
			this.movedCustomAssemblyResolver = DriveDesigner.AssistantList.ChangeCommand<long?>(b[51]);
		}

		/// <summary>
		/// ROWID is the only member carrying EqualityIgnore, so whatever reads that attribute
		/// treats the row id differently from every data column.
		/// </summary>
		[EqualityIgnore]
		public long ROWID { get; set; }

		public string summary { get; set; }

		public long location_id { get; set; }

		public string description { get; set; }

		public long start_date { get; set; }

		public string start_tz { get; set; }

		public long? end_date { get; set; }

		public long all_day { get; set; }

		public long calendar_id { get; set; }

		public long orig_item_id { get; set; }

		public long? orig_date { get; set; }

		public string unique_identifier { get; set; }

		public long has_recurrences { get; set; }

		/// <summary>
		/// Takes no input and returns the ActionTree entry for one fixed key. The lookup runs again
		/// on each call, since nothing is stored in this class.
		/// </summary>
		public static string ChangeCommand()
		{
			return ActionTree.ChangeCommand(53683);
		}

		/// <summary>
		/// Returns false at the first failed step: the precheck, then the entry count, then each
		/// position in order. It returns true only if all of them pass.
		/// </summary>
		public static bool ChangeCommand(string b)
		{
			// array holds the expected value for slot [1] of each parsed position, in the same
			// order as the constructor's indexes 0 to 51. Adding or moving a column means editing
			// this table, array2 and the constructor together.
			string[] array = new string[]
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
				ActionTree.ChangeCommand(51999),
				ActionTree.ChangeCommand(53614)
			};
			// array2 runs parallel to array, one entry per position, and is compared with slot
			// [2]. It reuses just four lookup keys. 46256 appears only at index 27, the position
			// the constructor reads as byte[].
			string[] array2 = new string[]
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
				ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(50008)
			};
			// A false result from WindowSet.AddAspect rejects b before any parsing is attempted.
			if (!WindowSet.AddAspect(b, ActionTree.ChangeCommand(46524)))
			{
				return false;
			}
			// path maps int keys to string arrays. Each position's entry is fetched through
			// DeviceResolver.ChangeCommand(path, i) rather than by indexing path directly.
			Dictionary<int, string[]> path = WindowSet.ChangeCommand(b, ActionTree.ChangeCommand(51524));
			// Any count other than 52 fails at once, so an extra or missing column rejects b even
			// if every shared position would pass.
			if (path.Count != array.Length)
			{
				return false;
			}
			// Positions are checked in ascending order and the first flagged pair ends the loop.
			// Because slots [1] and [2] are read, each array returned by DeviceResolver must hold
			// at least three elements.
			for (int i = 0; i < array.Length; i++)
			{
				// A true result from PackageCollection.ChangeCommand counts as a failure. For
				// example, if position 3's slot [1] is flagged, the method returns false without
				// checking that position's slot [2] or any position from 4 on.
				if (PackageCollection.ChangeCommand(array[i], DeviceResolver.ChangeCommand(path, i)[1]))
				{
					return false;
				}
				if (PackageCollection.ChangeCommand(array2[i], DeviceResolver.ChangeCommand(path, i)[2]))
				{
					return false;
				}
			}
			// Reached only when the precheck passed, the count was 52 and no slot in either table
			// was flagged.
			return true;
		}

		/// <summary>
		/// From here on the columns are public fields rather than properties. Within this class
		/// they are set only by the constructor, starting with activeWindow at index 11.
		/// </summary>
		public long activeWindow;

		public long fontPosition;

		public long fontLength;

		public long previousManager;

		public long handlerHandle;

		public long cancelMap;

		public string url;

		public long? startDate;

		public long previousCategory;

		public long propStoreLength;

		public long lastNode;

		public long messageEnabled;

		public string minCount;

		public string rule;

		public string external_schedule_id;

		/// <summary>
		/// The only array-typed member, filled from index 27.
		/// </summary>
		public byte[] selectionChangedPath;

		public string selectionChangedType;

		public long parentFont;

		public long lastHandler;

		public string selectedCommand;

		public long idHandle;

		public long dataAvailable;

		public long? copiedOption;

		public string selectChanged;

		public long sessionCache;

		public long? end_tz;

		public long? eventStatus;

		public string directory;

		public long? AppState;

		public long valuesHeader;

		public long rootFilter;

		public long? originalValue;

		public string cacheValue;

		public long? originalInstruction;

		public string conflictInstruction;

		public long? pendingResolution;

		public long? location;

		public long? conflictResolution;

		/// <summary>
		/// The last member, filled from index 51.
		/// </summary>
		public long? movedCustomAssemblyResolver;
	}
}
