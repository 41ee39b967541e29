/*
 * Wraps any value as an OutlineDesigner whose kind is always PluginTree.outputList, and adds a
 * settable byte count and IncludeLength flag.
 */
using System.CodeDom;
using ns0;
using Namespace;

namespace a
{
    internal sealed class DomainCollection : OutlineDesigner
    {
        private int byteCount;

        private bool includeLength;

        /// <summary>
        /// The base constructor stores the value and kind first; only then is the flag passed, with
        /// this instance, to EditorSettingsLineSite.ChangeCommand.
        /// </summary>
        public DomainCollection(object value, bool flag)
            : base(value, PluginTree.outputList)
        {
            EditorSettingsLineSite.ChangeCommand(this, flag);
        }

        public int ByteCount
        {
            get
            {
                return byteCount;
            }
            set
            {
                byteCount = value;
            }
        }

        public bool IncludeLength
        {
            get
            {
                return includeLength;
            }
            set
            {
                includeLength = value;
            }
        }
    }
}
