/*
 * Read-only contract of 56 properties: two strings followed by 54 byte arrays. It declares getters
 * only, so each implementer decides where the values come from, and nothing here constrains the
 * length or nullness of an array or whether the same array comes back on each read.
 */
namespace Namespace
{
    public interface PcitureTable
    {
        /// <summary>
        /// The two string getters come first and are the only non-array members.
        /// </summary>
        string ChangeCommand { get; }
        string AddAspect { get; }
        /// <summary>
        /// From here to the end every member is a byte[] getter; because the contract does not say
        /// whether a fresh array is returned, a caller that changes a returned array should not
        /// assume it holds its own copy.
        /// </summary>
        byte[] EditTreeNode { get; }
        byte[] BatchBuildBuilder { get; }
        byte[] QuoteMenuItem { get; }
        byte[] UnregisterWindow { get; }
        byte[] ShowDevice { get; }
        byte[] AllocatePage { get; }
        byte[] SearchDockingPane { get; }
        byte[] ChangeOutline { get; }
        byte[] Enable { get; }
        byte[] TestDatabase { get; }
        byte[] CloseLine { get; }
        byte[] ReduceDevice { get; }
        byte[] SplitCommand { get; }
        byte[] ReduceXmlFile { get; }
        byte[] FormatControl { get; }
        byte[] ShowBuilder { get; }
        byte[] BatchBuildImage { get; }
        byte[] HidePage { get; }
        byte[] HidePath { get; }
        byte[] ExitProject { get; }
        byte[] CleanCondition { get; }
        byte[] GenerateProject { get; }
        byte[] FindCommand { get; }
        byte[] QuoteProcess { get; }
        byte[] ListDevice { get; }
        byte[] SplitDeployment { get; }
        byte[] InsertGroup { get; }
        byte[] ChangeQueue { get; }
        byte[] QuoteContext { get; }
        byte[] CheckDomain { get; }
        byte[] EditNode { get; }
        byte[] ChangeConnection { get; }
        byte[] QuoteServer { get; }
        byte[] DeleteNode { get; }
        byte[] SortTemplate { get; }
        byte[] CloseAddin { get; }
        byte[] SelectControl { get; }
        byte[] DisposePlugin { get; }
        byte[] RebuildDevice { get; }
        byte[] DeployAssistant { get; }
        byte[] QuoteView { get; }
        byte[] ConnectReference { get; }
        byte[] RegisterDevice { get; }
        byte[] IncreaseDirectory { get; }
        byte[] ResolveActivity { get; }
        byte[] IncreaseFunction { get; }
        byte[] JoinPath { get; }
        byte[] DeleteAssistant { get; }
        byte[] TestBitmap { get; }
        byte[] ClearPlugin { get; }
        byte[] FreeDomain { get; }
        byte[] CleanToolbar { get; }
        byte[] SaveAddin { get; }
        byte[] ShowFile { get; }
    }
}
