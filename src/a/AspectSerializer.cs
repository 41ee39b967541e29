namespace a
{
    internal sealed class AspectSerializer
    {
        internal static int ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.Count;
    }
}
