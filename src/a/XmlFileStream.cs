using ipbe;
using iPhoneBackupExtractor;
using Namespace;
namespace a {
    using ipbe.presenter;
    using ipbe.presenter.Data;
    using System;
    using System.Collections.Generic;

    /// <summary>Class XmlFileStream.</summary>
    /// <seealso cref="ActionSite" />
    public sealed partial class XmlFileStream : ActionSite
    {
        private static DeviceHelper.ComponentConverter parentLock;
        private static DeviceHelper.ActionOptions contactsLoader;
        private static DeviceHelper.ActionOptions outputList;
        private static DeviceHelper.ComponentConverter messagesLoader;
        private static DeviceHelper.ActionOptions windowLength;
        private static DeviceHelper.ActionOptions colorAvailable;
        private static DeviceHelper.ActionOptions keywordsDisposed;
        private static DeviceHelper.ActionOptions optionsID;
        /// <summary>
        /// Chains three conversions of the model's source into the picture items.
        /// </summary>
        private PcitureScope[] SearchDockingPane(MemoryHelper dataModel)
        {
            return MemoryStack.ChangeCommand(TextFileSite.ChangeCommand(ResourceStream.ChangeCommand(dataModel.get_AddAspect())));
        }

        /// <summary>
        /// The four calls run before the counts are read, and the count of each of the four sources
        /// is subtracted from the total.
        /// </summary>
        private Int32 CountRemainingItems(MemoryHelper dataModel)
        {
            dataModel.crx();
            dataModel.csq();
            dataModel.csi();
            dataModel.csm();
            // With a total of 100 and sources of 10, 20, 5 and 15, the result is 50.
            return MemoryTable.ChangeCommand(dataModel.get_ChangeCommand()) - MemoryTable.ChangeCommand(dataModel.pc) - MemoryTable.ChangeCommand(dataModel.pb) - MemoryTable.ChangeCommand(dataModel.oz) - MemoryTable.ChangeCommand(dataModel.pa);
        }
        /// <summary>
        /// Builds the item nodes for each category of one data model; owner must be set before any
        /// member is called.
        /// </summary>
        private sealed class StreamSite
        {
            internal MemoryHelper parentLock;
            internal XmlFileStream owner;
            /// <summary>
            /// Static, so the selector is created once and then shared by every StreamSite.
            /// </summary>
            private static DriveDesigner.RegistryStream<DataViewModel, PcitureScope> pictureSelector;
            public StreamSite()
            {
            }

            /// <summary>
            /// Builds a node for each picture from the owner's picture list.
            /// </summary>
            internal IEnumerable<DataViewModel> ChangeCommand()
            {
                var pictures = owner.SearchDockingPane(parentLock);

                if (pictureSelector == null)
                {
                    pictureSelector = new DriveDesigner.RegistryStream<DataViewModel, PcitureScope>(StreamSite.ChangeCommand);
                }

                return DriveDesigner.ChangeCommand<DataViewModel, PcitureScope>(pictures, pictureSelector);
            }

            /// <summary>
            /// AddAspect, EditTreeNode, BatchBuildBuilder and QuoteMenuItem each pass the next
            /// method of the chain as the per-item converter.
            /// </summary>
            internal IEnumerable<DataViewModel> AddAspect()
            {
                return DriveDesigner.ChangeCommand<DataViewModel, MenuItemAttribute>(owner.cvu(parentLock), new DriveDesigner.RegistryStream<DataViewModel, MenuItemAttribute>(this.ChangeCommand));
            }

            internal IEnumerable<DataViewModel> EditTreeNode()
            {
                return DriveDesigner.ChangeCommand<DataViewModel, MenuItemAttribute>(System.Linq.Enumerable.ToArray(parentLock.crx()), new DriveDesigner.RegistryStream<DataViewModel, MenuItemAttribute>(this.AddAspect));
            }

            internal IEnumerable<DataViewModel> BatchBuildBuilder()
            {
                return DriveDesigner.ChangeCommand<DataViewModel, MenuItemAttribute>(System.Linq.Enumerable.ToArray(parentLock.csq()), new DriveDesigner.RegistryStream<DataViewModel, MenuItemAttribute>(this.EditTreeNode));
            }

            internal IEnumerable<DataViewModel> QuoteMenuItem()
            {
                return DriveDesigner.ChangeCommand<DataViewModel, MenuItemAttribute>(System.Linq.Enumerable.ToArray(parentLock.csi()), new DriveDesigner.RegistryStream<DataViewModel, MenuItemAttribute>(this.BatchBuildBuilder));
            }

