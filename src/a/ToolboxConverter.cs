namespace a
{
    /// <summary>
    /// Entry built from a record through the shared StubManager copy.
    /// </summary>
    public sealed class ToolboxConverter : StubManager
    {
        public static ToolboxConverter ChangeCommand(DeviceSite fileData)
        {
            ToolboxConverter result = new ToolboxConverter();
            StubManager.ChangeCommand(result, fileData);
            return result;
        }
    }
}
