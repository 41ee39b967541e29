namespace a
{
    internal sealed class RegistryTable
    {
        internal static T ChangeCommand<T>(System.Collections.Generic.List<T> list, int index) => list[index];
    }
}
