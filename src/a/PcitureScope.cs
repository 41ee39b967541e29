namespace a
{
    /// <summary>
    /// Entry type used for folder records.
    /// </summary>
    public sealed class PcitureScope : StubManager
    {
        public static PcitureScope ChangeCommand(DeviceSite fileData)
        {
            PcitureScope result = new PcitureScope();
            StubManager.ChangeCommand(result, fileData);
            return result;
        }

        /// <summary>
        /// Only name and domain are set; time and sq stay default, so get_ChangeCommand is false.
        /// </summary>
        public static PcitureScope ChangeCommand(string fileName, string text)
        {
            return new PcitureScope
            {
                so = text,
                outputList = fileName
            };
        }
    }
}
