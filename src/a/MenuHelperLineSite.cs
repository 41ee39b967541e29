namespace a
{
    internal sealed class MenuHelperLineSite
    {
        internal static void ChangeCommand(System.Action<float> action, float value) => action(value);
    }
}
