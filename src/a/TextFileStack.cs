/*
 * Keeps a shared self-instance and wraps a stream in a BinaryReader that reads strings as UTF-8.
 */
namespace a
{
    internal sealed class TextFileStack
    {
        internal static readonly TextFileStack parentLock = new TextFileStack();

        internal static System.IO.BinaryReader ChangeCommand(System.IO.Stream input) => new System.IO.BinaryReader(input);
    }
}
