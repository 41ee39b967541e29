/*
 * An attribute carries the ordering and merge flags read from SelectionProvider classes, and
 * ResourceType assembles DialogStack objects that describe a tabular dialog layout. Every builder
 * starts from get_CleanCondition, which makes a fresh stack with values taken from the main form,
 * then fills a grid of cell strings, per-column colors, captions and counts. ReduceDevice,
 * ReduceXmlFile and FormatControl form a chain, each one editing the stack returned by the one
 * before. BatchBuildImage covers a counted set of items and HidePage reshapes its result, while
 * ExitProject picks between a two-column and a three-column layout. The builders call virtual
 * string and color members, so a subclass changes their output by overriding those members.
 */
using System;
using System.Drawing;
using a;
using BackupExtractor;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;

namespace ipbe.presenter
{
    /// <summary>
    /// Only classes can carry the attribute, at most once each, and subclasses of a tagged class
    /// inherit it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    internal sealed class DomainProvider : Attribute
    {
        private readonly int precedence;
        private readonly bool combine;
        private readonly bool alwaysOverride;
        private readonly int displayOrder;

        /// <summary>
        /// alwaysOverride and displayOrder default to false and 0; all four values are readonly, so
        /// they stay fixed once the attribute is built.
        /// </summary>
        public DomainProvider(int precedence, bool combine, bool alwaysOverride = false, int displayOrder = 0)
        {
            this.precedence = precedence;
            this.combine = combine;
            this.alwaysOverride = alwaysOverride;
            this.displayOrder = displayOrder;
        }

        public int Precedence => precedence;

        public bool Combine => combine;

        public bool AlwaysOverride => alwaysOverride;

        public int DisplayOrder => displayOrder;

        /// <summary>
        /// The strings of namespace b read the one hidden string table, as ActionTree.ChangeCommand does.
        /// </summary>
        internal static string DetachTextFile(int id) => ActionTree.ChangeCommand(id);
    }

    /// <summary>
    /// Fields hold the shared colors, captions and range used by every builder, and the virtual
    /// members supply the cell text, so a subclass can change the generated layouts without
    /// rewriting the builders.
    /// </summary>
    internal class ResourceType : TextFileLayout
    {
        /// <summary>
        /// The three ARGB colors feed the per-column arrays below: grayColor and windowLength
        /// appear in both the two-column and three-column sets, while outputList appears only in
        /// the three-column set.
        /// </summary>
        protected Color grayColor = Color.FromArgb(alpha: 255, red: 140, green: 142, blue: 144);
        protected Color outputList = Color.FromArgb(alpha: 255, red: 245, green: 229, blue: 9);
        protected Color windowLength = Color.FromArgb(alpha: 255, red: 28, green: 190, blue: 19);
        protected string standardCaption = ActionTree.ChangeCommand(44201);
        protected string selectedCaption = ActionTree.ChangeCommand(44258);
        protected string footerText = ActionTree.ChangeCommand(44297);
        /// <summary>
        /// System.Drawing.CharacterRange takes a first position and a length, so this range starts
        /// at character 60 and spans 22 characters; every builder copies it into stack.cgd.
        /// </summary>
        protected CharacterRange highlightRange = new CharacterRange(60, 22);
        protected string colorAvailable = ActionTree.ChangeCommand(23254);
        protected string keywordsDisposed = ActionTree.ChangeCommand(42021);

        /// <summary>
        /// get_CleanCondition copies this flag into stack.cgp, so its value at call time is what
        /// each new stack records.
        /// </summary>
        protected bool isActive;

        public string ChangeCommand => ActionTree.ChangeCommand(42866);

        public virtual string AddAspect => ActionTree.ChangeCommand(42885);

        protected virtual string EditTreeNode => ActionTree.ChangeCommand(42906);

        protected virtual string BatchBuildBuilder(string text)
        {
            // Five parts, with NetworkDictionary.Width second and text fourth, go to
            // TemplateDictionary.ChangeCommand in that order.
            return TemplateDictionary.ChangeCommand(new object[] { ActionTree.ChangeCommand(42961), NetworkDictionary.Width, ActionTree.ChangeCommand(28684), text, ActionTree.ChangeCommand(42970) });
        }

