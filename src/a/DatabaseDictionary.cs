/*
 * Builds a Contact from one person record and a list of entries by sending each entry, according
 * to its numeric kind, into the contact's telephones, emails, addresses, tags or urls. Each entry
 * may carry a label id, and that id is resolved through the labels map to produce the text stored
 * with the entry's value. Address entries are built by BuildAddress from the part list found under
 * the entry's key in addressParts, with each part's key resolved through addressKeys. A second
 * overload builds a contact from a single record and can only add one telephone or one email.
 */
using System;
using System.Collections.Generic;
using BackupExtractor;
using ipbe;
using IPhoneBackupUtil.a;
using Namespace;

namespace a {
    public static class DatabaseDictionary {
        /// <summary>
        /// Kind codes matched against the entry kind in the switches of both ChangeCommand
        /// overloads; a value not listed here takes the default branch in the first overload.
        /// </summary>
        private const long KindPhone = 3L;
        private const long KindEmail = 4L;
        private const long KindAddress = 5L;
        private const long KindNote = 16L;
        private const long KindUrl = 22L;

        /// <summary>
        /// When person is null, all text fields start empty and the birthday is null, but the
        /// entries are still processed. A null categories becomes an empty array. Each entry adds
        /// at most one item to one of the contact's lists. Entries must not be null, because the
        /// foreach enumerates them directly.
        /// </summary>
        public static ipbe.presenter.SQL.Contact ChangeCommand(CommandList person, BuilderConverter[] entries, Dictionary<long, string> labels, Dictionary<long, List<OptionsTable>> addressParts, Dictionary<long, string> addressKeys, string[] categories) {
            ipbe.presenter.SQL.Contact contact;
            if (person == null)
                contact = TreeNodeSetLineSite.ChangeCommand(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, default(DateTime?), categories ?? new string[] { });
            else
                contact = TreeNodeSetLineSite.ChangeCommand(AssistantEventArgsLineSite.ChangeCommand(person), ReferenceSerializerLineSite.ChangeCommand(person), BookmarkSetLineSite.ChangeCommand(person), SelectionProviderLineSite.ChangeCommand(person), SolutionManagerLineSite.ChangeCommand(person),
                                                            AspectOptionsLineSite.ChangeCommand(person), RegistryFactoryLineSite.ChangeCommand(person), BuilderServiceLineSite.ChangeCommand(person), DiskFactoryLineSite.ChangeCommand(person), OutlineDictionaryLineSite.ChangeCommand(person),
                                                            WindowSet.cwb(ToolboxProviderLineSite.ChangeCommand(person)), categories ?? new string[] { });
            foreach (var entry in entries) {
                // Stays empty unless the entry has a label id that is found in labels, so
                // unlabelled entries and entries with unknown ids are still added, with an empty
                // label.
                var data = string.Empty;
                // The label id is nullable; it is looked up only after the check below passes.
                long? labelId = BuilderTreeLineSite.ChangeCommand(entry);
                if (VectorStream.ChangeCommand(ref labelId)) {
                    if (StreamEditorLineSite.ChangeCommand(labels, BookmarkInvoker.ChangeCommand(ref labelId))) {
                        var rawLabel = ServerManagerLineSite.ChangeCommand(labels, BookmarkInvoker.ChangeCommand(ref labelId));
                        // The raw label goes through two nested calls, each given a fixed string
                        // and an empty string, and then one more call before it becomes the stored
                        // label.
                        data = ProjectInvoker.ChangeCommand(XmlFileTable.ChangeCommand(XmlFileTable.ChangeCommand(rawLabel, ActionTree.ChangeCommand(58016), string.Empty), ActionTree.ChangeCommand(58025), string.Empty));
                    }
                }
                // The kind decides which list receives the entry; the label and the entry's value
                // are paired in the new item.
                switch (ConnectionConverterLineSite.ChangeCommand(entry)) {
                    case KindPhone:
                        DriveTreeLineSite.ChangeCommand(contact.Telephones, new MenuInfo(data, AspectQueueLineSite.ChangeCommand(entry)));
                        break;
                    case KindEmail:
                        VectorEventArgsLineSite.ChangeCommand(contact.Emails, new ActivatorFactory(data, AspectQueueLineSite.ChangeCommand(entry)));
                        break;
                    case KindAddress:
                        // An address entry whose key has no part list in addressParts adds
                        // nothing. This is the one kind that can silently drop an entry.
                        if (PluginProviderLineSite.ChangeCommand(addressParts, MenuSiteLineSite.ChangeCommand(entry))) {
                            ProcessSetLineSite.ChangeCommand(contact.Addresses, BuildAddress(data, MenuServiceLineSite.ChangeCommand(addressParts, MenuSiteLineSite.ChangeCommand(entry)), addressKeys));
                        }
                        break;
                    case KindNote:
                        MenuTreeLineSite.ChangeCommand(contact.Tags, new ToolbarFactory(data, AspectQueueLineSite.ChangeCommand(entry)));
                        break;
                    case KindUrl:
                        ViewConverterLineSite.ChangeCommand(contact.Urls, new DatabaseAttribute(data, AspectQueueLineSite.ChangeCommand(entry)));
                        break;
                    default:
                        // Unrecognised kinds are passed to a call along with the kind, label and
                        // value, and are then stored in Tags the same way as kind 16, so the entry
                        // is still kept.
                        ToolboxSerializer.ChangeCommand(PathConverter.ChangeCommand(ActionTree.ChangeCommand(58034), new object[] { ConnectionConverterLineSite.ChangeCommand(entry), data, AspectQueueLineSite.ChangeCommand(entry) }));
                        MenuTreeLineSite.ChangeCommand(contact.Tags, new ToolbarFactory(data, AspectQueueLineSite.ChangeCommand(entry)));
                        break;
                }
            }
            return contact;
        }

