/*
 * Four conjunction choices; NONE comes first and is the default zero value.
 */
namespace Ionic
{
    internal enum LogicalConjunction
    {
        NONE,
        AND,
        OR,
        XOR
    }

}
