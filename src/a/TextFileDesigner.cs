namespace a
{
    internal sealed class TextFileDesigner
    {
        protected internal static readonly TextFileDesigner parentLock = new TextFileDesigner();
    }
}