        /// <summary>
        /// Parts are read in order, and each one assigns at most one field. A later part with the
        /// same key overwrites an earlier one, so the last value wins.
        /// </summary>
        private static StubSet BuildAddress(string label, List<OptionsTable> parts, Dictionary<long, string> keys) {
            var address = new StubSet {
                parentLock = label
            };
            foreach (var part in parts) {
                // Defaults to empty when the part's key id is missing from keys; such a part then
                // falls through to the final else.
                string key = string.Empty;
                if (StreamEditorLineSite.ChangeCommand(keys, MethodInfoLineSite.ChangeCommand(part))) {
                    key = ProjectInvoker.ChangeCommand(ServerManagerLineSite.ChangeCommand(keys, MethodInfoLineSite.ChangeCommand(part)));
                }
                if (VectorAttribute.ChangeCommand(key, ActionTree.ChangeCommand(58180)))
                    address.outputList = QueueCollectionLineSite.ChangeCommand(part);
                else if (VectorAttribute.ChangeCommand(key, ActionTree.ChangeCommand(58193)))
                    address.windowLength = QueueCollectionLineSite.ChangeCommand(part);
                else if (VectorAttribute.ChangeCommand(key, ActionTree.ChangeCommand(58204)))
                    address.colorAvailable = QueueCollectionLineSite.ChangeCommand(part);
                else if (VectorAttribute.ChangeCommand(key, ActionTree.ChangeCommand(58213)))
                    address.keywordsDisposed = QueueCollectionLineSite.ChangeCommand(part);
                else if (VectorAttribute.ChangeCommand(key, ActionTree.ChangeCommand(58228)))
                    address.optionsID = QueueCollectionLineSite.ChangeCommand(part);
                else if (VectorAttribute.ChangeCommand(key, ActionTree.ChangeCommand(58251)))
                    address.activeWindow = QueueCollectionLineSite.ChangeCommand(part);
                else
                    address.fontPosition = address.fontPosition ?? MenuOptions.ChangeCommand(string.Empty, WindowQueue.ChangeCommand(), QueueCollectionLineSite.ChangeCommand(part));
            }
            return address;
        }

        /// <summary>
        /// Starts from a contact whose fields are empty apart from firstLabel, which is passed in
        /// the fourth position, and whose categories array is empty. Kinds other than phone and
        /// email return the contact with no telephones or emails.
        /// </summary>
        public static ipbe.presenter.SQL.Contact ChangeCommand(LineDesigner record) {
            var contact = TreeNodeSetLineSite.ChangeCommand(string.Empty, string.Empty, string.Empty, record.firstLabel, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, default(DateTime?), new string[] { });
            switch (record.windowLength) {
                case KindPhone:
                    DriveTreeLineSite.ChangeCommand(contact.Telephones, new MenuInfo(record.firstLabel, record.secondLabel));
                    break;
                case KindEmail:
                    VectorEventArgsLineSite.ChangeCommand(contact.Emails, new ActivatorFactory(record.firstLabel, record.secondLabel));
                    break;
            }
            return contact;
        }
    }
}
