namespace a
{
    internal sealed class DeviceDictionary
    {
    }
}
