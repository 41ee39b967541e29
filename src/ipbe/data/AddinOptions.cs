using System.Diagnostics.CodeAnalysis;

namespace ipbe.data
{
    internal sealed class AddinOptions
    {
        internal static readonly AddinOptions parentLock;
    }

}
