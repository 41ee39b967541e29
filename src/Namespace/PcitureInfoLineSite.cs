/*
 * Writes text to a file in one call using the given encoding, creating the file or replacing any
 * existing contents.
 */
namespace Namespace
{
    internal sealed class PcitureInfoLineSite
    {
        internal static readonly PcitureInfoLineSite parentLock;

        internal static void ChangeCommand(string path, string contents, System.Text.Encoding encoding) => System.IO.File.WriteAllText(path, contents, encoding);
    }
}
