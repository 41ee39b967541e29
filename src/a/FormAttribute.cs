namespace a
{
    internal sealed class FormAttribute
    {
    }
}
