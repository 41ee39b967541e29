using System.Security.Cryptography;

namespace a
{
    /// <summary>
    /// Read-only variant: every edit method fails with the same message and changes nothing.
    /// </summary>
    public sealed class DeviceInfo : ImageInfo
    {
        /// <summary>
        /// False here marks this backup as not editable.
        /// </summary>
        public bool ChangeCommand
        {
            get
            {
                return false;
            }
        }

        public bool AddAspect(string Id, out string errMessage)
        {
            errMessage = ActionTree.ChangeCommand(21510);
            return false;
        }

        public bool EditTreeNode(string fileOrPath, string backupPath, CommandDictionary protectionClass, out string errMsg)
        {
            errMsg = ActionTree.ChangeCommand(21510);
            return false;
        }

        public bool BatchBuildBuilder(string Id, string replacementPath, out string errMessage)
        {
            errMessage = ActionTree.ChangeCommand(21510);
            return false;
        }
    }
}
