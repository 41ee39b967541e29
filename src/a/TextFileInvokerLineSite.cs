/*
 * Keeps one shared instance of this sealed class in a static read-only field.
 */
using System.Linq.Expressions;

namespace a
{
    internal sealed class TextFileInvokerLineSite
    {
        internal static readonly TextFileInvokerLineSite parentLock = new TextFileInvokerLineSite();
    }
}
