namespace a
{
    internal sealed class MenuConverterLineSite
    {
    }
}
