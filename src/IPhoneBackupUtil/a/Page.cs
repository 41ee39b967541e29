/*
 * Gathers one-call pass-through classes for link labels, XML writer closing, file-name extraction,
 * exception creation, image drawing, control text and fonts, menu drop-downs and string checks,
 * together with the PageSerializer enum. Each method forwards to a single framework or project
 * member and adds no checks of its own, so any exception comes straight from that member. The
 * static fields declared in these classes have no initializer and hold null.
 */
namespace IPhoneBackupUtil.a
{
    internal sealed class PageScope
    {
        protected internal static readonly PageScope parentLock;

        /// <summary>
        /// LinkArea(0, 4) on the text "Open file" makes only "Open" clickable. Setting it replaces
        /// the label's Links collection with that single link.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.LinkLabel linkLabel, System.Windows.Forms.LinkArea value) => linkLabel.LinkArea = value;
    }
    internal sealed class PageCollection
    {
        protected internal static readonly PageCollection parentLock;

        /// <summary>
        /// Flushes pending output before closing, and any later write on the same writer throws.
        /// </summary>
        internal static void ChangeCommand(System.Xml.XmlWriter writer) => writer.Close();
    }
    internal sealed class PageFactoryLineSite
    {
        internal static readonly PageFactoryLineSite parentLock;
    }
    internal sealed class PageInfoLineSite
    {
        protected internal static readonly PageInfoLineSite parentLock;
    }
    internal sealed class PageProviderLineSite
    {
        protected internal static readonly PageProviderLineSite parentLock;
    }
    internal sealed class PageHelper
    {
        internal static readonly PageHelper parentLock;

        /// <summary>
        /// Returns the part after the last directory separator, so "folder\photo.jpg" gives
        /// "photo.jpg". A null path gives null.
        /// </summary>
        internal static string ChangeCommand(string path) => System.IO.Path.GetFileName(path);
    }
    internal sealed class PageLoaderLineSite
    {
        protected internal static readonly PageLoaderLineSite parentLock;
    }
    internal sealed class PageManager
    {
        protected internal static readonly PageManager parentLock;
    }
    internal sealed class PageResolver
    {
        internal static readonly PageResolver parentLock;

        /// <summary>
        /// Only constructs the exception, which the caller must throw. paramName is reported as the
        /// name of the failing argument.
        /// </summary>
        internal static System.ArgumentNullException ChangeCommand(string paramName) => new System.ArgumentNullException(paramName);
    }
    internal sealed class PageContextWindowAttribute
    {
        protected internal static readonly PageContextWindowAttribute parentLock;
    }
    internal sealed class PageContextLineSite
    {
        internal static readonly PageContextLineSite parentLock;

        /// <summary>
        /// Like OutlineHelper.ChangeCommand, each call returns a new Process component for the
        /// running process, and it holds handles until it is disposed.
        /// </summary>
        internal static System.Diagnostics.Process ChangeCommand() => System.Diagnostics.Process.GetCurrentProcess();
    }
    internal sealed class PageCollectionLineSite
    {
        protected internal static readonly PageCollectionLineSite parentLock;
    }
    internal sealed class PageAttributeLineSite
    {
        internal static readonly PageAttributeLineSite parentLock;
    }
    internal sealed class PageConverterLineSite
    {
        internal static readonly PageConverterLineSite parentLock;
    }
    internal sealed class PageDictionary
    {
        protected internal static readonly PageDictionary parentLock;

        /// <summary>
        /// Drawing with only a position uses the image's physical size, scaled by its DPI relative
        /// to the surface. A 96-DPI bitmap on a 96-DPI surface therefore draws pixel for pixel.
        /// </summary>
        internal static void ChangeCommand(System.Drawing.Graphics graphics, System.Drawing.Image image, int x, int y) => graphics.DrawImage(image, x, y);
    }
    internal sealed class PageDictionaryLineSite
    {
        protected internal static readonly PageDictionaryLineSite parentLock;
    }
    internal sealed class PageServiceLineSite
    {
        protected internal static readonly PageServiceLineSite parentLock;
    }
    internal sealed class PageStreamLineSite
    {
        protected internal static readonly PageStreamLineSite parentLock;
    }
    internal sealed class PageEditor
    {
        internal static readonly PageEditor parentLock;
    }
    internal sealed class PageEditorLineSite
    {
        protected internal static readonly PageEditorLineSite parentLock;
    }
    internal sealed class PageDesigner
    {
        internal static readonly PageDesigner parentLock;
    }
    internal sealed class PageDesignerLineSite
    {
        protected internal static readonly PageDesignerLineSite parentLock;
        /// <summary>
        /// A second field of the class's own type, also without an initializer, so it holds null.
        /// </summary>
        internal static readonly PageDesignerLineSite outputList;
    }
    internal sealed class PageQueueWindowAttribute
    {
        internal static readonly PageQueueWindowAttribute parentLock;
    }
    internal sealed class PageQueueLineSite
    {
        protected internal static readonly PageQueueLineSite parentLock;
    }
    internal sealed class PageInvoker
    {
        protected internal static readonly PageInvoker parentLock;
    }
    internal sealed class PageInvokerLineSite
    {
        protected internal static readonly PageInvokerLineSite parentLock;

