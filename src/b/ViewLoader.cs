namespace b
{
    internal sealed class ViewLoader
    {
    }
}
