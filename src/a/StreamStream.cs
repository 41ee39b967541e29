/*
 * Declares a public interface with two void methods, one of which takes a NetworkTree.
 */
namespace a
{
    public interface StreamStream
    {
        void ChangeCommand(NetworkTree mailboxesDataBase);
        void AddAspect();
    }
}
