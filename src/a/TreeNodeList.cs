using System.Drawing;

namespace a
{
    /// <summary>
    /// Contact view: shows the dialog and reports which of its links was clicked.
    /// </summary>
    public interface TreeNodeList
    {
        void ChangeCommand(string caption, Icon icon, string name);

        System.Action<ResourceDictionary> action { set; }
    }
}
