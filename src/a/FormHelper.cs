namespace a
{
    internal sealed class FormHelper
    {
    }
}
