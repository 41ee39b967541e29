namespace a
{
    internal sealed class FormQueue
    {
    }
}
