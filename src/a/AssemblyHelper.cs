namespace a
{
    internal sealed class AssemblyHelper
    {
    }
}
