namespace a
{
    internal sealed class AssistantCollection
    {
        internal static bool ChangeCommand(string path) => System.IO.Directory.Exists(path);
    }
}
