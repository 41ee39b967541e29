namespace a
{
    /// <summary>
    /// TextFileEditor.UnregisterWindow: asks the user with a title, a text and the button captions,
    /// and returns the index of the chosen button.
    /// </summary>
    public interface RegistryContext
    {
        int ChangeCommand(string title, string text, string[] buttons);
    }
}
