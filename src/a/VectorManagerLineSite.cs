namespace a
{
    internal sealed class VectorManagerLineSite
    {
        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