        protected virtual string QuoteMenuItem(string text, int count)
        {
            // Only a positive count adds two count-dependent parts, the result of
            // MemoryEventArgs.ChangeCommand(Width, count) and the count itself, for example 3 for
            // count 3; a count of zero or below falls through to the three-part form, which leaves
            // count out.
            if (count > 0) {
                return PartitionInfo.ChangeCommand(new string[] {
                    ActionTree.ChangeCommand(42961),
                    ProcessInfo.ChangeCommand(MemoryEventArgs.ChangeCommand(NetworkDictionary.Width, count)),
                    ActionTree.ChangeCommand(43005),
                    ProcessInfo.ChangeCommand(count),
                    ActionTree.ChangeCommand(28684),
                    text });
            }
            return TemplateDictionary.ChangeCommand(new object[] { ActionTree.ChangeCommand(42961), NetworkDictionary.Width, ActionTree.ChangeCommand(43032), text });
        }

        protected virtual string UnregisterWindow(string text)
        {
            // A fixed prefix from id 43051 is paired with text; the grids call this for most of
            // their non-footer cells.
            return DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(43051), text);
        }

        /// <summary>
        /// An enabled state uses prefix 43078, which TestDatabase shares for its enabled case,
        /// while a disabled state uses 43089; the suffix 43096 does not depend on the flag.
        /// </summary>
        protected virtual string ShowDevice(bool enabled)
        {
            string prefix;
            if (enabled) {
                prefix = ActionTree.ChangeCommand(43078);
            } else {
                prefix = ActionTree.ChangeCommand(43089);
            }
            return DeploymentCollection.ChangeCommand(prefix, ActionTree.ChangeCommand(43096));
        }

        /// <summary>
        /// Two-entry arrays go with the two-column grids and three-entry arrays with the
        /// three-column ones; each builder keeps cgl, cgm, cgn, cgk and cgj the same length as the
        /// column count of cgo.
        /// </summary>
        protected virtual Color[] AllocatePage => new[] { grayColor, windowLength };
        protected virtual Color[] SearchDockingPane => new[] { ClientStack.ChangeCommand(), ClientStack.ChangeCommand() };
        protected virtual Color[] ChangeOutline => new[] { grayColor, outputList, windowLength };
        protected virtual Color[] Enable => new[] { ClientStack.ChangeCommand(), ReferenceFactory.ChangeCommand(), ClientStack.ChangeCommand() };

        /// <summary>
        /// The enabled prefix matches ShowDevice, but the disabled prefix 43141 and the suffix
        /// 43156 differ; ExitProject uses the result as stack.cge.
        /// </summary>
        protected virtual string TestDatabase(bool enabled)
        {
            string prefix;
            if (enabled) {
                prefix = ActionTree.ChangeCommand(43078);
            } else {
                prefix = ActionTree.ChangeCommand(43141);
            }
            return DeploymentCollection.ChangeCommand(prefix, ActionTree.ChangeCommand(43156));
        }

        /// <summary>
        /// The argument is ignored and an empty string is always returned, so each builder's final
        /// step combines keywordsDisposed with an empty string.
        /// </summary>
        protected string CleanCondition(string text)
        {
            return string.Empty;
        }

        /// <summary>
        /// A new DialogStack is created on each call, so a builder that edits its arrays affects
        /// only its own result. The cgh byte arrays and the window length and ResolveActivity
        /// values are read from the main form, and cgi holds three strings that later steps index
        /// with 0, 1 or 2.
        /// </summary>
        public DialogStack get_CleanCondition()
        {
            DialogStack stack = new DialogStack();
            stack.cgp = isActive;
            stack.windowLength = AspectDesigner.ChangeCommand(NetworkDictionary.mainForm).TestBitmap;
            stack.cgc = AspectDesigner.ChangeCommand(NetworkDictionary.mainForm).ResolveActivity;
            stack.cgh = new byte[][] { AspectDesigner.ChangeCommand(NetworkDictionary.mainForm).JoinPath, AspectDesigner.ChangeCommand(NetworkDictionary.mainForm).DeleteAssistant, AspectDesigner.ChangeCommand(NetworkDictionary.mainForm).IncreaseFunction };
            stack.cgi = new[] { ActionTree.ChangeCommand(43191), ActionTree.ChangeCommand(43204), ActionTree.ChangeCommand(2362) };
            stack.keywordsDisposed = ActionTree.ChangeCommand(43239);
            stack.colorAvailable = ActionTree.ChangeCommand(43268);
            return stack;
        }

        protected virtual string CloseLine()
        {
            return ActionTree.ChangeCommand(43283);
        }

