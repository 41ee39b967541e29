namespace a
{
    internal sealed class TextFileStack
    {
        internal static readonly TextFileStack parentLock = new TextFileStack();
    }
}
