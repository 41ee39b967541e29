namespace a
{
    internal sealed class RegistryCollection
    {
        internal static System.IO.Stream ChangeCommand(System.IO.BinaryWriter writer) => writer.BaseStream;
    }
}
