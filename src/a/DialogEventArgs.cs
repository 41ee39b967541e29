namespace a
{
    internal sealed class DialogEventArgs
    {
    }
}
