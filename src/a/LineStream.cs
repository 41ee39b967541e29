namespace a
{
    internal sealed class LineStream
    {
    }
}
