namespace a
{
    internal sealed class TemplateDictionary
    {
        internal static readonly TemplateDictionary parentLock = new TemplateDictionary();
    }
}
