/*
 * Chooses between a plain ResourceType and the PcitureTree subclass, and wraps the choice in
 * ContextTable callbacks. PcitureTree takes the DialogStack objects that the base class builds,
 * attaches a byte array encoded once from a 256x256 icon, and replaces entries of their cgk and
 * cgn arrays. The ToolboxInvoker callbacks fill a DialogStack, an optional interval and a settings
 * dictionary, then return whether the stack applies. They branch on ClientSite.dgi(). Each
 * callback reaches the stack through CommandDesigner.ChangeCommand, which builds a new instance
 * and overwrites what CommandDesigner.Current returns.
 */
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using a;
using BackupExtractor;
using ipbe;
using ipbe.data;
using ipbe.presenter;
using IPhoneBackupUtil.a;
using Namespace;
using MemoryStream = System.IO.MemoryStream;

namespace iPhoneBackupExtractor
{
    /// <summary>
    /// Subclass whose overrides mostly call the base implementation first, then adjust the returned
    /// stack or substitute fixed strings.
    /// </summary>
    sealed class PcitureTree : ResourceType
    {
        /// <summary>
        /// Encoded icon bytes, filled once per instance in the constructor and shared by reference
        /// with each stack that receives them.
        /// </summary>
        private byte[] parentLock;

        public PcitureTree()
        {
            this.isActive = true;

            // The icon is written into the stream, and the stream's contents become parentLock
            // before the using block disposes it.
            using (MemoryStream ms = new MemoryStream())
            {
                ActivatorEditor.ChangeCommand(BitmapScopeLineSite.ChangeCommand(new Icon(ClientSite.cag.cbr, new Size(256, 256))), ms, ProjectManager.ChangeCommand());
                this.parentLock = EditorAttribute.ChangeCommand(ms);
            }
        }

        public override string AddAspect
        {
            get
            {
                return ActionTree.ChangeCommand(44465);
            }
        }

        /// <summary>
        /// The version, path and name arguments are ignored. Only onDevice selects between a
        /// composed string and a fixed one. The composed string embeds ClientSite.AddAspect of the
        /// current dgi() value.
        /// </summary>
        protected override string ShowBuilder(bool onDevice, int version, string path, string name)
        {
            return onDevice ? MenuOptions.ChangeCommand(ActionTree.ChangeCommand(44690), ClientSite.AddAspect(ClientSite.dgi()), ActionTree.ChangeCommand(44836)) : ActionTree.ChangeCommand(44486);
        }

        protected override string CloseLine()
        {
            return ActionTree.ChangeCommand(44951);
        }

        protected override string SplitCommand()
        {
            return base.SplitCommand();
        }

        /// <summary>
        /// Returns the same string whatever onDevice is.
        /// </summary>
        protected override string HidePath(bool onDevice)
        {
            return ActionTree.ChangeCommand(45209);
        }

        /// <summary>
        /// Assumes the base stack's cgk array has at least two entries, since index 1 is
        /// overwritten.
        /// </summary>
        public override DialogStack HidePage(string text, string path, bool flag, int index, byte[] data)
        {
            DialogStack stack = base.HidePage(text, path, flag, index, data);
            stack.cgk[1] = ActionTree.ChangeCommand(45385);
            return stack;
        }

