namespace a
{
    internal sealed class ProjectToken
    {
        internal static System.Net.WebResponse ChangeCommand(System.Net.WebRequest request) => request.GetResponse();
    }
}
