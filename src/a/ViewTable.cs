namespace a
{
    internal sealed class ViewTable
    {
    }
}
