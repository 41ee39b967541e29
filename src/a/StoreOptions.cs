namespace a
{
    internal sealed class StoreOptions
    {
    }
}
