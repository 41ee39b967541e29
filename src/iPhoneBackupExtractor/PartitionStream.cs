/*
 * Strongly typed resource accessor. It creates one ResourceManager on first use, from a resource
 * name in ActionTree and the assembly reached through PartitionStream's type handle, and caches it
 * in a static field. It also holds a static Culture value that stays null until it is set.
 */
using a;
namespace iPhoneBackupExtractor
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal sealed class PartitionStream
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal PartitionStream()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                // Builds the manager only while IconCollection.ChangeCommand reports resourceMan
                // as unset; later calls return the cached instance.
                if (IconCollection.ChangeCommand(null, resourceMan))
                {
                    ResourceManager manager = NodeInfo.ChangeCommand(ActionTree.ChangeCommand(194594), BookmarkContext.ChangeCommand(ServerResolver.ChangeCommand(typeof(PartitionStream).TypeHandle)));
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    }
}
