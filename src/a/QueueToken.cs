/*
 * Reads a calendar database file into Appointment objects and turns appointments back into text.
 * The read path picks a schema version from the file (DetectVersion), then gets the matching
 * query, table definition and cached record factory (GetVersionInfo). It builds one record per
 * query row and hands each record, with two or three detail lookups, to AddinResolver, which fills
 * a shared appointment list. The write path turns each appointment that has a Start into an event
 * block made of date, recurrence and folded text parts, wrapped in a header and footer
 * (AddAspect), or into one delimited row (EditTreeNode).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using IPhoneBackupUtil.a;

namespace a {
    public static class QueueToken {
        /// <summary>
        /// Turns the column values of one query row into the record object for one schema version;
        /// the result is typed object and becomes a Hashtable key in cwe.
        /// </summary>
        private delegate object RecordFactory(object[] records);

        /// <summary>
        /// Delegates for the five record constructors. Each one is created the first time
        /// GetVersionInfo is asked for that version and reused on later calls, so repeated reads
        /// don't build new delegates.
        /// </summary>
        private static RecordFactory version4Factory;
        private static RecordFactory version5Factory;
        private static RecordFactory version6Factory;
        private static RecordFactory version7Factory;
        private static RecordFactory version8Factory;
        private static Random random = new Random(PackageHelperLineSite.ChangeCommand());
        private static string randomAlphabet = ActionTree.ChangeCommand(48173);

        /// <summary>
        ///     Get the query, table definition and record factory for a calendar database version.
        /// </summary>
        /// <param name="version">Version number.</param>
        /// <param name="query">Query that reads the calendar records.</param>
        /// <param name="table">Table definition for this version.</param>
        /// <returns>Factory that makes a record for this version.</returns>
        private static RecordFactory GetVersionInfo(int version, out string query, out DeviceQueue table) {
            // Any version of 4 or lower, including the 0 that DetectVersion returns for an
            // unrecognised file, takes the version-4 query, table and factory; every value above 7
            // takes the version-8 set.
            if (version <= 4) {
                query = ProcessDictionary.ChangeCommand(); table = new ToolboxDesigner(); if (version4Factory == null) { version4Factory = CreateVersion4Record; } return version4Factory;
            } else if (version == 5) {
                query = DriveInvoker.ChangeCommand(); table = new ComponentStream(); if (version5Factory == null) { version5Factory = CreateVersion5Record; } return version5Factory;
            } else if (version == 6) {
                query = XmlFileManager.ChangeCommand(); table = new DiskSerializer(); if (version6Factory == null) { version6Factory = CreateVersion6Record; } return version6Factory;
            } else if (version == 7) {
                query = DomainHelper.ChangeCommand(); table = new ControlOptions(); if (version7Factory == null) { version7Factory = CreateVersion7Record; } return version7Factory;
            } else {
                query = ipbe.presenter.SQL.CalendarEvent.TableName(); table = new ProjectResolver(); if (version8Factory == null) { version8Factory = CreateVersion8Record; } return version8Factory;
            }
        }

        private static int DetectVersion(string path) {
            // Checks run in order and the first match wins: the first table check gives version 4;
            // otherwise the second table check leads to the per-version schema tests below.
            if (WindowSet.AddAspect(path, ActionTree.ChangeCommand(46513))) {
                return 4;
            } else if (WindowSet.AddAspect(path, ActionTree.ChangeCommand(46524))) {
                // Schema tests are tried from 5 up to 8, and if none matches the file still counts
                // as version 5. Example: a file that fails the version-5 test but passes both the
                // version-6 and version-8 tests is reported as 6.
                if (DriveInvoker.ChangeCommand(path)) {
                    return 5;
                } else if (XmlFileManager.ChangeCommand(path)) {
                    return 6;
                } else if (DomainHelper.ChangeCommand(path)) {
                    return 7;
                } else if (ipbe.presenter.SQL.CalendarEvent.MatchesSchema(path)) {
                    return 8;
                } else {
                    return 5;
                }
            }

            // Neither table check matched; GetVersionInfo and cwe handle this 0 the same way as
            // version 4.
            return 0;
        }

        private static string RandomString(int length) {
            StringBuilder builder = new StringBuilder();
            for (var index = 0; index < length; index++) {
                builder.Append(randomAlphabet[random.Next(randomAlphabet.Length)]);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Gets a path from GroupType and passes it, with backup.ou, to backup.csd().ChangeCommand
        /// before parsing that path with cwe.
        /// </summary>
        public static ipbe.presenter.SQL.Appointment[] ChangeCommand(MemoryHelper backup) {
            string path = GroupType.ChangeCommand();
            try {
                backup.csd().ChangeCommand(path, backup.ou);
                // PaneConverter.ChangeCommand(path) sits in the finally block, so it runs whether
                // cwe returns or throws, and only after the result array is built.
                return cwe(path);
            } finally { PaneConverter.ChangeCommand(path); }
        }

        /// <summary>
        /// Parses the calendar database at path in a fixed order: the version picks the query and
        /// factory, every query row becomes a record, then AddinResolver combines each record with
        /// the detail lookups and appends to the appointments list.
        /// </summary>
        public static ipbe.presenter.SQL.Appointment[] cwe(string path) {
            int version = DetectVersion(path);
            string query;
            DeviceQueue table;
            RecordFactory factory = GetVersionInfo(version, out query, out table);
            Hashtable records = new Hashtable();
            // Only the row values are used; the int key of each pair is dropped. Hashtable.Add
            // throws ArgumentException if a factory returns a record equal to one already stored,
            // with equality decided by the record type.
            foreach (KeyValuePair<int, object[]> row in WindowSet.cwc(path, query)) {
                records.Add(factory(row.Value), null);
            }
            Hashtable deletedRecords = new Hashtable();
            Dictionary<string, int> columnIndexes = new Dictionary<string, int>();
            int columnIndex = 0;
            foreach (PackageList column in table.ChangeCommand()) {
                ConditionService.ChangeCommand(columnIndexes, column.parentLock, columnIndex++);
            }
            // recordIndexes, exceptionDates and appointments are passed by ref to every
            // AddinResolver call, so each call sees and extends what earlier records added.
            // Hashtable keys are not enumerated in the row order of the query.
            List<ipbe.presenter.SQL.Appointment> appointments = new List<ipbe.presenter.SQL.Appointment>();
            Dictionary<int, int> recordIndexes = new Dictionary<int, int>();
            Dictionary<int, List<DateTime>> exceptionDates = new Dictionary<int, List<DateTime>>();
            // Versions below 5 (4 and the unrecognised 0) load two detail lookups and use the
            // AddinResolver overload without a third one; versions 5 and up load three.
            if (version < 5) {
                // Each lookup runs its own query against the same file through WindowSet, and
                // DriveDesigner turns the result into string arrays keyed by int.
                Dictionary<int, string[]> firstDetails = DriveDesigner.ChangeCommand(WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(46549)));
                Dictionary<int, string[]> secondDetails = DriveDesigner.ChangeCommand(WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(46689)));
                foreach (object record in records.Keys) {
                    AddinResolver.ChangeCommand(record, firstDetails, secondDetails, ref recordIndexes, ref exceptionDates, ref appointments, false);
                }

                foreach (object record in deletedRecords.Keys) {
                    AddinResolver.ChangeCommand(record, firstDetails, secondDetails, ref recordIndexes, ref exceptionDates, ref appointments, true);
                }
            } else {
                Dictionary<int, string[]> firstDetails = DriveDesigner.ChangeCommand(WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(46794)));
                Dictionary<int, string[]> secondDetails = DriveDesigner.ChangeCommand(WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(46903)));
                Dictionary<int, string[]> thirdDetails = DriveDesigner.ChangeCommand(WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(47043)));
                foreach (object record in records.Keys) {
                    AddinResolver.ChangeCommand(record, firstDetails, secondDetails, thirdDetails, ref recordIndexes, ref exceptionDates, ref appointments, false);
                }

                foreach (object record in deletedRecords.Keys) {
                    AddinResolver.ChangeCommand(record, firstDetails, secondDetails, thirdDetails, ref recordIndexes, ref exceptionDates, ref appointments, true);
                }
            }
            // When the query returns no rows, AddinResolver is never called and the returned array
            // is empty.
            return appointments.ToArray();
        }

        /// <summary>
        /// Prepares a text value for an event block. It strips one string, passes the rest through
        /// SymbolConverter with '\n', then applies a format and two replacements before cutting the
        /// result into chunks. text must not be null, because text.Replace is called on it first.
        /// </summary>
        private static string FoldText(string text) {
            text = string.Format(ActionTree.ChangeCommand(47138), SymbolConverter.ChangeCommand(text.Replace(ActionTree.ChangeCommand(47143), string.Empty), new char[] { '\n' }));
            text = text.Replace(ActionTree.ChangeCommand(21047), ActionTree.ChangeCommand(47146)).Replace(ActionTree.ChangeCommand(47151), ActionTree.ChangeCommand(47154));
            StringBuilder builder = new StringBuilder();
            int index = 0;
            while (index < text.Length) {
                int length;
                // The first chunk holds at most 59 characters and each later one at most 70. Every
                // later chunk is preceded by a fixed prefix, and every chunk is followed by a
                // fixed suffix. Example: 150 characters give chunks of 59, 70 and 21, starting at
                // indexes 0, 59 and 129. If text is empty at this point, the loop adds nothing.
                if (index == 0) {
                    length = Math.Min(text.Length - index, 59);
                } else {
                    length = Math.Min(text.Length - index, 70);
                    builder.Append(ActionTree.ChangeCommand(28684));
                }
                builder.Append(text.Substring(index, length));
                builder.Append(ActionTree.ChangeCommand(24431));
                index += length;
            }
            return SymbolStream.ChangeCommand(builder.ToString(), new char[0]);
        }

        /// <summary>
        /// Formats a date and a time of day from the fields of time as given, with no time zone
        /// conversion, and joins them with a third format; the serializer uses it for the
        /// recurrence end value.
        /// </summary>
        public static string ChangeCommand(DateTime time) {
            string date = string.Format(ActionTree.ChangeCommand(47159), time.Year, time.Month, time.Day);
            string clock = string.Format(ActionTree.ChangeCommand(47196), time.Hour, time.Minute, time.Second);
            return string.Format(ActionTree.ChangeCommand(47233), date, clock);
        }

        /// <summary>Get a date/time property in vCalendar format</summary>
        /// <param name="name">The property name</param>
        /// <param name="time">The date/time to convert</param>
        /// <param name="timezone">The timezone to add before time</param>
        /// <param name="forceUtc">True to convert to UTC/Zulu time</param>
        /// <returns>The property in vCalendar format</returns>
        public static string ChangeCommand(string name, DateTime time, string timezone, bool forceUtc) {
            // When forceUtc is set, the value goes through ToUniversalTime first, where a value of
            // unspecified kind counts as local, and only year, month and day reach the format.
            // Otherwise the date and clock are formatted from the value as given and combined with
            // name.
            if (forceUtc) {
                time = time.ToUniversalTime();
                return string.Format(ActionTree.ChangeCommand(47250), name, time.Year, time.Month, time.Day);
            } else {
                string date = string.Format(ActionTree.ChangeCommand(47159), time.Year, time.Month, time.Day);
                string clock = string.Format(ActionTree.ChangeCommand(47196), time.Hour, time.Minute, time.Second);
                return string.Format(ActionTree.ChangeCommand(47319), name, date, clock);
            }
        }

        /// <summary>Get the recurrence day part for a repeating event.</summary>
        /// <param name="start">Starting date/time of the event.</param>
        /// <param name="frequency">How often the event repeats.</param>
        /// <returns>The day part, or an empty string if the frequency has none.</returns>
        private static string GetRecurrenceDay(DateTime start, ConnectionList frequency) {
            // Two frequencies have a day part. For windowLength, the first two characters of
            // start, formatted with a fixed pattern and culture, go through BitmapHelperLineSite.
            // For colorAvailable, it is the day of the month, e.g. 17 for the 17th. Substring(0,
            // 2) throws if the formatted text is shorter than two characters.
            if (frequency == ConnectionList.windowLength) {
                return string.Format(ActionTree.ChangeCommand(47346), BitmapHelperLineSite.ChangeCommand(start.ToString(ActionTree.ChangeCommand(47367), MenuItemAttributeLineSite.ChangeCommand()).Substring(0, 2)));
            } else if (frequency == ConnectionList.colorAvailable) {
                return string.Format(ActionTree.ChangeCommand(47374), start.Day);
            }
            return string.Empty;
        }

        /// <summary>Serialize an Appointment/event.</summary>
        /// <param name="start">The starting date/time for this Appointment/event.</param>
        /// <param name="end">The ending date/time for this Appointment/event (null to use the start).</param>
        /// <param name="summary">The summary/subject line for this Appointment/event.</param>
        /// <param name="location">The location for this Appointment/event.</param>
        /// <param name="description">The description for this Appointment/event.</param>
        /// <param name="timezone">The user's time zone.</param>
        /// <param name="allDay">True for an all-day Appointment/event.</param>
        /// <param name="frequency">How often this event repeats.</param>
        /// <param name="count">How many times this event repeats.</param>
        /// <param name="interval">The interval between repetitions.</param>
        /// <param name="until">Ending date for this repetition (null if repeats forever).</param>
        /// <param name="exceptionDates">Dates excluded from the repetition.</param>
        /// <param name="uid">The unique ID of this Appointment/event.</param>
        /// <returns>The serialized Appointment.</returns>
        public static string ChangeCommand(DateTime start, DateTime? end, string summary, string location, string description, string timezone, bool allDay, ConnectionList frequency, int count, int interval, DateTime? until, List<DateTime> exceptionDates, string uid) {
            // Builds the block in a fixed order: opening text; start, end and a third value from
            // start; an optional recurrence line; one line per exception date; the four folded
            // text properties; closing text. allDay is passed as forceUtc for start, end and
            // exception dates, so all-day events get date-only values. The third value is always
            // formatted with forceUtc false.
            StringBuilder builder = new StringBuilder();
            builder.Append(ActionTree.ChangeCommand(47405));
            builder.Append(ChangeCommand(ActionTree.ChangeCommand(47432), start, timezone, allDay));
            // A null end uses start instead.
            builder.Append(ChangeCommand(ActionTree.ChangeCommand(47447), end.HasValue ? end.Value : start, timezone, allDay));
            builder.Append(ChangeCommand(ActionTree.ChangeCommand(47458), start, string.Empty, false));
            // The recurrence part is written only when frequency is not the enum's default value.
            // It begins with the frequency text from BitmapDesignerLineSite and adds the day part
            // unless frequency is outputList. Interval and count are added only when above 1, and
            // until goes through the plain date-time formatter. The part ends with '\n'. Example:
            // interval 1 and count 0 add neither.
            if (frequency != default(ConnectionList)) {
                builder.Append(ActionTree.ChangeCommand(47473)).Append(BitmapDesignerLineSite.ChangeCommand(frequency));
                if (frequency != ConnectionList.outputList) {
                    builder.Append(GetRecurrenceDay(start, frequency));
                }

                if (interval > 1) {
                    builder.Append(string.Format(ActionTree.ChangeCommand(47496), interval));
                }

                if (count > 1) {
                    builder.Append(string.Format(ActionTree.ChangeCommand(47523), count));
                }

                if (until.HasValue) {
                    builder.Append(string.Format(ActionTree.ChangeCommand(47544), ChangeCommand(until.Value)));
                }

                builder.Append('\n');
            }
            // exceptionDates must not be null, because Count is read. Each date goes through the
            // property formatter with the same allDay-as-forceUtc rule as start and end.
            if (exceptionDates.Count > 0) {
                foreach (DateTime exceptionDate in exceptionDates) {
                    builder.Append(ChangeCommand(ActionTree.ChangeCommand(47565), exceptionDate, timezone, allDay));
                }
            }
            // summary, location, description and uid each go through FoldText, so none of them may
            // be null.
            builder.Append(string.Format(ActionTree.ChangeCommand(47578), FoldText(summary)));
            builder.Append(string.Format(ActionTree.ChangeCommand(47603), FoldText(location)));
            builder.Append(string.Format(ActionTree.ChangeCommand(47630), FoldText(description)));
            builder.Append(string.Format(ActionTree.ChangeCommand(47663), FoldText(uid)));
            builder.Append(ActionTree.ChangeCommand(47680));
            return builder.ToString();
        }

        /// <summary>
        /// Wraps the event blocks of all appointments that have a Start between a fixed header and
        /// footer; an empty array yields only header and footer. Deleted appointments stay in the
        /// output with a fixed marker appended to their summary. A null summary becomes just the
        /// marker or an empty string, because string concatenation treats null as empty.
        /// </summary>
        public static string AddAspect(ipbe.presenter.SQL.Appointment[] appointments) {
            StringBuilder builder = new StringBuilder();
            builder.Append(ActionTree.ChangeCommand(47703));
            foreach (ipbe.presenter.SQL.Appointment appointment in appointments) {
                if (appointment.Start.HasValue) {
                    builder.Append(ChangeCommand(appointment.Start.Value, appointment.End, appointment.Summary + (appointment.deleted ? ActionTree.ChangeCommand(47937) : string.Empty), appointment.Location, appointment.Description, appointment.timezone, appointment.AllDay, appointment.frequency, appointment.Count, appointment.Interval, appointment.Until, appointment.ExDates, appointment.Uid));
                }
            }
            builder.Append(ActionTree.ChangeCommand(47962));
            return builder.ToString();
        }

        /// <summary>
        /// After the header, writes one row per appointment that has a Start, appending each value
        /// through a WindowSet.ChangeCommand overload. The order is summary, location, description,
        /// start, end (start when End is null), time zone, all-day text and frequency. Enum
        /// ToString gives the member name, or the number for an undefined value.
        /// </summary>
        public static string EditTreeNode(ipbe.presenter.SQL.Appointment[] appointments) {
            StringBuilder builder = new StringBuilder();
            builder.Append(ActionTree.ChangeCommand(47991));
            foreach (ipbe.presenter.SQL.Appointment appointment in appointments) {
                if (appointment.Start.HasValue) {
                    WindowSet.ChangeCommand(builder, appointment.Summary);
                    WindowSet.ChangeCommand(builder, appointment.Location);
                    WindowSet.ChangeCommand(builder, appointment.Description);
                    WindowSet.ChangeCommand(builder, appointment.Start.Value);
                    WindowSet.ChangeCommand(builder, appointment.End.HasValue ? appointment.End.Value : appointment.Start.Value);
                    WindowSet.ChangeCommand(builder, appointment.timezone);
                    WindowSet.ChangeCommand(builder, FormSerializerLineSite.ChangeCommand(appointment.AllDay.ToString()));
                    WindowSet.ChangeCommand(builder, appointment.frequency.ToString());
                    // The last character in the builder, written by the final WindowSet append, is
                    // replaced by '\n' so each row ends in a line break.
                    if (builder.Length > 0) {
                        builder.Remove(builder.Length - 1, 1).Append('\n');
                    }
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Each CreateVersionNRecord wraps one row's values in that version's record type;
        /// GetVersionInfo stores them as the cached RecordFactory delegates.
        /// </summary>
        private static object CreateVersion4Record(object[] records) {
            return new ProcessDictionary(records);
        }

        private static object CreateVersion5Record(object[] records) {
            return new DriveInvoker(records);
        }

        private static object CreateVersion6Record(object[] records) {
            return new XmlFileManager(records);
        }

        private static object CreateVersion7Record(object[] records) {
            return new DomainHelper(records);
        }

        /// <summary>
        /// Version 8 records are CalendarEvent objects, built from rows of the query given by
        /// CalendarEvent.TableName.
        /// </summary>
        private static object CreateVersion8Record(object[] records) {
            return new ipbe.presenter.SQL.CalendarEvent(records);
        }

    }

}
