/*
 * Declares a public interface with two read-only string properties.
 */
namespace a
{
    public interface TextFileLayout
    {
        string ChangeCommand { get; }
        string AddAspect { get; }
    }
}
