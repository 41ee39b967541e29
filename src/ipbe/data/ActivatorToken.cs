/*
 * A static readonly field typed as this class; nothing here sets it.
 */
using System.Diagnostics.CodeAnalysis;

namespace ipbe.data
{
    internal sealed class ActivatorToken
    {
        internal static readonly ActivatorToken parentLock;
    }
}
