namespace b
{
    internal sealed class AssemblyTable
    {
        internal static T[] DetachTextFile<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
