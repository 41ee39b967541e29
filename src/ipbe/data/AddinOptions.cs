/*
 * Returns the mobilemail_jpg byte array exposed by MemoryTree, beside a static field.
 */
using System.Diagnostics.CodeAnalysis;

namespace ipbe.data
{
    internal sealed class AddinOptions
    {
        internal static readonly AddinOptions parentLock;

        internal static byte[] ChangeCommand() => global::a.MemoryTree.mobilemail_jpg;
    }

}
