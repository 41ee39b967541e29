namespace iPhoneManager
{
    internal sealed class StubResolver
    {
        internal static System.IO.FileStream ChangeCommand(string path, System.IO.FileMode mode, System.IO.FileAccess access, System.IO.FileShare share) => new System.IO.FileStream(path, mode, access, share);
    }
}
