namespace b
{
    internal sealed class StoreEventArgs
    {
    }
}
