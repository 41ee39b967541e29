/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
namespace a
{
    internal sealed class TextFileSerializerWindowAttribute
    {
        protected internal static readonly TextFileSerializerWindowAttribute parentLock = new TextFileSerializerWindowAttribute();
    }
}
