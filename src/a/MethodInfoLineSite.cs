namespace a
{
    internal sealed class MethodInfoLineSite
    {
        internal static long ChangeCommand(global::IPhoneBackupUtil.a.OptionsTable part) => part.key;
    }
}
