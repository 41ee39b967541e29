namespace a
{
    internal sealed class FormScopeWindowAttribute
    {
    }
}
