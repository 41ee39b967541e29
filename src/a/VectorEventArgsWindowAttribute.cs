namespace a
{
    internal sealed class VectorEventArgsWindowAttribute
    {
    }
}
