namespace a
{
    internal sealed class ProjectManager
    {
        internal static System.Drawing.Imaging.ImageFormat ChangeCommand() => System.Drawing.Imaging.ImageFormat.Png;
    }
}
