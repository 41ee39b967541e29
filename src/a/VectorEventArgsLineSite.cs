namespace a
{
    internal sealed class VectorEventArgsLineSite
    {
    }
}
