namespace a
{
    internal sealed class ViewConverterLineSite
    {
    }
}
