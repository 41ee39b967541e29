/*
 * Sorts the running platform into one of four ToolboxLayout values and maps each value to a string
 * from ActionTree. ChangeCommand tests dhs, then EditTreeNode, then AddAspect, and the first match
 * wins. For the outputList case, dht narrows the choice further using two numbers read from the
 * same platform source. Each call reads the platform again, and nothing is cached.
 */
using a;
using BackupExtractor;
using ipbe;
namespace iPhoneBackupExtractor
{
    using System;

    public static class DeploymentLoader
    {
        /// <summary>
        /// EditTreeNode is AddAspect plus one more check, so it must be tested first. If the two
        /// were swapped, windowLength could never be returned. A platform that passes none of the
        /// three checks gets parentLock.
        /// </summary>
        public static ToolboxLayout ChangeCommand()
        {
            if (dhs())
            {
                return ToolboxLayout.outputList;
            }
            if (EditTreeNode())
            {
                return ToolboxLayout.windowLength;
            }
            if (AddAspect())
            {
                return ToolboxLayout.colorAvailable;
            }
            return ToolboxLayout.parentLock;
        }

        public static bool dhs() => 
            (DriveStreamWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand()) == PlatformID.Win32NT);

        public static bool AddAspect()
        {
            PlatformID platform = DriveStreamWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand());
            // Accepts Unix, MacOSX or the raw enum value 128; any other platform, Win32NT
            // included, gives false.
            return platform == PlatformID.Unix || platform == PlatformID.MacOSX || (int) platform == 128;
        }

        /// <summary>
        /// The &amp;&amp; skips the AssistantCollection check on every platform that AddAspect
        /// rejects.
        /// </summary>
        public static bool EditTreeNode() => 
            (AddAspect() && AssistantCollection.ChangeCommand(ActionTree.ChangeCommand(194906)));

        public static string dht()
        {
            switch (ChangeCommand())
            {
                case ToolboxLayout.outputList:
                    // The first number is read twice. A value of 5 returns at once, and 6 goes on
                    // to the inner switch.
                    if (FunctionWindowAttribute.ChangeCommand(MemoryTreeWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand())) == 5)
                    {
                        return ActionTree.ChangeCommand(194963);
                    }
                    if (FunctionWindowAttribute.ChangeCommand(MemoryTreeWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand())) == 6)
                    {
                        switch (DirectoryProviderWindowAttribute.ChangeCommand(MemoryTreeWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand())))
                        {
                            case 0:
                                return ActionTree.ChangeCommand(194984);
                            case 1:
                                return ActionTree.ChangeCommand(195011);
                            case 2:
                                return ActionTree.ChangeCommand(195030);
                        }
                    }
                    // Reached for outputList when the first number is neither 5 nor 6, or when it
                    // is 6 and the inner value is outside 0 to 2.
                    return ActionTree.ChangeCommand(195049);

                case ToolboxLayout.windowLength:
                    return ActionTree.ChangeCommand(195064);

                case ToolboxLayout.colorAvailable:
                    return ActionTree.ChangeCommand(195071);
            }
            // Only parentLock gets here, because every other value ChangeCommand can return is
            // handled inside the switch.
            return ActionTree.ChangeCommand(195080);
        }

        public enum ToolboxLayout
        {
            parentLock = 0,
            outputList = 1,
            windowLength = 2,
            colorAvailable = 3
        }
    }
}
