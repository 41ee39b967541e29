namespace a
{
    internal sealed class DialogContext
    {
    }
}
