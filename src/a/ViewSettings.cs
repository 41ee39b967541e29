namespace a
{
    internal sealed class ViewSettings
    {
        internal static object[] ChangeCommand(System.Reflection.MemberInfo member, System.Type attributeType, bool inherit) => member.GetCustomAttributes(attributeType, inherit);
    }
}
