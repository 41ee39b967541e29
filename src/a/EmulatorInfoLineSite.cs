namespace a
{
    internal sealed class EmulatorInfoLineSite
    {
        internal static T[] ChangeCommand<T>(System.Collections.Generic.List<T> list) => list.ToArray();
    }
}