        /// <summary>
        /// The 3 by 2 grid has rows 0 and 1 built from the same calls and row 2 starting with the
        /// EditTreeNode text; cga is null and cgg and cgf are fixed at 1 and 2.
        /// </summary>
        public virtual DialogStack ReduceDevice
        {
            get
            {
                DialogStack stack = get_CleanCondition();
                string[,] cells = IconLayoutLineSite.ChangeCommand(3, 2);
                SymbolLayoutLineSite.ChangeCommand(cells, 0, 0, BatchBuildBuilder(keywordsDisposed));
                SymbolLayoutLineSite.ChangeCommand(cells, 0, 1, UnregisterWindow(colorAvailable));
                SymbolLayoutLineSite.ChangeCommand(cells, 1, 0, BatchBuildBuilder(keywordsDisposed));
                SymbolLayoutLineSite.ChangeCommand(cells, 1, 1, UnregisterWindow(colorAvailable));
                SymbolLayoutLineSite.ChangeCommand(cells, 2, 0, EditTreeNode);
                SymbolLayoutLineSite.ChangeCommand(cells, 2, 1, UnregisterWindow(colorAvailable));
                stack.cgo = cells;
                stack.cgl = AllocatePage;
                stack.cgm = SearchDockingPane;
                // These arrays each have two entries, one per column of the 3 by 2 grid.
                stack.cgn = new[] { PartitionService.optionsID, PartitionService.windowLength };
                stack.cgk = new[] { ActionTree.ChangeCommand(43585), ActionTree.ChangeCommand(43614) };
                stack.cgj = new[] { ActionTree.ChangeCommand(43639), ActionTree.ChangeCommand(43648) };
                stack.outputList = footerText;
                stack.cgd = highlightRange;
                stack.cga = null;
                stack.parentLock = AspectDesigner.ChangeCommand(NetworkDictionary.mainForm).SelectControl;
                stack.cgb = CloseLine();
                stack.cgg = 1;
                stack.cgf = 2;
                // Index 2 is valid because get_CleanCondition always gives cgi three entries.
                stack.keywordsDisposed = DeploymentCollection.ChangeCommand(stack.keywordsDisposed, CleanCondition(stack.cgi[2]));
                stack.cge = standardCaption;
                return stack;
            }
        }

        protected virtual string SplitCommand()
        {
            return ActionTree.ChangeCommand(43655);
        }

        /// <summary>
        /// ReduceDevice returns new arrays on each read, so overwriting index 0 of cgk and cgn here
        /// leaves no other stack changed. The override of SplitCommand, if any, supplies cgb.
        /// </summary>
        public virtual DialogStack ReduceXmlFile
        {
            get
            {
                DialogStack stack = ReduceDevice;
                stack.cgk[0] = ActionTree.ChangeCommand(43789);
                stack.cgn[0] = PartitionService.parentLock;
                stack.cgb = SplitCommand();
                return stack;
            }
        }

        /// <summary>
        /// FormatControl is the third link of the chain: it changes cell (0, 0), cgj[0] and cgn[1],
        /// so an override of ReduceDevice or ReduceXmlFile also changes what this property returns.
        /// </summary>
        public virtual DialogStack FormatControl
        {
            get
            {
                DialogStack stack = ReduceXmlFile;
                SymbolLayoutLineSite.ChangeCommand(stack.cgo, 0, 0, UnregisterWindow(keywordsDisposed));
                stack.cgj[0] = ActionTree.ChangeCommand(43806);
                stack.cgn[1] = PartitionService.keywordsDisposed;
                return stack;
            }
        }