        /// <summary>
        /// Unlike HidePage, this override also attaches the icon bytes, and it needs cgk to have at
        /// least three entries.
        /// </summary>
        public override DialogStack BatchBuildImage(string text, string path, bool flag, int index, byte[] data)
        {
            DialogStack stack = base.BatchBuildImage(text, path, flag, index, data);
            stack.parentLock = this.parentLock;
            stack.cgk[1] = ActionTree.ChangeCommand(45400);
            stack.cgk[2] = ActionTree.ChangeCommand(45385);
            return stack;
        }
        public override DialogStack ReduceDevice
        {
            get
            {
                DialogStack stack = base.ReduceDevice;
                stack.parentLock = this.parentLock;
                // Both arrays are replaced outright with two-element arrays, so any entries the
                // base stack held are discarded.
                stack.cgn = new PartitionService[] { PartitionService.activeWindow, PartitionService.optionsID };
                stack.cgk = new string[] { ActionTree.ChangeCommand(27837), ActionTree.ChangeCommand(27830) };
                return stack;
            }
        }
        public override DialogStack ReduceXmlFile
        {
            get
            {
                DialogStack stack = base.ReduceXmlFile;
                stack.cgn = new PartitionService[] { PartitionService.parentLock, PartitionService.windowLength };
                stack.cgk = new string[] { ActionTree.ChangeCommand(43789), ActionTree.ChangeCommand(45385) };
                return stack;
            }
        }
        public override DialogStack FormatControl
        {
            get
            {
                // Goes through ReduceXmlFile, which builds new arrays on each access. Changing
                // cgn[1] here therefore leaves later ReduceXmlFile results untouched. It swaps
                // windowLength for keywordsDisposed.
                DialogStack stack = this.ReduceXmlFile;
                stack.cgn[1] = PartitionService.keywordsDisposed;
                return stack;
            }
        }
        public override DialogStack ExitProject(bool isSecondMode, bool flag)
        {
            DialogStack stack = base.ExitProject(isSecondMode, flag);
            stack.parentLock = this.parentLock;
            // cgk entries 1 and 2 both receive the same string.
            stack.cgk[1] = stack.cgk[2] = ActionTree.ChangeCommand(45400);
            return stack;
        }
    }

    internal static class CommandDesigner
    {
        /// <summary>
        /// Holds the instance produced by the most recent ChangeCommand access. Until then it is a
        /// plain ResourceType.
        /// </summary>
        private static ResourceType parentLock = new ResourceType();

        public static TextFileLayout Current
        {
            get
            {
                return CommandDesigner.parentLock;
            }
        }

        /// <summary>
        /// Each access reads a fresh value and builds a new object. A value above 0.5 yields a
        /// PcitureTree, and 0.5 or below yields the base type. The result also replaces Current, so
        /// two reads can return different types.
        /// </summary>
        public static ResourceType ChangeCommand
        {
            get
            {
                float value = FileContext.ChangeCommand();
                if (value > 0.5f)
                {
                    CommandDesigner.parentLock = new PcitureTree();
                }
                else
                {
                    CommandDesigner.parentLock = new ResourceType();
                }
                return CommandDesigner.parentLock;
            }
        }
    }

    internal static class ToolboxInvoker
    {
        /// <summary>
        /// These method groups bind to the private overloads with the three out parameters, because
        /// that is the signature ContextTable accepts here.
        /// </summary>
        public static ContextTable parentLock = new ContextTable(ChangeCommand);
        public static ContextTable outputList = new ContextTable(AddAspect);

        /// <summary>
        /// Copies the arguments into a RegistryStack, so the returned callback uses them when
        /// invoked rather than when created.
        /// </summary>
        public static ContextTable ChangeCommand(string text, string path, bool flag, int index, byte[] data)
        {
            RegistryStack state = new RegistryStack();
            state.parentLock = flag;
            state.text = text;
            state.outputList = path;
            state.index = index;
            state.data = data;
            return new ContextTable(state.ChangeCommand);
        }

        public static ContextTable ChangeCommand(bool flag)
        {
            return new ContextTable(new ConfigScope { parentLock = flag }.ChangeCommand);
        }

        private static bool ChangeCommand(out DialogStack stack, out int? interval, out Dictionary<string, string> settings)
        {
            interval = new int?();
            Dictionary<string, string> values = PluginTableLineSite.ChangeCommand();
            ClientManagerLineSite.ChangeCommand(values, ActionTree.ChangeCommand(45415), ActionTree.ChangeCommand(45428));
            settings = values;
            // A stack is produced only when ClientSite.ChangeCommand() returns null. Otherwise the
            // method returns false with a null stack.
            if (ClientSite.ChangeCommand() == null)
            {
                stack = CommandDesigner.ChangeCommand.ReduceDevice;
            }
            else
            {
                stack = null;
            }
            return stack != null;
        }

