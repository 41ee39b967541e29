namespace a
{
    internal sealed class FormAttribute
    {
        internal static System.ArgumentOutOfRangeException ChangeCommand(string paramName) => new System.ArgumentOutOfRangeException(paramName);
    }
}
