/*
 * Turns a contacts database file into contact objects and writes them out as text. A backup entry
 * is first copied to a temporary file, which is deleted afterwards. CreateQueries picks row types
 * and table names to suit the source. The main ChangeCommand(string) then merges live rows,
 * per-person lookups, deleted rows and rows recovered by a separate reader into one list.
 * AddAspect renders that list as delimited rows under a header built from every phone and address
 * label it finds. EditTreeNode renders contacts through an indexed format template whose values
 * are encoded with the first candidate encoding that can hold them all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BackupExtractor;
using ipbe.data;
using ipbe.plugins.Fallback.v1;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using iPhoneManager;
using Namespace;

namespace a {
public static class AspectLoader
{
    /// <summary>
    /// Tried in order by EditTreeNode. Code page 0 is the system default ANSI code page. Its
    /// exception fallbacks make an unmappable character throw EncoderFallbackException instead of
    /// becoming a substitute character, which is what lets the loop move on to UTF-8.
    /// </summary>
    static Encoding[] CandidateEncodings = new Encoding[] { Encoding.GetEncoding(0, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback), Encoding.UTF8 };

    /// <summary>
    /// Copies the backup entry to a fresh temporary path, parses that copy with the string
    /// overload, and deletes it in the finally block, so the temporary file is removed even if
    /// copying or parsing throws.
    /// </summary>
    public static ipbe.presenter.SQL.Contact[] ChangeCommand(MemoryHelper backupFile)
    {
        var tmpFile = GroupType.ChangeCommand();
        try {
            backupFile.csn().ChangeCommand(tmpFile, backupFile.ou);
            return ChangeCommand(tmpFile);
        } finally {
            File.Delete(tmpFile);
        }
    }
    /// <summary>
    /// Builds the three table readers for people, multi-value rows and entry rows. For people, each
    /// type's static ChangeCommand(source) check is tried in order and the first that accepts the
    /// source decides the row factory, table name and schema; the last branch is used when none
    /// match. Entries always use the same table.
    /// </summary>
    static void CreateQueries(string source, out TableQuery people, out TableQuery multiValues, out TableQuery entries)
    {
        people = new TableQuery() { Source = source
        };
        if (ReferenceSet.ChangeCommand(source)) {

            people.RowFactory = CreateReferenceSet;
            people.TableName = ReferenceSet.ChangeCommand();
            people.Schema = new ToolbarService();
        } else if (OutlineCollection.ChangeCommand(source)) {

            people.RowFactory = CreateOutlineCollection;
            people.TableName = OutlineCollection.ChangeCommand();
            people.Schema = new SelectionSettings();
        } else {

            people.RowFactory = CreateReferenceQueue;
            people.TableName = ReferenceQueue.ChangeCommand();
            people.Schema = new MemoryType();
        }
        multiValues = new TableQuery() { Source = source
        };
        if (DatabaseSet.ChangeCommand(source)) {

            multiValues.RowFactory = CreateDatabaseSet;
            multiValues.TableName = DatabaseSet.ChangeCommand();
            multiValues.Schema = new ConditionEditor();
        } else {

            multiValues.RowFactory = CreateNetworkTable;
            multiValues.TableName = NetworkTable.ChangeCommand();
            multiValues.Schema = new AssistantScope();
        }
        entries = new TableQuery() { RowFactory = CreatePcitureStream,
            TableName = PcitureStream.ChangeCommand(),
            Source = source,
            Schema = new ToolboxCollection() };
    }
    /// <summary>
    /// Maps column 0 to column 1. Column 0 must hold a boxed long or the cast throws. A non-string
    /// column 1 becomes null. A repeated id makes Dictionary.Add throw ArgumentException.
    /// </summary>
    static Dictionary<long, string> ToLongStringMap(Dictionary<int, object[]> rows)
    {
        var map = new Dictionary<long, string>();
        foreach (var row in rows) {

            map.Add((long)row.Value[0], row.Value[1] as string);
        }
        return map;
    }
    /// <summary>
    /// Like ToLongStringMap, but a repeated id appends to that id's list in row order instead of
    /// failing, so id 7 seen twice with "a" then "b" gives [a, b].
    /// </summary>
    static Dictionary<long, List<string>> ToLongStringListMap(Dictionary<int, object[]> rows)
    {
        var map = new Dictionary<long, List<string>>();
        foreach (var row in rows) {

            var id = (long)row.Value[0];
            if (!map.ContainsKey(id)) {

                map[id] = new List<string>();
            }
            map[id].Add((string)row.Value[1]);
        }
        return map;
    }
    /// <summary>
    /// Builds contacts in four passes. The first covers live people rows joined to their values,
    /// entries and lookups. The second adds deleted people rows not already seen. The third adds
    /// orphaned deleted value groups. The fourth covers rows from the LineDesigner table plus
    /// recovered rows that match none of those. Deleted-path contacts are flagged deleted;
    /// recovered ones are appended last.
    /// </summary>
    public static ipbe.presenter.SQL.Contact[] ChangeCommand(string source)
    {
        TableQuery people, multiValues, entries;
        CreateQueries(source, out people, out multiValues, out entries);
        var contacts = new List<ipbe.presenter.SQL.Contact>();
        var records = people.ReadRecords(false);
        // Values are grouped by column 1, the owning person id, while entries are grouped by
        // column 0. DatabaseDictionary receives both maps and looks up per person.
        var valuesById = multiValues.GroupByColumn<long, BuilderConverter>(1, false);
        var entriesById = entries.GroupByColumn<long, OptionsTable>(0, false);
        var firstLookup = ToLongStringMap(WindowSet.cwc(source, ActionTree.ChangeCommand(58258)));
        var secondLookup = ToLongStringMap(WindowSet.cwc(source, ActionTree.ChangeCommand(58343)));
        var listLookup = ToLongStringListMap(WindowSet.cwc(source, ActionTree.ChangeCommand(58434)));
        // Hashtables are used as sets here, holding keys with null values. Membership of records
        // therefore depends on the record types' Equals and GetHashCode.
        var seenRecords = new Hashtable();
        var seenValueHashes = new Hashtable();
        foreach (var record in records) {

            var person = record as CommandList;
            BuilderConverter[] personValues;
            // Falls back to empty arrays when a person has no values or list entries, so
            // DatabaseDictionary always gets non-null arrays.
            if (valuesById.ContainsKey(ProcessDictionaryLineSite.ChangeCommand(person))) {

                personValues = valuesById[ProcessDictionaryLineSite.ChangeCommand(person)].ToArray();
            } else {

                personValues = new BuilderConverter[0];
            }
            string[] personLists;
            if (listLookup.ContainsKey(ProcessDictionaryLineSite.ChangeCommand(person))) {

                personLists = listLookup[ProcessDictionaryLineSite.ChangeCommand(person)].ToArray();
            } else {

                personLists = new string[0];
            }
            contacts.Add(DatabaseDictionary.ChangeCommand(person, personValues, firstLookup, entriesById, secondLookup, personLists));
            if (!seenRecords.ContainsKey(record)) {

                seenRecords[record] = null;
            }
            // These hashes let the orphan pass skip deleted value groups whose combined hash
            // matches a live person's values.
            var valueHash = ipbe.presenter.SQL.EquatableRecord.CombineHashes(personValues);
            if (!seenValueHashes.ContainsKey(valueHash)) {

                seenValueHashes[valueHash] = null;
            }
        }
        // Only records not already produced by the live pass are added. Each gets empty detail
        // maps and is marked deleted.
        var deletedRecords = people.ReadRecords(true);
        foreach (var record in deletedRecords) {

            if (seenRecords.ContainsKey(record)) {

                continue;
            }
            var contact = DatabaseDictionary.ChangeCommand(record as CommandList, new BuilderConverter[0], new Dictionary<long, string>(), new Dictionary<long, List<OptionsTable>>(), new Dictionary<long, string>(), new string[0]);
            contact.deleted = true;
            contacts.Add(contact);
        }
        var deletedValues = multiValues.GroupByColumn<long, BuilderConverter>(1, true);
        var deletedEntries = entries.GroupByColumn<long, OptionsTable>(1, true);

        // Key 0 is removed from both deleted groupings before the orphan pass, so rows grouped
        // under id 0 never form a contact of their own.
        if (deletedValues.ContainsKey(0L)) {

            deletedValues.Remove(0L);
        }

        if (deletedEntries.ContainsKey(0L)) {

            deletedEntries.Remove(0L);
        }
        foreach (var list in deletedValues.Values) {

            var orphanValues = list.ToArray();
            if (seenValueHashes.ContainsKey(XmlFileDictionary.ChangeCommand(orphanValues))) {

                continue;
            }
            // Orphan contacts have no person row (null), so only the values and the deleted
            // entries map contribute to them.
            var contact = DatabaseDictionary.ChangeCommand((CommandList)null, orphanValues, new Dictionary<long, string>(), deletedEntries, new Dictionary<long, string>(), new string[0]);
            contact.deleted = true;
            contacts.Add(contact);
        }
        // Rows of this table are always added, and each is remembered so the recovered pass below
        // can skip identical rows.
        var knownRows = new Hashtable();
        foreach (var row in WindowSet.cwc(source, LineDesigner.ChangeCommand())) {

            var line = new LineDesigner(row.Value);
            if (!knownRows.ContainsKey(line)) {

                knownRows[line] = null;
            }
            contacts.Add(DatabaseDictionary.ChangeCommand(line));
        }
        var schema = new ToolboxSite();
        var recovered = new List<ipbe.presenter.SQL.Contact>();
        // The recovered reader yields Hashtables keyed by column name. They are reordered into
        // schema column order so that LineDesigner sees the same layout as table rows and equality
        // with knownRows works. The schema may not list more columns than a Hashtable has fields,
        // or the array index overflows.
        foreach (Hashtable fields in AssistantDesigner.ChangeCommand(source, (DeviceQueue)schema)) {

            var rowValues = new object[fields.Count];
            var index = 0;
            foreach (var column in schema.ChangeCommand()) {

                rowValues[index++] = fields[column.parentLock];
            }
            var line = new LineDesigner(rowValues);
            if (knownRows.ContainsKey(line)) {

                continue;
            }
            var contact = DatabaseDictionary.ChangeCommand(line);
            // Drops recovered rows with nothing useful. A null Surname is not equal to
            // string.Empty, so such a row is kept.
            if (contact.Surname == string.Empty && contact.Telephones.Count == 0 && contact.Emails.Count == 0) {

                continue;
            }
            recovered.Add(contact);
        }
        contacts.AddRange(recovered);
        return contacts.ToArray();
    }
    /// <summary>
    /// Two passes. The first collects the column set: the default phone and address labels plus any
    /// new label found on a contact. The second writes one header, then one row per contact with
    /// cells in the same order as the header, so both loops must walk phoneLabels and addressLabels
    /// identically.
    /// </summary>
    public static string AddAspect(ipbe.presenter.SQL.Contact[] contacts)
    {
        var builder = new StringBuilder();
        var addressLabels = new List<string>();
        addressLabels.Add(ActionTree.ChangeCommand(43806));
        addressLabels.Add(ActionTree.ChangeCommand(58636));
        addressLabels.Add(ActionTree.ChangeCommand(58645));
        var phoneLabels = new DatabaseEventArgs<string, string>();
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58656), ActionTree.ChangeCommand(18364));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58669), ActionTree.ChangeCommand(58678));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58699), ActionTree.ChangeCommand(58714));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58731), ActionTree.ChangeCommand(58744));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(45502), ActionTree.ChangeCommand(58769));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58790), ActionTree.ChangeCommand(58805));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58822), ActionTree.ChangeCommand(58833));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58856), ActionTree.ChangeCommand(58869));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58894), ActionTree.ChangeCommand(58903));
        phoneLabels.ChangeCommand(ActionTree.ChangeCommand(58924), ActionTree.ChangeCommand(58935));

        foreach (var contact in contacts) {
            foreach (var phone in contact.Telephones) {

                // Phone labels match on Value, ignoring case. A new label is stored with the same
                // string as key and value, and only if ActivatorManager returns a non-empty result
                // for it.
                if (phoneLabels.FindIndex(p => p.Value.ToLower() == phone.parentLock.ToLower()) == -1) {

                    if (!string.IsNullOrEmpty(ActivatorManager.ChangeCommand(phone.parentLock))) {

                        phoneLabels.ChangeCommand(phone.parentLock, phone.parentLock);
                    }
                }
            }
            foreach (var address in contact.Addresses) {

                if (addressLabels.FindIndex(l => l.ToLower() == address.parentLock.ToLower()) == -1) {

                    if (!string.IsNullOrEmpty(ActivatorManager.ChangeCommand(address.parentLock))) {

                        addressLabels.Add(address.parentLock);
                    }
                }
            }
        }
        // The header writes phone columns by Key before address columns, matching the order of
        // cells in each row below.
        builder.Append(ActionTree.ChangeCommand(58946));
        foreach (var phoneLabel in phoneLabels) {

            builder.AppendFormat(ActionTree.ChangeCommand(59180), phoneLabel.Key);
        }
        builder.Append(ActionTree.ChangeCommand(59193));
        foreach (var addressLabel in addressLabels) {

            builder.AppendFormat(ActionTree.ChangeCommand(59254), addressLabel);
        }
        builder.Append(ActionTree.ChangeCommand(59400));
        foreach (var contact in contacts) {

            WindowSet.ChangeCommand(builder, contact.Title);
            WindowSet.ChangeCommand(builder, contact.Forename);
            WindowSet.ChangeCommand(builder, contact.Middlename);
            WindowSet.ChangeCommand(builder, contact.Surname);
            WindowSet.ChangeCommand(builder, contact.Suffix);
            WindowSet.ChangeCommand(builder, contact.Nickname);
            WindowSet.ChangeCommand(builder, contact.Company);
            WindowSet.ChangeCommand(builder, contact.Department);
            WindowSet.ChangeCommand(builder, contact.JobTitle);
            WindowSet.ChangeCommand(builder, contact.Note);
            WindowSet.ChangeCommand(builder, contact.Birthday);
            foreach (var phoneLabel in phoneLabels) {

                // One cell per phone label column, even when the contact has no phone of that
                // label.
                WindowSet.ChangeCommand(builder, CommandListLineSite.ChangeCommand(contact, phoneLabel.Key));
            }
            // Only the first URL and first email are exported. The tags are joined into a single
            // cell.
            WindowSet.ChangeCommand(builder, contact.Urls.Count == 0 ? null : contact.Urls[0].outputList);
            var tags = new string[contact.Tags.Count];
            var tagIndex = 0;
            foreach (var tag in contact.Tags) {

                tags[tagIndex++] = tag.outputList;
            }
            WindowSet.ChangeCommand(builder, ProcessInfo.ChangeCommand(tags, ActionTree.ChangeCommand(21047)));
            WindowSet.ChangeCommand(builder, contact.Emails.Count == 0 ? null : contact.Emails[0].outputList);
            foreach (var addressLabel in addressLabels) {

                // Only the first address whose label matches, ignoring case, fills that label's
                // six cells. Six empty cells are written when none matches, keeping columns
                // aligned.
                var matches = contact.Addresses.FindAll(ad => ad.parentLock.ToLower().Equals(addressLabel.ToLower()));
                var address = matches.Count > 0 ? matches[0] : null;
                WindowSet.ChangeCommand(builder, address == null ? null : address.outputList);
                WindowSet.ChangeCommand(builder, address == null ? null : address.colorAvailable);
                WindowSet.ChangeCommand(builder, address == null ? null : address.windowLength);
                WindowSet.ChangeCommand(builder, address == null ? null : address.activeWindow);
                WindowSet.ChangeCommand(builder, address == null ? null : address.keywordsDisposed);
                WindowSet.ChangeCommand(builder, address == null ? null : address.optionsID);
            }
            WindowSet.ChangeCommand(builder, SelectionSite.ChangeCommand(ActionTree.ChangeCommand(21047), contact.Categories));
            // Drops the last character written for the row and ends the row with a newline
            // instead.
            if (builder.Length > 0) {

                builder.Remove(builder.Length - 1, 1).Append('\n');
            }
        }
        return builder.ToString();
    }
    /// <summary>
    /// Renders a single contact through the same template path as a batch.
    /// </summary>
    public static string ChangeCommand(ipbe.presenter.SQL.Contact contact)
    {
        return EditTreeNode(new ipbe.presenter.SQL.Contact[] {
            contact
        }
        );
    }
    /// <summary>
    /// Writes the template into builder with numbered placeholders and collects the matching values
    /// in values, in placeholder order. The values are encoded and substituted at the end with
    /// String.Format. For the first contact, nickname, name and job title take 0, 1 and 2,
    /// addresses take the next indexes, then company and note. The index runs on across contacts,
    /// so a second contact continues after the first one's last number.
    /// </summary>
    public static string EditTreeNode(ipbe.presenter.SQL.Contact[] contacts)
    {
        var builder = new StringBuilder();
        var values = new List<string>();
        var index = 0;
        foreach (var contact in contacts) {

            builder.Append(ActionTree.ChangeCommand(59427)).Append(ActionTree.ChangeCommand(59476)).Append(index++).Append(ActionTree.ChangeCommand(59485));
            values.Add(contact.Nickname);
            builder.Append(ActionTree.ChangeCommand(59494)).Append(index++).Append(ActionTree.ChangeCommand(59485));
            values.Add(string.Format(ActionTree.ChangeCommand(59501), new object[] { contact.Surname, contact.Forename, contact.Middlename, contact.Title, contact.Suffix }));
            builder.Append(ActionTree.ChangeCommand(59542)).Append(index++).Append(ActionTree.ChangeCommand(59485));
            values.Add(contact.JobTitle);

            // Birthday, email, phone and URL text are formatted straight into the builder, not
            // through values, so they skip the charset encoding step applied below.
            if (contact.Birthday != null) {

                builder.AppendFormat(ActionTree.ChangeCommand(59557), contact.Birthday);
            }
            foreach (var address in contact.Addresses) {

                // Each address adds one placeholder. Its label is converted by
                // StoreStream.AddAspect and ToolbarServiceLineSite into the type text.
                builder.AppendFormat(ActionTree.ChangeCommand(59576) + index++ + ActionTree.ChangeCommand(59607), ToolbarServiceLineSite.ChangeCommand(StoreStream.AddAspect(address.parentLock)));
                values.Add(string.Format(ActionTree.ChangeCommand(59618), new object[] { address.outputList, address.colorAvailable, address.windowLength, address.activeWindow }));
            }
            foreach (var email in contact.Emails) {

                // Emails whose converted label gives 0 are written without a type. All others
                // include the converted label.
                if (FormSet.ChangeCommand(ProcessInfo.ChangeCommand((object)email.parentLock)) == 0) {

                    builder.AppendFormat(ActionTree.ChangeCommand(59649), email.outputList);
                } else {

                    builder.AppendFormat(ActionTree.ChangeCommand(59698), ToolbarServiceLineSite.ChangeCommand(StoreStream.AddAspect(email.parentLock)), email.outputList);
                }
            }
            // A phone whose type contains either marker is normalized to one type. Only the first
            // such phone keeps it; later ones are rewritten to the alternative type, so two such
            // phones yield two different types.
            var firstMainPhoneSeen = false;
            foreach (var phone in contact.Telephones) {

                var phoneType = ToolbarServiceLineSite.ChangeCommand(StoreStream.AddAspect(phone.parentLock));
                if (phoneType.IndexOf(ActionTree.ChangeCommand(59765)) >= 0 || phoneType.IndexOf(ActionTree.ChangeCommand(59776)) >= 0) {

                    phoneType = ActionTree.ChangeCommand(59789);
                }
                if (phoneType == ActionTree.ChangeCommand(59789)) {

                    if (firstMainPhoneSeen) {

                        phoneType = ActionTree.ChangeCommand(59798);
                    } else {

                        firstMainPhoneSeen = true;
                    }
                }
                builder.AppendFormat(ActionTree.ChangeCommand(59807), phoneType, phone.outputList);
            }
            foreach (var url in contact.Urls) {

                builder.AppendFormat(ActionTree.ChangeCommand(59842), url.outputList);
            }
            builder.Append(ActionTree.ChangeCommand(59859)).Append(index++).Append(ActionTree.ChangeCommand(59485));
            values.Add(contact.Company);
            builder.Append(ActionTree.ChangeCommand(59870)).Append(index++).Append(ActionTree.ChangeCommand(59485));
            values.Add(contact.Note);
            builder.Append(ActionTree.ChangeCommand(59883));
        }
        Encoding encoding = null;
        // Picks the first candidate that can encode every collected value. On
        // EncoderFallbackException it tries the next one, and it rethrows only when the last
        // candidate also fails. Encoding.UTF8 uses replacement fallback, so in practice the loop
        // ends on the system code page or UTF-8.
        for (int n = 0; n < CandidateEncodings.Length; n++) {

            Encoding candidate = CandidateEncodings[n];
            try {
                foreach (string value in values) {

                    candidate.GetBytes(value);
                }
            } catch (EncoderFallbackException) {

                if (n == CandidateEncodings.Length - 1) {

                    throw;
                }
                continue;
            }
            encoding = candidate;
            break;
        }
        var valueIndex = 0;
        while (valueIndex < values.Count) {

            // Each value is replaced by a wrapper naming the chosen encoding's WebName around the
            // value encoded with that same encoding. String.Format then fills the template's
            // numbered placeholders by position.
            values[valueIndex] = string.Format(ActionTree.ChangeCommand(59904), encoding.WebName, StoreStream.ChangeCommand(values[valueIndex], encoding));
            valueIndex++;
        }
        return String.Format(builder.ToString(), values.ToArray());
    }
    /// <summary>
    /// Yields one contact per Hashtable from the reader. Each contact stays at its default values,
    /// since the fields are read but not assigned.
    /// </summary>
    public static ipbe.presenter.SQL.Contact[] BatchBuildBuilder(string source)
    {
        var contacts = new List<ipbe.presenter.SQL.Contact>();
        foreach (Hashtable fields in AssistantDesigner.ChangeCommand(source, (DeviceQueue)new RegistryAttribute())) {

            var contact = new ipbe.presenter.SQL.Contact();
            foreach (DictionaryEntry entry in fields) {

                var column = (PackageList)entry.Value;
            }
            contacts.Add(contact);
        }
        return contacts.ToArray();
    }
    /// <summary>
    /// Row factories for TableQuery.RowFactory, each wrapping a raw column array in the row type
    /// CreateQueries chose.
    /// </summary>
    static object CreateReferenceSet(object[] row)
    {
        return new ReferenceSet(row);
    }
    static object CreateOutlineCollection(object[] row)
    {
        return new OutlineCollection(row);
    }
    static object CreateReferenceQueue(object[] row)
    {
        return new ReferenceQueue(row);
    }
    static object CreateDatabaseSet(object[] row)
    {
        return new DatabaseSet(row);
    }
    static object CreateNetworkTable(object[] row)
    {
        return new NetworkTable(row);
    }
    static object CreatePcitureStream(object[] row)
    {
        return new PcitureStream(row);
    }
    /// <summary>
    /// Holds one table's source path, name, schema and row factory. It reads raw rows and turns
    /// them into typed objects, flat or keyed by a column. CreateQueries must set every field
    /// before use.
    /// </summary>
    sealed class TableQuery
    {
        public string TableName;

        public Func<object[], object> RowFactory;

        public DeviceQueue Schema;

        public string Source;

        /// <summary>
        /// Reads the table only for deleted = false; for deleted = true it returns an empty map.
        /// </summary>
        Dictionary<int, object[]> ReadRows(bool deleted)
        {
            var rows = new Dictionary<int, object[]>();
            if (!deleted) {
                rows = WindowSet.cwc(Source, TableName);
            }
            return rows;
        }
        public object[] ReadRecords(bool deleted)
        {
            var rows = ReadRows(deleted);
            var records = new object[rows.Count];
            var index = 0;
            foreach (var row in rows) {

                records[index++] = RowFactory(row.Value);
            }
            return records;
        }
        /// <summary>
        /// Keys by the raw column value. A later row with the same key overwrites the earlier one.
        /// </summary>
        public Dictionary<object, object> MapByColumn(int column, bool deleted)
        {
            var rows = ReadRows(deleted);
            var map = new Dictionary<object, object>();
            foreach (var row in rows) {

                map[row.Value[column]] = RowFactory(row.Value);
            }
            return map;
        }
        /// <summary>
        /// Converts the key column to TKey and keeps rows in read order within each group. The
        /// factory's result must be a TValue or the cast throws InvalidCastException.
        /// </summary>
        public Dictionary<TKey, List<TValue>> GroupByColumn<TKey, TValue>(int column, bool deleted)
        {
            var rows = ReadRows(deleted);
            var groups = new Dictionary<TKey, List<TValue>>();
            foreach (var row in rows) {

                var key = DriveDesigner.AssistantList.ChangeCommand<TKey>(row.Value[column]);
                if (!groups.ContainsKey(key)) {

                    groups[key] = new List<TValue>();
                }
                groups[key].Add((TValue)RowFactory(row.Value));
            }
            return groups;
        }
    }
}
}
