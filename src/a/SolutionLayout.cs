namespace a
{
    internal sealed class SolutionLayout
    {
    }
}
