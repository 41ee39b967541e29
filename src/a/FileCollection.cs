namespace a
{
    /// <summary>
    /// The main window's file dialogs and its plugin lists (TextFileEditor.uiFactory). Each dialog
    /// returns true when the user accepted it and hands the chosen path back through out.
    /// </summary>
    public interface FileCollection
    {
        SelectionCollection BatchBuildBuilder();
        ResourceEditor[] QuoteMenuItem();
        /// <summary>
        /// Folder dialog.
        /// </summary>
        bool UnregisterWindow(out string selectedPath);
        /// <summary>
        /// Open-file dialog with a title and a filter.
        /// </summary>
        bool ShowDevice(out string fileName, string title, string filter);
        /// <summary>
        /// Save-file dialog with a title, a filter and a proposed file name.
        /// </summary>
        bool AllocatePage(out string fileName, string title, string filter, string defaultName);
    }
}
