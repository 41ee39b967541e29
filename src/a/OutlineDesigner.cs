/*
 * Base ActivitySettings that keeps an arbitrary object and a PluginTree kind from its constructor;
 * both fields are readonly, so ChangeCommand reports one fixed kind.
 */
using System.CodeDom;
using ns0;
using Namespace;

namespace a
{
    internal class OutlineDesigner : ActivitySettings
    {
        private readonly object value;

        private readonly PluginTree kind;

        public OutlineDesigner(object value, PluginTree kind)
        {
            this.value = value;
            this.kind = kind;
        }

        public object get_EditTreeNode()
        {
            return value;
        }

        public override PluginTree ChangeCommand => kind;
    }
}
