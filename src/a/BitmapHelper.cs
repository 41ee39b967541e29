namespace a
{
    /// <summary>
    /// Entry built from a record through the shared StubManager copy.
    /// </summary>
    public sealed class BitmapHelper : StubManager
    {
        public static BitmapHelper ChangeCommand(DeviceSite fileData)
        {
            BitmapHelper result = new BitmapHelper();
            StubManager.ChangeCommand(result, fileData);
            return result;
        }
    }
}