        /// <summary>
        /// Count picks the wording: for count 1 the singular name is used, for count 5 the plural,
        /// both with the count before them; a count of zero or below gives the other branch, which
        /// always uses the plural name.
        /// </summary>
        protected virtual string ShowBuilder(bool selected, int count, string pluralName, string singularName)
        {
            string header = ActionTree.ChangeCommand(43815);
            string body;
            if (count > 0) {
                body = ActionEditor.ChangeCommand(ProcessInfo.ChangeCommand(count), ActionTree.ChangeCommand(28684), (count > 1) ? pluralName : singularName, ActionTree.ChangeCommand(43834));
            } else {
                body = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(43883), pluralName);
            }
            return DeploymentCollection.ChangeCommand(header, body);
        }

        /// <summary>
        /// Selected and count shape the result; for example, selected true with count 4 gives cga
        /// 4, cgg 2, cgf 1 and reads cgi[1], while selected false with count 0 gives cga null, cgg
        /// 1, cgf 0 and reads cgi[0].
        /// </summary>
        public virtual DialogStack BatchBuildImage(string singularName, string pluralName, bool selected, int count, byte[] imageData)
        {
            DialogStack stack = get_CleanCondition();
            string[,] cells = IconLayoutLineSite.ChangeCommand(3, 3);
            SymbolLayoutLineSite.ChangeCommand(cells, 0, 0, QuoteMenuItem(pluralName, count));
            SymbolLayoutLineSite.ChangeCommand(cells, 0, 1, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(cells, 0, 2, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(cells, 1, 0, QuoteMenuItem(pluralName, count));
            SymbolLayoutLineSite.ChangeCommand(cells, 1, 1, QuoteMenuItem(pluralName, count));
            SymbolLayoutLineSite.ChangeCommand(cells, 1, 2, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(cells, 2, 0, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(cells, 2, 1, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(cells, 2, 2, UnregisterWindow(colorAvailable));
            stack.cgo = cells;

            stack.cgl = ChangeOutline;
            stack.cgm = Enable;
            stack.cgn = new[] { PartitionService.parentLock, PartitionService.outputList, PartitionService.windowLength };
            stack.cgk = new[] { ActionTree.ChangeCommand(43789), ActionTree.ChangeCommand(43920), ActionTree.ChangeCommand(43920) };
            stack.cgj = new[] { ActionTree.ChangeCommand(43639), ActionTree.ChangeCommand(43806), ActionTree.ChangeCommand(43648) };
            stack.outputList = footerText;
            stack.cgd = highlightRange;
            // The cast to int? lets a non-positive count become null, which is the same value
            // ReduceDevice and ExitProject store in cga.
            stack.cga = count > 0 ? count : (int?)null;
            stack.parentLock = imageData;
            stack.cgb = ShowBuilder(selected, count, pluralName, singularName);
            stack.cgg = selected ? 2 : 1;
            stack.cgf = selected ? 1 : 0;
            stack.cge = selectedCaption;
            stack.keywordsDisposed = DeploymentCollection.ChangeCommand(stack.keywordsDisposed, CleanCondition(stack.cgi[selected ? 1 : 0]));
            return stack;
        }

        /// <summary>
        /// HidePage keeps cga, parentLock, cgb, cge and the text from BatchBuildImage, but swaps in
        /// two-column colors, labels and cells and sets cgg and cgf both to 1 when selected and 0
        /// otherwise.
        /// </summary>
        public virtual DialogStack HidePage(string singularName, string pluralName, bool selected, int count, byte[] imageData)
        {
            DialogStack stack = BatchBuildImage(singularName, pluralName, selected, count, imageData);
            stack.cgl = AllocatePage;
            stack.cgm = SearchDockingPane;
            stack.cgn = new[] { PartitionService.parentLock, PartitionService.keywordsDisposed };
            stack.cgk = new[] { ActionTree.ChangeCommand(43789), ActionTree.ChangeCommand(43920) };
            stack.cgj = new[] { ActionTree.ChangeCommand(43806), ActionTree.ChangeCommand(43648) };
            string[,] cells = IconLayoutLineSite.ChangeCommand(3, 2);
            SymbolLayoutLineSite.ChangeCommand(cells, 0, 0, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(cells, 0, 1, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(cells, 1, 0, QuoteMenuItem(pluralName, count));
            SymbolLayoutLineSite.ChangeCommand(cells, 1, 1, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(cells, 2, 0, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(cells, 2, 1, UnregisterWindow(colorAvailable));
            stack.cgo = cells;
            stack.cgg = selected ? 1 : 0;
            stack.cgf = selected ? 1 : 0;
            string[,] finalCells = IconLayoutLineSite.ChangeCommand(3, 2);
            SymbolLayoutLineSite.ChangeCommand(finalCells, 0, 0, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(finalCells, 0, 1, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(finalCells, 1, 0, QuoteMenuItem(pluralName, count));
            SymbolLayoutLineSite.ChangeCommand(finalCells, 1, 1, UnregisterWindow(pluralName));
            SymbolLayoutLineSite.ChangeCommand(finalCells, 2, 0, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(finalCells, 2, 1, UnregisterWindow(colorAvailable));
            // finalCells is the grid that the returned stack holds.
            stack.cgo = finalCells;
            return stack;
        }

        /// <summary>
        /// The flag chooses only the second and fourth of the five parts; the other three strings
        /// stay fixed.
        /// </summary>
        protected virtual string HidePath(bool enabled)
        {
            return PartitionInfo.ChangeCommand(new string[] {
                ActionTree.ChangeCommand(43947),
                enabled ? ActionTree.ChangeCommand(43954) : ActionTree.ChangeCommand(43965),
                ActionTree.ChangeCommand(43980),
                enabled ? ActionTree.ChangeCommand(44053) : ActionTree.ChangeCommand(44066),
                ActionTree.ChangeCommand(44079) });
        }

        /// <summary>
        /// The flag compact chooses the 3 by 2 grid and two-entry arrays, and otherwise the 3 by 3
        /// grid and three-entry arrays. In both grids the last cell holds the EditTreeNode text
        /// when enabled and the disabled ShowDevice string when not.
        /// </summary>
        public virtual DialogStack ExitProject(bool compact, bool enabled)
        {
            DialogStack stack = get_CleanCondition();
            string[,] compactCells = IconLayoutLineSite.ChangeCommand(3, 2);
            SymbolLayoutLineSite.ChangeCommand(compactCells, 0, 0, ShowDevice(enabled));
            SymbolLayoutLineSite.ChangeCommand(compactCells, 0, 1, ShowDevice(enabled));
            SymbolLayoutLineSite.ChangeCommand(compactCells, 1, 0, ShowDevice(enabled));
            SymbolLayoutLineSite.ChangeCommand(compactCells, 1, 1, ShowDevice(enabled));
            SymbolLayoutLineSite.ChangeCommand(compactCells, 2, 0, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(compactCells, 2, 1, enabled ? EditTreeNode : ShowDevice(false));

            string[,] fullCells = IconLayoutLineSite.ChangeCommand(3, 3);
            SymbolLayoutLineSite.ChangeCommand(fullCells, 0, 0, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(fullCells, 0, 1, ShowDevice(enabled));
            SymbolLayoutLineSite.ChangeCommand(fullCells, 0, 2, ShowDevice(enabled));
            SymbolLayoutLineSite.ChangeCommand(fullCells, 1, 0, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(fullCells, 1, 1, ShowDevice(enabled));
            SymbolLayoutLineSite.ChangeCommand(fullCells, 1, 2, ShowDevice(enabled));
            SymbolLayoutLineSite.ChangeCommand(fullCells, 2, 0, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(fullCells, 2, 1, EditTreeNode);
            SymbolLayoutLineSite.ChangeCommand(fullCells, 2, 2, enabled ? EditTreeNode : ShowDevice(false));

            // Every layout field below is chosen by the same compact flag, which keeps the column
            // counts in step with the grid.
            stack.cgo = compact ? compactCells : fullCells;
            stack.cgl = compact ? AllocatePage : ChangeOutline;
            stack.cgm = compact ? SearchDockingPane : Enable;
            stack.cgn = compact
                ? new[] { PartitionService.parentLock, PartitionService.windowLength }
                : new[] { PartitionService.parentLock, PartitionService.outputList, PartitionService.windowLength };
            stack.cgk = compact
                ? new[] { ActionTree.ChangeCommand(43789), ActionTree.ChangeCommand(44176) }
                : new[] { ActionTree.ChangeCommand(43789), ActionTree.ChangeCommand(44176), ActionTree.ChangeCommand(44176) };
            stack.cgj = compact
                ? new[] { ActionTree.ChangeCommand(43806), ActionTree.ChangeCommand(43648) }
                : new[] { ActionTree.ChangeCommand(43639), ActionTree.ChangeCommand(43806), ActionTree.ChangeCommand(43648) };
            stack.outputList = footerText;
            stack.cgd = highlightRange;
            stack.cga = null;
            stack.parentLock = AspectDesigner.ChangeCommand(NetworkDictionary.mainForm).QuoteServer;
            stack.cgb = HidePath(enabled);
            // When enabled, cgg is 1; when disabled, it is 2. Assigning null to cgf shows that the
            // field has a nullable type, unlike the integer values the other builders store there.
            stack.cgg = enabled ? 1 : 2;
            stack.cgf = null;
            stack.cge = TestDatabase(enabled);
            stack.keywordsDisposed = DeploymentCollection.ChangeCommand(stack.keywordsDisposed, CleanCondition(stack.cgi[0]));
            return stack;
        }
    }
}
