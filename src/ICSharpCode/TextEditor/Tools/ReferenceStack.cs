namespace ICSharpCode.TextEditor.Tools
{
    internal sealed class ReferenceStack
    {
        internal static string ChangeCommand() => System.Environment.UserName;
    }
}
