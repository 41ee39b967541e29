using System;

namespace a
{
    /// <summary>
    /// The plist import editor window (TextFileEditor.ShowDevice, DirectoryProvider). The events
    /// report edits of the text, ChangeCommand opens the window, AllocatePage sets its check box.
    /// </summary>
    public interface FormInvoker
    {
        event Action<string> EditTreeNode;
        event Action<string> BatchBuildBuilder;
        event ResourceScope QuoteMenuItem;
        string UnregisterWindow { set; }
        string ShowDevice { set; }
        void ChangeCommand();
        void AllocatePage(bool check);
    }
}
