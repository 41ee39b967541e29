namespace a
{
    internal sealed class FormSet
    {
    }
}
