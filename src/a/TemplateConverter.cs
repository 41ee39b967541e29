/*
 * Keeps a shared self-instance and blocks the calling thread until the given thread has finished.
 */
namespace a
{
    internal sealed class TemplateConverter
    {
        protected internal static readonly TemplateConverter parentLock = new TemplateConverter();

        internal static void ChangeCommand(System.Threading.Thread thread) => thread.Join();
    }
}
