namespace a
{
    internal sealed class MethodDictionaryLineSite
    {
    }
}
