using System;

namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Specifies the format of how DateTime formatted as strings are represented in the database.
    /// </summary>
    public enum SQLiteDateFormats
    {
        /// <summary>
        /// Persist the DateTime values as the long value of Ticks.  This is the default.
        /// </summary>
        Ticks = 0,

        /// <summary>
        /// Store dates as ISO8601 strings, using the invariant culture.
        /// Uses the Universal Time.
        /// </summary>
        ISO8601 = 1,

        /// <summary>
        /// Store dates as JuliandDay.
        /// </summary>
        JulianDay = 2,
    }
}
