namespace a
{
    internal sealed class DialogInfoWindowAttribute
    {
    }
}
