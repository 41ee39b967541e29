/*
 * Reads values through WMI using System.Management, with class names, queries and property names
 * taken from ActionTree. ChangeCommand lists every instance of one ManagementClass and collects a
 * named property from each instance whose value is not null. The other three methods each run a
 * ManagementObjectSearcher query and return one property of the first result as a string. If the
 * query finds nothing, they return an empty string.
 */
using a;
using BackupExtractor;
using ipbe;
namespace iPhoneBackupExtractor
{
    using System.Collections.Generic;
    using System.Management;

    public static class LineContext
    {
        public static string[] ChangeCommand()
        {
            List<string> list = TreeNodeStream.ChangeCommand();
            ManagementClass classObject = SelectionSerializerWindowAttribute.ChangeCommand(ActionTree.ChangeCommand(194657));
            ManagementObjectCollection managementObjectCollection = ContextManagerWindowAttribute.ChangeCommand(classObject);
            foreach (ManagementObject managementObject in managementObjectCollection)
            {
                // The lookup chain runs twice for each instance, once for the null test and once
                // to read the value. Instances with a null value are skipped, so the result can
                // have fewer entries than there are instances.
                if (EditorContextWindowAttribute.ChangeCommand(DeploymentOptionsWindowAttribute.ChangeCommand(BookmarkOptionsWindowAttribute.ChangeCommand(managementObject), ActionTree.ChangeCommand(194688))) != null)
                {
                    BuilderLoader.ChangeCommand(list, BitmapCollection.ChangeCommand(EditorContextWindowAttribute.ChangeCommand(DeploymentOptionsWindowAttribute.ChangeCommand(BookmarkOptionsWindowAttribute.ChangeCommand(managementObject), ActionTree.ChangeCommand(194688))), string.Empty));
                }
            }
            return ToolbarQueue.ChangeCommand(list);
        }

        public static string dhr()
        {
            ManagementObjectSearcher searcher = SelectionContextWindowAttribute.ChangeCommand(ActionTree.ChangeCommand(194711));
            // The return inside the loop stops at the first result, and any later results are
            // ignored.
            foreach (ManagementObject managementObject in VectorOptionsWindowAttribute.ChangeCommand(searcher))
            {
                return BitmapCollection.ChangeCommand(ClientDictionaryWindowAttribute.ChangeCommand(managementObject, ActionTree.ChangeCommand(194770)), string.Empty);
            }
            return string.Empty;
        }

        /// <summary>
        /// Runs the same query as dhr but reads a different property, so each call queries WMI
        /// separately.
        /// </summary>
        public static string AddAspect()
        {
            ManagementObjectSearcher searcher = SelectionContextWindowAttribute.ChangeCommand(ActionTree.ChangeCommand(194711));
            foreach (ManagementObject managementObject in VectorOptionsWindowAttribute.ChangeCommand(searcher))
            {
                return BitmapCollection.ChangeCommand(ClientDictionaryWindowAttribute.ChangeCommand(managementObject, ActionTree.ChangeCommand(194785)), string.Empty);
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses its own query and property, and returns string.Empty when the search finds nothing.
        /// </summary>
        public static string EditTreeNode()
        {
            ManagementObjectSearcher searcher = SelectionContextWindowAttribute.ChangeCommand(ActionTree.ChangeCommand(194810));
            foreach (ManagementObject managementObject in VectorOptionsWindowAttribute.ChangeCommand(searcher))
            {
                return BitmapCollection.ChangeCommand(ClientDictionaryWindowAttribute.ChangeCommand(managementObject, ActionTree.ChangeCommand(194881)), string.Empty);
            }
            return string.Empty;
        }
    }
}
