namespace a
{
    /// <summary>
    /// An element node: attributes can be added to it and namespace prefixes looked up on it.
    /// </summary>
    internal interface ToolboxType : WindowOptions
    {
        void HidePage(WindowOptions b);

        string HidePath(string b);
    }
}
