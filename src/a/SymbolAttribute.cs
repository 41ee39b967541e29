/*
 * Declares a public interface with two methods over untyped object parameters, one of which
 * returns an object.
 */
namespace a
{
    public interface SymbolAttribute
    {
        void ChangeCommand(object cacheKey, object tabControl);
        object AddAspect(object insertMode);
    }
}
