/*
 * Declares a public delegate that takes two file-name strings and returns a ContextProvider.
 */
namespace a
{
    public delegate ContextProvider TemplateManager(string localFileName, string fileNameInArchive);
}
