namespace a
{
    internal sealed class DialogAttribute
    {
    }
}
