using System.Xml.Linq;

namespace a
{
    /// <summary>
    /// Wraps one LINQ to XML object; get_SearchDockingPane hands the wrapped object back untyped.
    /// </summary>
    internal class MethodQueue
    {
        private readonly XObject node;

        public MethodQueue(XObject node)
        {
            this.node = node;
        }

        public object get_SearchDockingPane()
        {
            return node;
        }
    }
}
