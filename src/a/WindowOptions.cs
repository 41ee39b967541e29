namespace a
{
    /// <summary>
    /// A node of an XML tree as the JSON/XML conversion sees it, whatever the underlying XML API.
    /// </summary>
    internal interface WindowOptions
    {
    }
}
