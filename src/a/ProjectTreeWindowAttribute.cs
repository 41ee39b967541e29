namespace a
{
    internal sealed class ProjectTreeWindowAttribute
    {
        internal static int ChangeCommand(ref System.Drawing.CharacterRange range) => range.Length;
    }
}
