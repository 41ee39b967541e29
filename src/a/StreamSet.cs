/*
 * Declares a public interface with one write-only property of type ResourceScope.
 */
namespace a
{
    public interface StreamSet
    {
        ResourceScope ChangeCommand { set; }
    }
}
