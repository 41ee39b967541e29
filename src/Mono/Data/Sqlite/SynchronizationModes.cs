namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Controls or queries the current disk synchronization mode used by SQLite.
    /// </summary>
    public enum SynchronizationModes
    {
        /// <summary>
        /// Normal is a good balance between speed and safety 
        /// (on NTFS, FULL synchronous is so slow that it kind of defeats the purpose of SQLite.)
        /// </summary>
        Normal = 0,
        /// <summary>
        /// Full synchronous is very safe, but a lot slower.
        /// </summary>
        Full = 1,

        /// <summary>
        /// Off is sometimes faster, but if your application crashes or your computer loses power 
        /// then your database could be corrupted beyond repair.
        /// </summary>
        Off = 2,
    }
}
