namespace b
{
    internal sealed class PackageHelper
    {
    }
}