        private static bool AddAspect(out DialogStack stack, out int? interval, out Dictionary<string, string> settings)
        {
            interval = new int?();
            bool isSecondMode = ClientSite.dgi() == 2;
            // dgi() values of 1 or less use ReduceXmlFile, and exactly 2 uses FormatControl.
            // Anything higher gives null and a false result, while settings are still filled.
            if (ClientSite.dgi() <= 1)
            {
                stack = CommandDesigner.ChangeCommand.ReduceXmlFile;
            }
            else if (ClientSite.dgi() <= 2)
            {
                stack = CommandDesigner.ChangeCommand.FormatControl;
            }
            else
            {
                stack = null;
            }
            Dictionary<string, string> values = PluginTableLineSite.ChangeCommand();
            ClientManagerLineSite.ChangeCommand(values, ActionTree.ChangeCommand(45415), MenuOptions.ChangeCommand(ActionTree.ChangeCommand(45487), isSecondMode ? ActionTree.ChangeCommand(45502) : ActionTree.ChangeCommand(45511), ActionTree.ChangeCommand(45520)));
            settings = values;
            return stack != null;
        }

        private sealed class RegistryStack
        {
            internal bool parentLock;
            internal string text;
            internal string outputList;
            internal int index;
            internal byte[] data;

            public RegistryStack()
            {
            }

            internal bool ChangeCommand(out DialogStack stack, out int? interval, out Dictionary<string, string> settings)
            {
                // This is the only callback that sets an interval. The rest leave it empty.
                interval = 10;
                stack = null;
                int mode = ClientSite.dgi();
                Dictionary<string, string> values = PluginTableLineSite.ChangeCommand();
                // The second string part appears only when the flag is set, and the third depends
                // on whether mode equals 2.
                ClientManagerLineSite.ChangeCommand(values, ActionTree.ChangeCommand(45415), MenuOptions.ChangeCommand(ActionTree.ChangeCommand(45539), this.parentLock ? ActionTree.ChangeCommand(45556) : string.Empty, mode == 2 ? ActionTree.ChangeCommand(45502) : ActionTree.ChangeCommand(45511)));
                settings = values;
                // With the flag set, modes up to 2 proceed. Without it, only modes below 2
                // proceed. For example, flag true with mode 2 continues, and flag false with mode
                // 2 returns false. Settings have already been assigned, and stack stays null.
                if (this.parentLock && mode > 2 || !this.parentLock && mode >= 2)
                {
                    return false;
                }
                DialogStack result;
                // Mode 2 reaches this point only with the flag set, and it uses HidePage. Lower
                // modes use BatchBuildImage, which also carries the icon bytes when the instance
                // is a PcitureTree.
                if (mode == 2)
                {
                    result = CommandDesigner.ChangeCommand.HidePage(this.text, this.outputList, this.parentLock, this.index, this.data);
                }
                else
                {
                    result = CommandDesigner.ChangeCommand.BatchBuildImage(this.text, this.outputList, this.parentLock, this.index, this.data);
                }
                stack = result;
                return true;
            }
        }

        private sealed class ConfigScope
        {
            internal bool parentLock;

            public ConfigScope()
            {
            }

            internal bool ChangeCommand(out DialogStack stack, out int? interval, out Dictionary<string, string> settings)
            {
                interval = new int?();
                int mode = ClientSite.dgi();
                Dictionary<string, string> values = PluginTableLineSite.ChangeCommand();
                ClientManagerLineSite.ChangeCommand(values, ActionTree.ChangeCommand(45415), DeploymentCollection.ChangeCommand(this.parentLock ? ActionTree.ChangeCommand(43954) : ActionTree.ChangeCommand(43965), ActionTree.ChangeCommand(45577)));
                settings = values;
                bool isSecondMode = mode == 2;
                // The stack is built before the mode check, so callers receive a non-null stack
                // even when the result is false. Only modes below 2 return true.
                stack = CommandDesigner.ChangeCommand.ExitProject(isSecondMode, this.parentLock);
                if (mode >= 2)
                {
                    return false;
                }
                return true;
            }
        }
    }
}
