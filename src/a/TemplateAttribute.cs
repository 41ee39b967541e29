/*
 * Keeps a shared self-instance and turns an int into four bytes in machine byte order.
 */
namespace a
{
    internal sealed class TemplateAttribute
    {
        internal static readonly TemplateAttribute parentLock = new TemplateAttribute();

        internal static byte[] ChangeCommand(int value) => System.BitConverter.GetBytes(value);
    }
}
