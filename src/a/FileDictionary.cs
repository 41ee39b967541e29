namespace a
{
    internal sealed class FileDictionary
    {
    }
}
