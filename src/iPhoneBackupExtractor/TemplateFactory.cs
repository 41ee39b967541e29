/*
 * Marks the records ProcessSerializer reads into cem; all parsing comes from MemoryProvider.
 */
namespace iPhoneBackupExtractor
{
    public sealed class TemplateFactory : MemoryProvider
    {
        public TemplateFactory(MethodService pWholeBuffer) : base(pWholeBuffer)
        {
        }
    }
}