        /// <summary>
        /// Plain assignment to resetByEmail replaces any handler stored there rather than adding to
        /// it, and passing null clears it.
        /// </summary>
        internal static void ChangeCommand(global::a.MemoryCollection view, global::a.BitmapQueue handler) => view.resetByEmail = handler;
    }
    internal sealed class PageSettingsWindowAttribute
    {
        protected internal static readonly PageSettingsWindowAttribute parentLock;

        /// <summary>
        /// Raises the control's TextChanged event when the new text differs from the old.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.Control control, string text) => control.Text = text;
    }
    internal sealed class PageToken
    {
        internal static readonly PageToken parentLock;

        /// <summary>
        /// Reads MemoryTree.iconFile_png again on each call rather than caching it here.
        /// </summary>
        internal static byte[] ChangeCommand() => global::a.MemoryTree.iconFile_png;
    }
    internal sealed class PageTokenLineSite
    {
        protected internal static readonly PageTokenLineSite parentLock;
    }
    internal sealed class PageSet
    {
        protected internal static readonly PageSet parentLock;

        /// <summary>
        /// Font is ambient: an item with no font of its own inherits one from its owner, and
        /// assigning a font here ends that inheritance for this item.
        /// </summary>
        internal static void ChangeCommand(System.Windows.Forms.ToolStripItem item, System.Drawing.Font font) => item.Font = font;
    }
    internal sealed class PageSerializerLineSite
    {
        protected internal static readonly PageSerializerLineSite parentLock;
    }
    internal sealed class PageSetLineSite
    {
        protected internal static readonly PageSetLineSite parentLock;
    }
    internal sealed class PageEventArgsLineSite
    {
        internal static readonly PageEventArgsLineSite parentLock;
    }
    internal sealed class PageHelperLineSite
    {
        protected internal static readonly PageHelperLineSite parentLock;
    }
    internal sealed class PageSettingsLineSite
    {
        internal static readonly PageSettingsLineSite parentLock;

        /// <summary>
        /// Writes the description member of XmlFileManager. A null row throws
        /// NullReferenceException.
        /// </summary>
        internal static void ChangeCommand(global::a.XmlFileManager row, string value) => row.description = value;
    }
    internal sealed class PageSiteLineSite
    {
        internal static readonly PageSiteLineSite parentLock;
    }
    internal sealed class PageStack
    {
        internal static readonly PageStack parentLock;

        /// <summary>
        /// True for null or a zero-length string. A string made only of spaces gives false.
        /// </summary>
        internal static bool ChangeCommand(string value) => string.IsNullOrEmpty(value);
    }
    internal sealed class PageStackLineSite
    {
        protected internal static readonly PageStackLineSite parentLock;
    }
    internal sealed class PageTable
    {
        internal static readonly PageTable parentLock;
        protected internal static readonly PageTable outputList;

        /// <summary>
        /// Returns the live collection of child items, so adding to it attaches new items under
        /// this drop-down.
        /// </summary>
        internal static System.Windows.Forms.ToolStripItemCollection ChangeCommand(System.Windows.Forms.ToolStripDropDownItem item) => item.DropDownItems;
    }
    internal sealed class PageTableLineSite
    {
        protected internal static readonly PageTableLineSite parentLock;
    }
    internal sealed class PageTree
    {
        internal static readonly PageTree parentLock;
    }
    internal sealed class PageTreeLineSite
    {
        protected internal static readonly PageTreeLineSite parentLock;
    }
    internal sealed class PageLineSite
    {
        protected internal static readonly PageLineSite parentLock;
    }
    internal sealed class PageLayoutLineSite
    {
        protected internal static readonly PageLayoutLineSite parentLock;
    }
    internal sealed class PageOptionsLineSite
    {
        protected internal static readonly PageOptionsLineSite parentLock;
    }
    internal sealed class PageManagerLineSite
    {
        protected internal static readonly PageManagerLineSite parentLock;
    }
    /// <summary>
    /// Five consecutive values from 0 to 4.
    /// </summary>
    public enum PageSerializer
    {
        parentLock = 0,
        outputList = 1,
        windowLength = 2,
        colorAvailable = 3,
        keywordsDisposed = 4,
    }
    internal sealed class PageListLineSite
    {
        protected internal static readonly PageListLineSite parentLock;

        /// <summary>
        /// Replaces every occurrence and returns a new string while text itself stays unchanged,
        /// because strings are immutable. "a/b/c" with '/' and '\' gives "a\b\c".
        /// </summary>
        internal static string ChangeCommand(string text, char oldChar, char newChar) => text.Replace(oldChar, newChar);
    }
    internal sealed class PageResolverLineSite
    {
        protected internal static readonly PageResolverLineSite parentLock;
    }
    internal sealed class PageScopeLineSite
    {
        internal static readonly PageScopeLineSite parentLock;
    }
    internal sealed class PageService
    {
        protected internal static readonly PageService parentLock;
    }
    internal sealed class PageStream
    {
        protected internal static readonly PageStream parentLock;
    }
    internal sealed class PageType
    {
        protected internal static readonly PageType parentLock;
    }
}
