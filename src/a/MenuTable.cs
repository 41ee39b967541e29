namespace a
{
    internal sealed class MenuTable
    {
    }
}
