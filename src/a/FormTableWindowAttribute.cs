namespace a
{
    internal sealed class FormTableWindowAttribute
    {
    }
}
