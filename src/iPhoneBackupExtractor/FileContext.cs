/*
 * Builds one test record at a time for the parent resolver and hands it on, and keeps a random
 * value that persists once generated. dhd must run first to create the record, the goal and
 * metadata methods add to it, and AddAspect passes it to ClientSite.cah and clears it so the cycle
 * can start again.
 */
using System;
using a;
using BackupExtractor;
using ipbe;

namespace iPhoneBackupExtractor
{
    public class FileContext
    {
        public FileContext(EditorResolver parent)
        {
            this.parent = parent;
        }

        private EditorResolver parent;

        private TemplateSettings current;

        /// <summary>
        /// One generator shared by all instances, created once when the class is first used.
        /// </summary>
        private static System.Random parentLock = DockingPaneTreeLineSite.ChangeCommand();

        /// <summary>
        /// Returns the stored random value, creating and storing one when none exists yet
        /// </summary>
        /// <returns></returns>
        public static float ChangeCommand()
        {
            ImageQueue state = new ImageQueue(ClientSite.cag.parentLock);
            float? ab = state.dhw(ActionTree.ChangeCommand(191787), true);
            if (ab != null) 
            {
                return (float)ab;
            }

            // Reached only when nothing is stored; the new value is saved under the same key, so
            // later calls return it instead of drawing again.
            ab = (float)ClientSettingsLineSite.ChangeCommand(parentLock);
            state.ChangeCommand(ActionTree.ChangeCommand(191787), (float)ab, true);

            return (float)ab;
        }

        protected TextFileLayout get_ChangeCommand()
        {
            return SymbolTypeLineSite.ChangeCommand(parent);
        }

        protected void dhd()
        {
            // parentLock and outputList are serialized as the test id and the variation, both read
            // from the parent's layout.
            current = new TemplateSettings()
            {
                outputList = get_ChangeCommand().AddAspect,
                parentLock = get_ChangeCommand().ChangeCommand
            };

            // add meta info
            VectorSettingsLineSite.ChangeCommand(current.cbn, ActionTree.ChangeCommand(191806), ClientSite.CloseLine());
            VectorSettingsLineSite.ChangeCommand(current.cbn, ActionTree.ChangeCommand(191833), ClientSite.AddAspect(ClientSite.dgi()));
            VectorSettingsLineSite.ChangeCommand(current.cbn, ActionTree.ChangeCommand(191854), OptionsSite.ChangeCommand());
        }

        protected void AddAspect()
        {
            ClientSite.cah.ChangeCommand(current);
            // Cleared after the hand-off, so the goal and metadata methods throw
            // NullReferenceException until dhd creates a new record.
            current = null;
        }

        /// <summary>
        /// Adds a goal to the current settings
        /// </summary>
        /// <param name="challengedate"></param>
        protected void ChangeCommand(string challengedate)
        {
            BuilderLoader.ChangeCommand(current.cbo, challengedate);
        }

        protected void EditTreeNode(string b, string e)
        {
            VectorSettingsLineSite.ChangeCommand(current.cbn, b, e);
        }
    }
}
