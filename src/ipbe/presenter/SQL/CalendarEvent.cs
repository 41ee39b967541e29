/*
 * Maps one row of a calendar event table into a record, and checks whether a folder's table has
 * exactly the expected column layout. The constructor reads a 59-entry value array by position. It
 * puts fourteen positions into named properties and the other forty-five into public fields named
 * after their index. Through EquatableRecord, equality covers every named property except ROWID
 * plus all the public fields, while the hash covers only the public fields. MatchesSchema is
 * static and needs no instance; it compares the table's column list, in order, with fixed name and
 * type lists of the same length.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using a;
 
 
namespace ipbe.presenter.SQL {
	/// <summary>
	/// There is no parameterless constructor; every instance is filled from a positional value
	/// array.
	/// </summary>
	public sealed class CalendarEvent : EquatableRecord, QueueHelper {
		/// <summary>
		/// These backing fields are private, so EquatableRecord's reflection reaches them only
		/// through their public properties. The debugger attribute hides them, so each value shows
		/// once in the debugger, under its property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _ROWID;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _summary;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _location_id;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _description;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _start_date;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _start_tz;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<long> _end_date;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _end_tz;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _all_day;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _calendar_id;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _orig_item_id;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<long> _orig_date;
 
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _unique_identifier;
 
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _has_recurrences;
 
		/// <summary>
		/// Public fields named by position hold the values that have no named property; unlike the
		/// properties, they count toward GetHashCode as well as Equals.
		/// </summary>
		public long column12;
 
		public long column13;
 
		public long column14;
 
		public long column15;
 
		public long column16;
 
		public long column17;
 
		public string column18;
 
		/// <summary>
		/// A nullable field keeps null distinct from zero in Equals. GetHashCode, however, hashes
		/// null as a boxed 0, so null and 0 hash alike while still comparing unequal.
		/// </summary>
		public System.Nullable<long> column19;
 
		public long column20;
 
		public long column21;
 
		public long column22;
 
		public long column23;
 
		public string column24;
 
		public string column25;
 
		public string column27;
 
		/// <summary>
		/// EquatableRecord compares this byte array element by element and hashes each byte. Two
		/// events whose arrays hold the same bytes are therefore equal even when the arrays are
		/// separate objects.
		/// </summary>
		public byte[] column28;
 
		public string column29;
 
		public string column30;
 
		public long column31;
 
		public long column33;
 
		public string column34;
 
		public long column35;
 
		public long column36;
 
		public System.Nullable<long> column37;
 
		public string column38;
 
		public long column39;
 
		public System.Nullable<long> column40;
 
		public System.Nullable<long> column41;
 
		public string column42;
 
		public System.Nullable<long> column43;
 
		public long column44;
 
		public long column45;
 
		public System.Nullable<long> column46;
 
		public string column47;
 
		public System.Nullable<long> column48;
 
		public string column49;
 
		public System.Nullable<long> column50;
 
		public System.Nullable<long> column51;
 
		public System.Nullable<long> column52;
 
		public System.Nullable<long> column53;
 
		public string column54;
 
		public System.Nullable<long> column55;
 
		public System.Nullable<long> column56;
 
		public System.Nullable<long> column57;
 
		public string column58;
 
		/// <summary>
		/// Expects at least 59 entries, indices 0 to 58; a shorter array throws
		/// IndexOutOfRangeException partway through and no instance is produced. Every entry goes
		/// through the same generic converter with the member's declared type, so nullable members
		/// use the nullable form.
		/// </summary>
		public CalendarEvent(object[] values) {
			// Goes through the property setter. ROWID is marked EqualityIgnore, so it is stored
			// but never affects equality, and as a property it is never part of the hash.
			this.ROWID = DriveDesigner.AssistantList.ChangeCommand<long>(values[0]);
			this.summary = DriveDesigner.AssistantList.ChangeCommand<string>(values[1]);
			this.location_id = DriveDesigner.AssistantList.ChangeCommand<long>(values[2]);
			this.description = DriveDesigner.AssistantList.ChangeCommand<string>(values[3]);
			this.start_date = DriveDesigner.AssistantList.ChangeCommand<long>(values[4]);
			this.start_tz = DriveDesigner.AssistantList.ChangeCommand<string>(values[5]);
			// end_date, like orig_date at index 11, is converted as a nullable long, unlike
			// start_date, so this member can hold null.
			this.end_date = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[6]);
			this.end_tz = DriveDesigner.AssistantList.ChangeCommand<string>(values[7]);
			this.all_day = DriveDesigner.AssistantList.ChangeCommand<long>(values[8]);
			this.calendar_id = DriveDesigner.AssistantList.ChangeCommand<long>(values[9]);
			this.orig_item_id = DriveDesigner.AssistantList.ChangeCommand<long>(values[10]);
			this.orig_date = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[11]);
			// From index 12 on, most positions go to columnN fields whose number equals the index;
			// positions 26 and 32 are the exceptions and go to named properties.
			this.column12 = DriveDesigner.AssistantList.ChangeCommand<long>(values[12]);
			this.column13 = DriveDesigner.AssistantList.ChangeCommand<long>(values[13]);
			this.column14 = DriveDesigner.AssistantList.ChangeCommand<long>(values[14]);
			this.column15 = DriveDesigner.AssistantList.ChangeCommand<long>(values[15]);
			this.column16 = DriveDesigner.AssistantList.ChangeCommand<long>(values[16]);
			this.column17 = DriveDesigner.AssistantList.ChangeCommand<long>(values[17]);
			this.column18 = DriveDesigner.AssistantList.ChangeCommand<string>(values[18]);
			this.column19 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[19]);
			this.column20 = DriveDesigner.AssistantList.ChangeCommand<long>(values[20]);
			this.column21 = DriveDesigner.AssistantList.ChangeCommand<long>(values[21]);
			this.column22 = DriveDesigner.AssistantList.ChangeCommand<long>(values[22]);
			this.column23 = DriveDesigner.AssistantList.ChangeCommand<long>(values[23]);
			this.column24 = DriveDesigner.AssistantList.ChangeCommand<string>(values[24]);
			this.column25 = DriveDesigner.AssistantList.ChangeCommand<string>(values[25]);
			// Position 26 fills the unique_identifier property, which is why there is no column26
			// field.
			this.unique_identifier = DriveDesigner.AssistantList.ChangeCommand<string>(values[26]);
			this.column27 = DriveDesigner.AssistantList.ChangeCommand<string>(values[27]);
			this.column28 = DriveDesigner.AssistantList.ChangeCommand<byte[]>(values[28]);
			this.column29 = DriveDesigner.AssistantList.ChangeCommand<string>(values[29]);
			this.column30 = DriveDesigner.AssistantList.ChangeCommand<string>(values[30]);
			this.column31 = DriveDesigner.AssistantList.ChangeCommand<long>(values[31]);
			// Position 32 likewise fills has_recurrences instead of a column32 field.
			this.has_recurrences = DriveDesigner.AssistantList.ChangeCommand<long>(values[32]);
			this.column33 = DriveDesigner.AssistantList.ChangeCommand<long>(values[33]);
			this.column34 = DriveDesigner.AssistantList.ChangeCommand<string>(values[34]);
			this.column35 = DriveDesigner.AssistantList.ChangeCommand<long>(values[35]);
			this.column36 = DriveDesigner.AssistantList.ChangeCommand<long>(values[36]);
			this.column37 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[37]);
			this.column38 = DriveDesigner.AssistantList.ChangeCommand<string>(values[38]);
			this.column39 = DriveDesigner.AssistantList.ChangeCommand<long>(values[39]);
			this.column40 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[40]);
			this.column41 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[41]);
			this.column42 = DriveDesigner.AssistantList.ChangeCommand<string>(values[42]);
			this.column43 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[43]);
			this.column44 = DriveDesigner.AssistantList.ChangeCommand<long>(values[44]);
			this.column45 = DriveDesigner.AssistantList.ChangeCommand<long>(values[45]);
			this.column46 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[46]);
			this.column47 = DriveDesigner.AssistantList.ChangeCommand<string>(values[47]);
			this.column48 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[48]);
			this.column49 = DriveDesigner.AssistantList.ChangeCommand<string>(values[49]);
			this.column50 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[50]);
			this.column51 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[51]);
			this.column52 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[52]);
			this.column53 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[53]);
			this.column54 = DriveDesigner.AssistantList.ChangeCommand<string>(values[54]);
			this.column55 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[55]);
			this.column56 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[56]);
			this.column57 = DriveDesigner.AssistantList.ChangeCommand<System.Nullable<long>>(values[57]);
			// Position 58 is the last one read; any entries past it are ignored.
			this.column58 = DriveDesigner.AssistantList.ChangeCommand<string>(values[58]);
		}
 
		/// <summary>
		/// Left out of equality so that two events with the same content but different ROWID values
		/// compare equal.
		/// </summary>
		[EqualityIgnore]
		public long ROWID {
			get {
				return this._ROWID;
			}
			set {
				this._ROWID = value;
			}
		}
 
		public string summary {
			get {
				return this._summary;
			}
			set {
				this._summary = value;
			}
		}
 
		public long location_id {
			get {
				return this._location_id;
			}
			set {
				this._location_id = value;
			}
		}
 
		public string description {
			get {
				return this._description;
			}
			set {
				this._description = value;
			}
		}
 
		public long start_date {
			get {
				return this._start_date;
			}
			set {
				this._start_date = value;
			}
		}
 
		public string start_tz {
			get {
				return this._start_tz;
			}
			set {
				this._start_tz = value;
			}
		}
 
		public System.Nullable<long> end_date {
			get {
				return this._end_date;
			}
			set {
				this._end_date = value;
			}
		}
 
		public string end_tz {
			get {
				return this._end_tz;
			}
			set {
				this._end_tz = value;
			}
		}
 
		public long all_day {
			get {
				return this._all_day;
			}
			set {
				this._all_day = value;
			}
		}
 
		public long calendar_id {
			get {
				return this._calendar_id;
			}
			set {
				this._calendar_id = value;
			}
		}
 
		public long orig_item_id {
			get {
				return this._orig_item_id;
			}
			set {
				this._orig_item_id = value;
			}
		}
 
		public System.Nullable<long> orig_date {
			get {
				return this._orig_date;
			}
			set {
				this._orig_date = value;
			}
		}
 
		public string unique_identifier {
			get {
				return this._unique_identifier;
			}
			set {
				this._unique_identifier = value;
			}
		}
 
		public long has_recurrences {
			get {
				return this._has_recurrences;
			}
			set {
				this._has_recurrences = value;
			}
		}
 
		/// <summary>
		/// Static, so callers can get the table name without building an instance.
		/// </summary>
		public static string TableName() {
			return ActionTree.ChangeCommand(55574);
		}
 
		/// <summary>
		/// Returns true only when the folder passes the WindowSet.AddAspect check and the listed
		/// table has exactly 59 columns whose names and types match the two arrays position by
		/// position. Any extra, missing, renamed, retyped or reordered column gives false.
		/// </summary>
		public static bool MatchesSchema(string folder) {
			// Expected column names in table order. Entry i pairs with entry i of columnTypes, so
			// both arrays must stay the same length, 59.
			string[] columnNames = new string[] {
				ActionTree.ChangeCommand(48298), ActionTree.ChangeCommand(48309), ActionTree.ChangeCommand(50066), ActionTree.ChangeCommand(21244),
				ActionTree.ChangeCommand(48341), ActionTree.ChangeCommand(48362), ActionTree.ChangeCommand(48379), ActionTree.ChangeCommand(55341),
				ActionTree.ChangeCommand(48396), ActionTree.ChangeCommand(48411), ActionTree.ChangeCommand(50089), ActionTree.ChangeCommand(50114),
				ActionTree.ChangeCommand(48492), ActionTree.ChangeCommand(48595), ActionTree.ChangeCommand(48628), ActionTree.ChangeCommand(51587),
				ActionTree.ChangeCommand(48641), ActionTree.ChangeCommand(48666), ActionTree.ChangeCommand(48693), ActionTree.ChangeCommand(48700),
				ActionTree.ChangeCommand(48727), ActionTree.ChangeCommand(48752), ActionTree.ChangeCommand(48775), ActionTree.ChangeCommand(48814),
				ActionTree.ChangeCommand(48863), ActionTree.ChangeCommand(48886), ActionTree.ChangeCommand(48919), ActionTree.ChangeCommand(48954),
				ActionTree.ChangeCommand(48995), ActionTree.ChangeCommand(49020), ActionTree.ChangeCommand(55354), ActionTree.ChangeCommand(49053),
				ActionTree.ChangeCommand(50156), ActionTree.ChangeCommand(50187), ActionTree.ChangeCommand(22943), ActionTree.ChangeCommand(50214),
				ActionTree.ChangeCommand(50237), ActionTree.ChangeCommand(50254), ActionTree.ChangeCommand(50271), ActionTree.ChangeCommand(50284),
				ActionTree.ChangeCommand(50307), ActionTree.ChangeCommand(50338), ActionTree.ChangeCommand(50365), ActionTree.ChangeCommand(51622),
				ActionTree.ChangeCommand(51649), ActionTree.ChangeCommand(51676), ActionTree.ChangeCommand(51705), ActionTree.ChangeCommand(51754),
				ActionTree.ChangeCommand(51799), ActionTree.ChangeCommand(51850), ActionTree.ChangeCommand(51897), ActionTree.ChangeCommand(51956),
				ActionTree.ChangeCommand(51999), ActionTree.ChangeCommand(53614), ActionTree.ChangeCommand(55411), ActionTree.ChangeCommand(55440),
				ActionTree.ChangeCommand(55463), ActionTree.ChangeCommand(55512), ActionTree.ChangeCommand(55547)
			};
			// Expected declared types, drawn from four distinct values. A change to a column's
			// type must be made at the same index as its name.
			string[] columnTypes = new string[] {
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(50008), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(50008), ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(50008),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(46256), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(50008), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(50008), ActionTree.ChangeCommand(50008), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(50008), ActionTree.ChangeCommand(49999),
				ActionTree.ChangeCommand(50008), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(50008), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984),
				ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999)
			};
			// Returns false early when this check on the folder fails, before any rows are read.
			if (!WindowSet.AddAspect(folder, ActionTree.ChangeCommand(46524))) {
				return false;
			}
			// As used below, entry 1 of each row holds a column name, entry 2 holds its type, and
			// the dictionary key is the column's position.
			Dictionary<int, string[]> rows = WindowSet.ChangeCommand(folder, ActionTree.ChangeCommand(51524));
			// A table with 58 or 60 columns returns false here, without any per-column comparison.
			if (rows.Values.Count != columnNames.Length) {
				return false;
			}
			for (int index = 0; index < columnNames.Length; index++) {
				// String == is ordinal and case-sensitive, so a name that differs only in letter
				// case fails the match.
				if (columnNames[index] != rows[index][1]) {
					return false;
				}
				if (columnTypes[index] != rows[index][2]) {
					return false;
				}
			}
			// Reached only after all 59 positions matched both name and type.
			return true;
		}
	}
}
