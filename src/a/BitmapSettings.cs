namespace a
{
    internal sealed class BitmapSettings
    {
        internal static int ChangeCommand(object value) => System.Convert.ToInt32(value);
    }
}
