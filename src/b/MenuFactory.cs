namespace b
{
    internal sealed class MenuFactory
    {
        internal static char DetachTextFile(string value, int index) => value[index];
    }
}
