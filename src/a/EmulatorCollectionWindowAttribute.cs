namespace a
{
    internal sealed class EmulatorCollectionWindowAttribute
    {
    }
}
