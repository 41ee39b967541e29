/*
 * Builds an ActivitySettings of fixed kind PluginTree.handlerHandle from two strings, each wrapped
 * in a DomainCollection created with a false flag.
 */
using System.CodeDom;
using ns0;
using ipbe.data;
using Namespace;

namespace a
{
    internal sealed class VectorManager : ActivitySettings
    {
        private DomainCollection pattern;

        private DomainCollection options;

        public VectorManager(string pattern, string options)
        {
            // The constructor never writes the pattern or options fields itself; each wrapper
            // goes, with this instance, to ActionStreamLineSite.ChangeCommand or
            // PluginConverterLineSite.ChangeCommand.
            ActionStreamLineSite.ChangeCommand(this, new DomainCollection(pattern, false));
            PluginConverterLineSite.ChangeCommand(this, new DomainCollection(options, false));
        }

        public DomainCollection Pattern
        {
            get
            {
                return pattern;
            }
            set
            {
                pattern = value;
            }
        }

        public DomainCollection Options
        {
            get
            {
                return options;
            }
            set
            {
                options = value;
            }
        }

        /// <summary>
        /// Unlike OutlineDesigner, the kind here is constant rather than supplied at construction.
        /// </summary>
        public override PluginTree ChangeCommand => PluginTree.handlerHandle;
    }
}
