namespace a
{
    /// <summary>
    /// Pair of strings, printed as one line through a shared two-value format.
    /// </summary>
    public sealed class MenuInfo
    {
        public string parentLock;

        public string outputList;

        public MenuInfo(string firstValue, string secondValue)
        {
            parentLock = firstValue;
            outputList = secondValue;
        }

        public override string ToString()
        {
            return DriveDesigner.ChangeCommand(ActionTree.ChangeCommand(15413), new string[]
            {
                parentLock,
                outputList
            });
        }
    }
}
