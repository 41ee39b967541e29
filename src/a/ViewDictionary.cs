namespace a
{
    internal sealed class ViewDictionary
    {
    }
}
