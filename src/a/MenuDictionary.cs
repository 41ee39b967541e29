namespace a
{
    internal sealed class MenuDictionary
    {
    }
}
