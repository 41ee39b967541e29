namespace a
{
    internal sealed class DialogInvoker
    {
    }
}
