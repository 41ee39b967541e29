/*
 * Turns one 34-value row into a typed record, and checks that a database's table has exactly the
 * 34 columns, in order, with the names and type codes this record expects. The constructor reads
 * row positions 0 to 33 in the same order as the columnNames and columnTypes arrays in
 * ChangeCommand(string), and SelectionSettings repeats those name keys in that order. Changing a
 * column position means changing it in the constructor, in both arrays and in the
 * SelectionSettings list. All names and type strings come from ActionTree.ChangeCommand by number.
 */
using BackupExtractor;
using IPhoneBackupUtil.a;
using ipbe.presenter.SQL;
namespace a
{
	using System.Collections.Generic;

	public sealed class ReferenceSet: ipbe.presenter.SQL.EquatableRecord, CommandList
	{
		/// <summary>
		/// Public fields hold the columns that have no named property; each one's C# type (string,
		/// long or byte[]) follows the type code checked at the same position in
		/// ChangeCommand(string).
		/// </summary>
		public string colorAvailable, keywordsDisposed, optionsID;
		public long aig;
		public string lastNode, messageEnabled;
		public long aih, aii;
		public string parentFont, previousTimer, lastHandler, idHandle;
		public long aij;
		public string dataAvailable;
		/// <summary>
		/// The only binary member; it is read from position 26, whose expected type code is 46256.
		/// </summary>
		public byte[] aik;
		public string sessionCache, valuesHeader;
		public long ail, aim, ain;
		public string rootFilter;
		public long aio;

		/// <summary>
		/// Expects an array of at least 34 values ordered like columnNames; a shorter array throws
		/// IndexOutOfRangeException at the first missing position. Each value goes through
		/// DriveDesigner.AssistantList.ChangeCommand&lt;T&gt;, with T matching that column's type.
		/// For example, position 10 becomes the long aig and position 11 the string Birthday.
		/// </summary>
		public ReferenceSet(object[] elementNamed)
		{
			ROWID = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[0]);
			First = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[1]);
			Last = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[2]);
			Middle = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[3]);
			colorAvailable = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[4]);
			keywordsDisposed = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[5]);
			optionsID = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[6]);
			Organization = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[7]);
			Department = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[8]);
			Note = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[9]);
			aig = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[10]);
			Birthday = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[11]);
			JobTitle = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[12]);
			Nickname = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[13]);
			Prefix = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[14]);
			Suffix = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[15]);
			lastNode = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[16]);
			messageEnabled = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[17]);
			aih = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[18]);
			aii = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[19]);
			parentFont = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[20]);
			previousTimer = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[21]);
			lastHandler = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[22]);
			idHandle = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[23]);
			aij = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[24]);
			dataAvailable = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[25]);
			aik = DriveDesigner.AssistantList.ChangeCommand<byte[]>(elementNamed[26]);
			sessionCache = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[27]);
			valuesHeader = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[28]);
			ail = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[29]);
			aim = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[30]);
			ain = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[31]);
			rootFilter = DriveDesigner.AssistantList.ChangeCommand<string>(elementNamed[32]);
			aio = DriveDesigner.AssistantList.ChangeCommand<long>(elementNamed[33]);
		}

		/// <summary>
		/// This is the only member here marked EqualityIgnore.
		/// </summary>
		[EqualityIgnore]
		public long ROWID { get; set; }

		public string First { get; set; }

		public string Last { get; set; }

		public string Middle { get; set; }

		public string Organization { get; set; }

		public string Department { get; set; }

		public string Note { get; set; }

		public string Birthday { get; set; }

		public string JobTitle { get; set; }

		public string Nickname { get; set; }

		public string Prefix { get; set; }

		public string Suffix { get; set; }

		/// <summary>
		/// Takes no argument, so the result depends only on the number passed to
		/// ActionTree.ChangeCommand.
		/// </summary>
		public static string ChangeCommand()
		{
			return ActionTree.ChangeCommand(61458);
		}

		/// <summary>
		/// Returns true only when the database passes WindowSet.AddAspect, reports exactly 34
		/// columns, and every column passes both the name and the type comparison. The first
		/// failure returns false at once, and later columns are not examined.
		/// </summary>
		public static bool ChangeCommand(string database)
		{
			// Expected names in table order; index i must agree with the constructor's
			// elementNamed[i] and with the i-th entry built by SelectionSettings.
			string[] columnNames = new string[] {ActionTree.ChangeCommand(48298), ActionTree.ChangeCommand(60653), ActionTree.ChangeCommand(60664), ActionTree.ChangeCommand(60673), ActionTree.ChangeCommand(60686), ActionTree.ChangeCommand(60713), ActionTree.ChangeCommand(60742), ActionTree.ChangeCommand(60767), ActionTree.ChangeCommand(60792), ActionTree.ChangeCommand(60813), ActionTree.ChangeCommand(60822), ActionTree.ChangeCommand(60831), ActionTree.ChangeCommand(60848), ActionTree.ChangeCommand(60865), ActionTree.ChangeCommand(60882), ActionTree.ChangeCommand(60895), ActionTree.ChangeCommand(60908), ActionTree.ChangeCommand(60927), ActionTree.ChangeCommand(60944), ActionTree.ChangeCommand(60969), ActionTree.ChangeCommand(61002), ActionTree.ChangeCommand(61045), ActionTree.ChangeCommand(61082), ActionTree.ChangeCommand(61129), ActionTree.ChangeCommand(61154), ActionTree.ChangeCommand(61169), ActionTree.ChangeCommand(61192), ActionTree.ChangeCommand(61237), ActionTree.ChangeCommand(61270), ActionTree.ChangeCommand(61301), ActionTree.ChangeCommand(61346), ActionTree.ChangeCommand(61389), ActionTree.ChangeCommand(61410), ActionTree.ChangeCommand(61427)};
			// Runs parallel to columnNames. Code 49984 sits at every position the constructor
			// reads as long (0, 10, 18, 19, 24, 29, 30, 31, 33), 46256 at the byte[] position 26,
			// and 49999 at every string position.
			string[] columnTypes = new string[] {ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(46256), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49984)};
			// If this first test fails, the column listing is never fetched.
			if (!WindowSet.AddAspect(database, ActionTree.ChangeCommand(62416)))
			{
				return false;
			}
			// Each entry's string array is used with element 1 compared against the name and
			// element 2 against the type code.
			Dictionary<int, string[]> columns = WindowSet.ChangeCommand(database, ActionTree.ChangeCommand(62433));
			// A count of 33 or 35, for example, fails here before any per-column comparison, so
			// the loop below runs only when the count is 34.
			if (BookmarkSettingsLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(columns)) != columnNames.Length)
			{
				return false;
			}
			// A true result from PackageCollection.ChangeCommand for either the name or the type
			// ends the check with false, so a single failing column rejects the whole table.
			for (int index = 0; index < columnNames.Length; index++)
			{
				if (PackageCollection.ChangeCommand(columnNames[index], DeviceResolver.ChangeCommand(columns, index)[1]))
				{
					return false;
				}
				if (PackageCollection.ChangeCommand(columnTypes[index], DeviceResolver.ChangeCommand(columns, index)[2]))
				{
					return false;
				}
			}
			return true;
		}
	}
}
