/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
using System.Web;

namespace a
{
    internal sealed class TextFileSerializerLineSite
    {
        protected internal static readonly TextFileSerializerLineSite parentLock = new TextFileSerializerLineSite();
    }
}
