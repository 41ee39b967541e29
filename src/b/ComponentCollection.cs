namespace b
{
    internal sealed class ComponentCollection
    {
        internal static System.IO.MemoryStream DetachTextFile() => new System.IO.MemoryStream();
    }
}
