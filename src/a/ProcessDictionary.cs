using ipbe.presenter.SQL;

namespace a
{
	/// <summary>
	/// One event row of the version 4 calendar database, where the event table still keeps its
	/// location as text in the row; the query reads the columns in the order the constructor
	/// takes them.
	/// </summary>
	public sealed class ProcessDictionary : EquatableRecord
	{
		public ProcessDictionary(object[] b)
		{
			this.ROWID = DriveDesigner.AssistantList.ChangeCommand<long>(b[0]);
			this.summary = DriveDesigner.AssistantList.ChangeCommand<string>(b[1]);
			this.location = DriveDesigner.AssistantList.ChangeCommand<string>(b[2]);
			this.description = DriveDesigner.AssistantList.ChangeCommand<string>(b[3]);
			this.start_date = DriveDesigner.AssistantList.ChangeCommand<long>(b[4]);
			this.start_tz = DriveDesigner.AssistantList.ChangeCommand<string>(b[5]);
			this.end_date = DriveDesigner.AssistantList.ChangeCommand<long?>(b[6]);
			this.all_day = DriveDesigner.AssistantList.ChangeCommand<long>(b[7]);
			this.calendar_id = DriveDesigner.AssistantList.ChangeCommand<long>(b[8]);
			this.orig_item_id = DriveDesigner.AssistantList.ChangeCommand<long>(b[9]);
			this.orig_date = DriveDesigner.AssistantList.ChangeCommand<long?>(b[10]);
		}

		/// <summary>
		/// Left out of equality, like the row id of the later versions.
		/// </summary>
		[EqualityIgnore]
		public long ROWID { get; set; }

		public string summary { get; set; }

		public string location { get; set; }

		public string description { get; set; }

		public long start_date { get; set; }

		public string start_tz { get; set; }

		public long? end_date { get; set; }

		public long all_day { get; set; }

		public long calendar_id { get; set; }

		public long orig_item_id { get; set; }

		public long? orig_date { get; set; }

		/// <summary>
		/// The query that reads these rows.
		/// </summary>
		public static string ChangeCommand()
		{
			return "SELECT ROWID, summary, location, description, start_date, start_tz, end_date, all_day, calendar_id, orig_event_id, orig_start_date FROM Event";
		}
	}
}
