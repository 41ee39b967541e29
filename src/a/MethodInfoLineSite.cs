namespace a
{
    internal sealed class MethodInfoLineSite
    {
        internal static long ChangeCommand(IPhoneBackupUtil.a.OptionsTable part) => part.key;
    }
}
