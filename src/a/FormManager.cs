namespace a
{
    internal sealed class FormManager
    {
    }
}
