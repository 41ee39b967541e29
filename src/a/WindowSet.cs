using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Text;

namespace a
{
    /// <summary>
    /// Reads the backup's SQLite databases (opened read-only, one connection per call) and writes
    /// the exported values. Rows come back keyed by their position in the result, from 0.
    /// </summary>
    internal static class WindowSet
    {
        /// <summary>
        /// Dates stored as numbers count seconds from 2001-01-01 UTC.
        /// </summary>
        private static readonly DateTime referenceDate = new DateTime(2001, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private static SQLiteConnection Open(string path)
        {
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.DataSource = path;
            builder.ReadOnly = true;
            SQLiteConnection connection = new SQLiteConnection(builder.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// True when the database holds a table of that name.
        /// </summary>
        public static bool AddAspect(string path, string table)
        {
            using (SQLiteConnection connection = Open(path))
            using (SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type='table' AND name=@name", connection))
            {
                command.Parameters.AddWithValue("@name", table);
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// True when the table exists and has a column of that name.
        /// </summary>
        public static bool ChangeCommand(string path, string table, string column)
        {
            using (SQLiteConnection connection = Open(path))
            using (SQLiteCommand command = new SQLiteCommand("SELECT COUNT(*) FROM pragma_table_info(@table) WHERE name=@column", connection))
            {
                command.Parameters.AddWithValue("@table", table);
                command.Parameters.AddWithValue("@column", column);
                return Convert.ToInt64(command.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// Runs the query and returns every row as text; NULL reads as an empty string.
        /// </summary>
        public static Dictionary<int, string[]> ChangeCommand(string path, string query)
        {
            Dictionary<int, string[]> rows = new Dictionary<int, string[]>();
            foreach (KeyValuePair<int, object[]> row in cwc(path, query))
            {
                string[] values = new string[row.Value.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = Convert.ToString(row.Value[i], CultureInfo.InvariantCulture) ?? string.Empty;
                }
                rows.Add(row.Key, values);
            }
            return rows;
        }

        /// <summary>
        /// Runs the query and returns every row with its values as SQLite gives them (long,
        /// double, string, byte[]); NULL reads as null.
        /// </summary>
        public static Dictionary<int, object[]> cwc(string path, string query)
        {
            Dictionary<int, object[]> rows = new Dictionary<int, object[]>();
            using (SQLiteConnection connection = Open(path))
            using (SQLiteCommand command = new SQLiteCommand(query, connection))
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < values.Length; i++)
                    {
                        values[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    }
                    rows.Add(rows.Count, values);
                }
            }
            return rows;
        }

        /// <summary>
        /// Reads a UTC date written as text, e.g. by SQLite's datetime(); empty or unreadable text
        /// gives null.
        /// </summary>
        public static DateTime? cwb(string text)
        {
            DateTime value;
            if (string.IsNullOrEmpty(text) || !DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out value))
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// Reads a date column value: a number counts seconds from 2001-01-01 UTC, text is read as
        /// by cwb, and null gives null.
        /// </summary>
        public static DateTime? ChangeCommand(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            if (value is DateTime)
            {
                return (DateTime)value;
            }
            string text = value as string;
            if (text != null)
            {
                return cwb(text);
            }
            return referenceDate.AddSeconds(Convert.ToDouble(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Appends one tab-separated field: text holding a tab, a quote or a line break is quoted
        /// with its quotes doubled, and null writes an empty field. Every field ends with the
        /// separator, which the exporters replace with a newline at the end of a row.
        /// </summary>
        public static void ChangeCommand(StringBuilder builder, string value)
        {
            if (value != null)
            {
                if (value.IndexOfAny(new char[] { '\t', '"', '\r', '\n' }) >= 0)
                {
                    builder.Append('"').Append(value.Replace("\"", "\"\"")).Append('"');
                }
                else
                {
                    builder.Append(value);
                }
            }
            builder.Append('\t');
        }

        public static void ChangeCommand(StringBuilder builder, DateTime? value)
        {
            ChangeCommand(builder, value.HasValue ? value.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : null);
        }

        public static void ChangeCommand(StringBuilder builder, TimeSpan value)
        {
            ChangeCommand(builder, value.ToString());
        }
    }
}