            /// <summary>
            /// The loaders for the categories below are created on first use and stored in static
            /// fields of XmlFileStream, so every instance shares them.
            /// </summary>
            internal IEnumerable<DataViewModel> UnregisterWindow()
            {
                if (XmlFileStream.parentLock == null)
                {
                    XmlFileStream.parentLock = new DeviceHelper.ComponentConverter(EmulatorManager.ChangeCommand);
                }

                return DeviceHelper.ChangeCommand(XmlFileStream.parentLock, parentLock);
            }

            internal IEnumerable<DataViewModel> ShowDevice()
            {
                // The local shadows the field; this.parentLock is still the model that is passed
                // on.
                var parentLock = this.parentLock.csn();

                if (XmlFileStream.contactsLoader == null)
                {
                    XmlFileStream.contactsLoader = new DeviceHelper.ActionOptions(AspectLoader.ChangeCommand);
                }

                return DeviceHelper.ChangeCommand(parentLock, XmlFileStream.contactsLoader, this.parentLock);
            }

            internal IEnumerable<DataViewModel> AllocatePage()
            {
                var parentLock = this.parentLock.csd();

                if (XmlFileStream.outputList == null)
                {
                    XmlFileStream.outputList = new DeviceHelper.ActionOptions(QueueToken.cwe);
                }

                return DeviceHelper.ChangeCommand(parentLock, XmlFileStream.outputList, this.parentLock);
            }

            internal IEnumerable<DataViewModel> SearchDockingPane()
            {
                if (XmlFileStream.messagesLoader == null)
                {
                    XmlFileStream.messagesLoader = new DeviceHelper.ComponentConverter(MenuEventArgs.ChangeCommand);
                }

                return DeviceHelper.ChangeCommand(XmlFileStream.messagesLoader, parentLock);
            }

            internal IEnumerable<DataViewModel> ChangeOutline()
            {
                var parentLock = this.parentLock.cta();

                if (XmlFileStream.windowLength == null)
                {
                    XmlFileStream.windowLength = new DeviceHelper.ActionOptions(OptionsResolver.cwp);
                }

                return DeviceHelper.ChangeCommand(parentLock, XmlFileStream.windowLength, this.parentLock);
            }

            internal IEnumerable<DataViewModel> Enable()
            {
                var parentLock = this.parentLock.csj();

                if (XmlFileStream.colorAvailable == null)
                {
                    XmlFileStream.colorAvailable = new DeviceHelper.ActionOptions(StoreOptions.ChangeCommand);
                }

                return DeviceHelper.ChangeCommand(parentLock, XmlFileStream.colorAvailable, this.parentLock);
            }

            internal IEnumerable<DataViewModel> TestDatabase()
            {
                var parentLock = this.parentLock.csu();

                if (XmlFileStream.keywordsDisposed == null)
                {
                    XmlFileStream.keywordsDisposed = new DeviceHelper.ActionOptions(ipbe.presenter.SQL.CallHistoryReader.ReadCalls);
                }

                return DeviceHelper.ChangeCommand(parentLock, XmlFileStream.keywordsDisposed, this.parentLock);
            }

            internal IEnumerable<DataViewModel> CloseLine()
            {
                var parentLock = this.parentLock.csx();

                if (XmlFileStream.optionsID == null)
                {
                    XmlFileStream.optionsID = new DeviceHelper.ActionOptions(QueueTable.BatchBuildBuilder);
                }

                return DeviceHelper.ChangeCommand(parentLock, XmlFileStream.optionsID, this.parentLock);
            }

            internal Int32 CountItems()
            {
                return ResourceService.ChangeCommand(parentLock.get_ChangeCommand());
            }

            /// <summary>
            /// Hands the work to the owner, which has the model accessors.
            /// </summary>
            internal Int32 CountRemainingItems()
            {
                return owner.CountRemainingItems(parentLock);
            }

            private static DataViewModel ChangeCommand(PcitureScope Folder)
            {
                return DockingPaneStack.ChangeCommand(Folder);
            }

            /// <summary>
            /// These converters pass the model's ou value so that every node is built against the
            /// same model.
            /// </summary>
            internal DataViewModel ChangeCommand(MenuItemAttribute contact)
            {
                return IconToken.ChangeCommand(contact, parentLock.ou);
            }

            internal DataViewModel AddAspect(MenuItemAttribute sms)
            {
                return StubFactory.ChangeCommand(sms, parentLock.ou);
            }

            internal DataViewModel EditTreeNode(MenuItemAttribute call)
            {
                return LineDictionary.ChangeCommand(call, parentLock.ou);
            }

            internal DataViewModel BatchBuildBuilder(MenuItemAttribute note)
            {
                return PluginQueue.ChangeCommand(note, parentLock.ou);
            }
        }
    }
}
