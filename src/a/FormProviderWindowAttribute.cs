namespace a
{
    internal sealed class FormProviderWindowAttribute
    {
    }
}
