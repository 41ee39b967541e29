namespace a
{
    internal sealed class EmulatorDesignerLineSite
    {
    }
}
