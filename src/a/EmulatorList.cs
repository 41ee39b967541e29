/*
 * Turns a byte buffer into a tree of DiskSite values read from XML. ChangeCommand(byte[]) first
 * has cuk check the buffer against two static marker arrays. It then parses the buffer into an
 * XmlNode and hands the child at index 0 to the XmlNode overload. That overload dispatches on
 * element name: it builds leaf values directly and recurses for arrays and, through cul, for
 * key/value dictionaries. Format rejections and wrapped XML parse errors surface as
 * MenuItemService, while a bad date is softened to DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using BackupExtractor;
using ipbe.data;
using Namespace;

namespace a
{
    public sealed class EmulatorList
    {
        // Additional overload used internally for nested values:
        protected static DiskSite ChangeCommand(XmlNode b)
        {
            // Each branch compares the element name with a DiskSite or ActionTree name and wraps
            // the converted content under a DiskSite tag, and the first match wins.
            if (b.Name == DiskSite.colorAvailable)
            {
                return new DiskSite(DiskSite.colorAvailable, cul(b));
            }
            else
                if (b.Name == ActionTree.ChangeCommand(24411))
                {
                    // Two distinct element names map to the same windowLength tag, one carrying
                    // true and the other false, and the element content is not read.
                    return new DiskSite(DiskSite.windowLength, true);
                }
                else
                    if (b.Name == ActionTree.ChangeCommand(24420))
                    {
                        return new DiskSite(DiskSite.windowLength, false);
                    }
                    else
                        if (b.Name == DiskSite.activeWindow)
                        {
                            // The node text goes through ActivatorManager, then through two
                            // XmlFileTable calls that are each given a looked-up string and
                            // string.Empty, and ServerQueue turns the result into the byte array.
                            byte[] file = ServerQueue.ChangeCommand(XmlFileTable.ChangeCommand(XmlFileTable.ChangeCommand(ActivatorManager.ChangeCommand(SolutionQueue.ChangeCommand(b)), ActionTree.ChangeCommand(24431), string.Empty), ActionTree.ChangeCommand(23137), string.Empty));
                            return new DiskSite(DiskSite.activeWindow, file);
                        }
                        else
                            if (b.Name == DiskSite.parentLock)
                            {
                                return new DiskSite(DiskSite.parentLock, SolutionQueue.ChangeCommand(b));
                            }
                            else
                                if (b.Name == DiskSite.fontLength)
                                {
                                    return new DiskSite(DiskSite.fontLength, DatabaseToken.ChangeCommand(SolutionQueue.ChangeCommand(b)));
                                }
                                else
                                    if (b.Name == DiskSite.optionsID)
                                    {
                                        // A failed date conversion does not abort the parse,
                                        // because any exception from AssemblyLoader is swallowed
                                        // and the value becomes DateTime.MinValue.
                                        try
                                        {
                                            return new DiskSite(DiskSite.optionsID, AssemblyLoader.ChangeCommand(SolutionQueue.ChangeCommand(b)));
                                        }
                                        catch
                                        {
                                            return new DiskSite(DiskSite.optionsID, DateTime.MinValue);
                                        }
                                    }
                                    else
                                        if (b.Name == DiskSite.keywordsDisposed)
                                        {
                                            List<DiskSite> nested = new List<DiskSite>();

                                            // Each child is converted by recursing into this
                                            // method, so arrays can hold dictionaries and further
                                            // arrays, and child order is kept in the resulting
                                            // array.
                                            foreach (XmlNode n in PartitionStack.ChangeCommand(b))
                                            {
                                                nested.Add(ChangeCommand(n));
                                            }

                                            return new DiskSite(DiskSite.keywordsDisposed, nested.ToArray());
                                        }
                                        else
                                            if (b.Name == DiskSite.fontPosition)
                                            {
                                                return new DiskSite(DiskSite.fontPosition, SelectionScope.ChangeCommand(SolutionQueue.ChangeCommand(b)));
                                            }
                                            else
                                            {
                                                // Any element name not matched above rejects the
                                                // whole document, and the name is included in the
                                                // message.
                                                throw new MenuItemService(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(24434), b.Name));
                                            }
        }

        public static DiskSite ChangeCommand(byte[] b)
        {
            // Null or unmarked input is rejected before any XML parsing is attempted.
            if (!cuk(b))
            {
                throw new MenuItemService(ActionTree.ChangeCommand(24327));
            }

            XmlNode f;

            try
            {
                f = AspectEditor.ChangeCommand(b);
            }
            catch (XmlException e)
            {
                // XML syntax errors are wrapped so callers only need to catch MenuItemService, and
                // the original exception is kept as the inner one.
                throw new MenuItemService(ActionTree.ChangeCommand(24370), e);
            }

            // Only the child at index 0 of the parsed node is converted, and any further children
            // are not read.
            return ChangeCommand(BookmarkFactory.ChangeCommand(PartitionStack.ChangeCommand(f), 0));
        }

        /// <summary>
        /// Both markers are built once from OptionsList.ChangeCommand() plus a looked-up string and
        /// are shared by every call to cuk.
        /// </summary>
        private static readonly byte[] parentLock = XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), ActionTree.ChangeCommand(24560));
        private static readonly byte[] outputList = XmlFileCollection.ChangeCommand(OptionsList.ChangeCommand(), ActionTree.ChangeCommand(24571));
        /// <summary>
        /// Reads a node whose children alternate key element and value element, and returns them as
        /// a dictionary keyed by the key text.
        /// </summary>
        protected static Dictionary<string, DiskSite> cul(XmlNode b)
        {
            // An odd child count means a key without a value, so it is rejected before any pair is
            // read.
            if (ComponentQueue.ChangeCommand(PartitionStack.ChangeCommand(b)) % 2 != 0)
            {
                throw new MenuItemService(ActionTree.ChangeCommand(24463));
            }

            Dictionary<string, DiskSite> result = new Dictionary<string, DiskSite>();

            // With four children, i takes 0 and 2, so children 0 and 2 must be key elements and
            // children 1 and 3 are converted as their values.
            for (int i = 0; i < ComponentQueue.ChangeCommand(PartitionStack.ChangeCommand(b)); i += 2)
            {
                if (BookmarkFactory.ChangeCommand(PartitionStack.ChangeCommand(b), i).Name != ActionTree.ChangeCommand(24524))
                {
                    throw new MenuItemService(ActionTree.ChangeCommand(24531));
                }

                string name = ActivatorManager.ChangeCommand(SolutionQueue.ChangeCommand(BookmarkFactory.ChangeCommand(PartitionStack.ChangeCommand(b), i)));
                DiskSite child = ChangeCommand(BookmarkFactory.ChangeCommand(PartitionStack.ChangeCommand(b), i + 1));
                // The indexer assignment means a repeated key does not throw, and the later value
                // replaces the earlier one.
                result[name] = child;
            }

            return result;
        }

        public static bool cuk(byte[] b)
        {
            // ShowDevice must return 0 for parentLock and a value above -1 for outputList, both
            // searches starting at offset 0, and the null check short-circuits first so ShowDevice
            // never receives null.
            return (b != null)
                && (ProcessInfo.ShowDevice(b, parentLock, 0) == 0)
                && (ProcessInfo.ShowDevice(b, outputList, 0) > -1);
        }
    }
}
