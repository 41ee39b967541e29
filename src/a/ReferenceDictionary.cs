namespace a
{
    internal sealed class ReferenceDictionary
    {
    }
}
