using System.Collections.Generic;
using System.Xml.Linq;

namespace a
{
    /// <summary>
    /// Wraps an XML container; the element wrapper supplies its attributes, value, name and
    /// namespace.
    /// </summary>
    internal abstract class ActivatorSerializer : MethodQueue
    {
        public ActivatorSerializer(XContainer b) : base(b)
        {
        }

        public abstract IList<WindowOptions> BatchBuildBuilder { get; }

        public abstract string UnregisterWindow { get; set; }

        public abstract string AddAspect { get; }

        public abstract string AllocatePage { get; }
    }
}
