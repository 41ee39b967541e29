/*
 * Keeps a shared self-instance and creates, without throwing it, an ArgumentException that carries
 * the given message.
 */
namespace a
{
    internal sealed class TemplateTree
    {
        internal static readonly TemplateTree parentLock = new TemplateTree();

        internal static System.ArgumentException ChangeCommand(string message) => new System.ArgumentException(message);
    }
}
