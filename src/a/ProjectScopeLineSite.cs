namespace a
{
    internal sealed class ProjectScopeLineSite
    {
        internal static System.Text.StringBuilder ChangeCommand(System.Text.StringBuilder builder, int startIndex, int length) => builder.Remove(startIndex, length);
    }
}
