namespace a
{
    /// <summary>
    /// Supplies the caption set that a report record is stamped with; it is asked anew for each
    /// record.
    /// </summary>
    public delegate TextFileLayout EditorResolver();
}
