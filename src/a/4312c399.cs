/*
 * Declares a generic delegate that takes no arguments and returns a value of type A.
 */
namespace a
{
    internal delegate A StubLoader<A>();
}
