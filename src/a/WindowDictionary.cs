namespace a
{
    internal sealed class WindowDictionary
    {
    }
}
