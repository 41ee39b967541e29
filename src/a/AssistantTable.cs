namespace a
{
    internal sealed class AssistantTable
    {
    }
}
