/*
 * Generic void delegate taking two arguments, one of each of its two type parameters.
 */
namespace Namespace
{
    public delegate void PcitureFactory<A, T1>(A a1, T1 a2);
}
