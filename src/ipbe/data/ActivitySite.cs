using System.Diagnostics.CodeAnalysis;

namespace ipbe.data
{
    internal sealed class ActivitySite
    {
        internal static readonly ActivitySite parentLock;
    }
}
