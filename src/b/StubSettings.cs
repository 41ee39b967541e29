namespace b
{
    internal sealed class StubSettings
    {
        internal static System.Text.Encoding DetachTextFile() => System.Text.Encoding.UTF8;
    }
}
