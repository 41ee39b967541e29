/*
 * Marks the records ProcessSerializer reads into cen; all parsing comes from MemoryProvider.
 */
namespace iPhoneBackupExtractor
{
    public sealed class LineSettings : MemoryProvider
    {
        public LineSettings(MethodService pWholeBuffer) : base(pWholeBuffer)
        {
        }
    }
}
