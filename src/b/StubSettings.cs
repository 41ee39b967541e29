namespace b
{
    internal sealed class StubSettings
    {
    }
}
