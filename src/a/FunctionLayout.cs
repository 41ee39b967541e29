namespace a
{
    /// <summary>
    /// Asks what to do when a file of the given name already exists; value receives the other
    /// name the user typed.
    /// </summary>
    public interface FunctionLayout
    {
        XmlFileEventArgs ChangeCommand(string caption, string text, out string value);
    }
}
