/*
 * Holds one static readonly field of its own type, never assigned here.
 */
using System.Diagnostics.CodeAnalysis;

namespace ipbe.data
{
    internal sealed class ActionEventArgsLineSite
    {
        protected internal static readonly ActionEventArgsLineSite parentLock;
    }
}
