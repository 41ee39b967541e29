namespace a
{
    internal sealed class FormSerializerLineSite
    {
    }
}
