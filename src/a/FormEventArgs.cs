namespace a
{
    internal sealed class FormEventArgs
    {
    }
}
