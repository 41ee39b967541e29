namespace a
{
    internal sealed class FormStackLineSite
    {
    }
}
