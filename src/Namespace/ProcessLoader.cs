/*
 * Public interface with one bool-returning method and two read-only int properties.
 */
namespace Namespace
{
    public interface ProcessLoader
    {
        bool ReduceDevice();
        int SplitCommand { get; }
        int ReduceXmlFile { get; }
    }
}
