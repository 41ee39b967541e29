using Namespace;
namespace a
{
    using System.Collections.Generic;
    using System.Threading;
    using ipbe.presenter;
    using ipbe.presenter.SQL;
    using ipbe.presenter.Data;

    /// <summary>Holds the plugins and the current data model.
    /// </summary>
    public static class DockingPaneDictionary
    {
        public static TextFileEditor parentLock;

        /// <summary>
        /// Filled with the nineteen plugins by the static constructor, in the order listed there.
        /// </summary>
        public static List<FileEditor> zw = MenuDictionary.ChangeCommand();

        public static List<ResourceEditor> zx = ToolbarTable.ChangeCommand();

        private static NetworkTree[] trees;

        private static SelectionCollection currentSelection;

        private static object syncRoot = new object();

        private static ControlAttribute currentNode;

        private static MemoryHelper currentModel;

        private static BitmapInvoker currentInvoker = ActionSite.Empty;

        /// <summary>
        /// The lock for changing the data model
        /// </summary>
        private static object outputList = new object();

        /// <summary>
        /// The thread which processes the items
        /// </summary>
        private static Thread loaderThread;

        private static System.Action<MemoryHelper> detachHandler;

        private static System.Action<MemoryHelper> attachHandler;

        static DockingPaneDictionary()
        {
            MenuLayout.ChangeCommand(zw, new ToolboxProvider());
            MenuLayout.ChangeCommand(zw, new OutlineDictionary());
            MenuLayout.ChangeCommand(zw, new DiskFactory());
            MenuLayout.ChangeCommand(zw, new AspectOptions());
            MenuLayout.ChangeCommand(zw, new SolutionManager());
            MenuLayout.ChangeCommand(zw, new BuilderService());
            MenuLayout.ChangeCommand(zw, new RegistryFactory());
            MenuLayout.ChangeCommand(zw, new ReferenceSerializer());
            MenuLayout.ChangeCommand(zw, new AssistantEventArgs());
            MenuLayout.ChangeCommand(zw, new TreeNodeFactory());
            MenuLayout.ChangeCommand(zw, new QueueCollection());
            MenuLayout.ChangeCommand(zw, new MethodInfo());
            MenuLayout.ChangeCommand(zw, new ConfigToken());
            MenuLayout.ChangeCommand(zw, new MemoryInvoker());
            MenuLayout.ChangeCommand(zw, new CommandQueue());
            MenuLayout.ChangeCommand(zw, new GroupList());
            MenuLayout.ChangeCommand(zw, new ProjectSerializer());
            MenuLayout.ChangeCommand(zw, new RegistryQueue());
            MenuLayout.ChangeCommand(zw, new GroupEventArgs());
        }

        /// <summary>
        /// Sets the editor and the trees to notify.
        /// </summary>
        /// <param name="logger">The editor.</param>
        /// <param name="paths">The trees.</param>
        public static void ChangeCommand(TextFileEditor logger, params NetworkTree[] paths)
        {
            parentLock = logger;

            XmlFileOptions.ChangeCommand(zx, RegistryEditor.ChangeCommand(parentLock).QuoteMenuItem());
            // A null paths argument becomes an empty array, so the loop that notifies the trees
            // never fails on null.
            trees = paths ?? new NetworkTree[0];
        }

        private static ResourceTree get_ChangeCommand() { return parentLock.EditTreeNode; }

        private static void ChangeCommand(ControlAttribute model)
        {
            // Ignores null and a node that is already current, so selecting the same node again
            // does no work.
            if (model == null || (object) currentNode == (object) model)
            {
                return;
            }

            currentNode = model;

            // The selection is switched only when the node belongs to a different one; otherwise
            // the existing selection only has its contents updated.
            if ((object) currentSelection != (object) model.selections)
            {
                get_ChangeCommand().CleanToolbar.ChangeCommand(currentSelection = model.selections);
            }

            currentSelection.ChangeCommand(model.parentLock);
            currentSelection.EditTreeNode(model.appData);
        }

        /// <summary>Sets the DataViewModel registry.</summary>
        /// <param name="dataModel">The DataViewModel registry.</param>
        public static void ChangeCommand(MemoryHelper dataModel)
        {
            // Every change of model is serialized on outputList; lockTaken makes sure the finally
            // block releases only a lock that was actually taken.
            var parentLock = outputList;

            var lockTaken = false;
            try
            {
                AssistantConverter.ChangeCommand(parentLock, ref lockTaken);
                if (currentModel != null)
                {
                    // The handler delegate is created once and cached, so the same instance used
                    // to subscribe is the one unsubscribed; a new delegate would leave the old
                    // subscription in place.
                    currentModel.remove_ChangeCommand(detachHandler ?? (detachHandler = ChangeCommand));
                }

                if (dataModel != null)
                {
                    dataModel.add_ChangeCommand(attachHandler ?? (attachHandler = ChangeCommand));
                }

                currentModel = dataModel;
                // A null model falls back to the shared default invoker, so every tree always
                // receives an invoker.
                currentInvoker = ((dataModel == null) ? (BitmapInvoker) ActionSite.Empty : new XmlFileStream(dataModel));

                foreach (var leaf in trees)
                {
                    leaf.ChangeCommand(currentInvoker);
                }
            }
            finally
            {
                if (lockTaken)
                {
                    PluginHelper.ChangeCommand(parentLock);
                }
            }
        }

        /// <summary>
        /// Refreshes the tree.
        /// </summary>
        public static void ChangeCommand()
        {
            // Valid before any model has been set, because currentInvoker starts out with the
            // default.
            currentInvoker.ShowDevice();
        }

        /// <summary>
        /// Loads the items of the data model on a background thread.
        /// </summary>
        /// <param name="spinlock">The receiver of the nodes.</param>
        /// <param name="data">The data model.</param>
        private static void ChangeCommand(VectorFactory spinlock, MemoryHelper data)
        {
            // The selection is read on the calling thread before the worker starts.
            var selection = RegistryEditor.ChangeCommand(parentLock).BatchBuildBuilder();

            loaderThread = WindowLayout.ChangeCommand(new ParameterizedThreadStart(state =>
            {
                try
                {
                    var index = 0;
                    // With a null model the thread ends at once and adds no nodes.
                    if (data == null)
                    {
                        return;
                    }

                    foreach (var sms in data.cry())
                    {
                        var node = new ControlAttribute
                        {
                            parentLock = new CommandService(sms, data),
                            selections = selection,
                            appData = sms
                        };
                        // Each node is added first and its index reported next; index counts from
                        // 0 in the order the model yields the items.
                        spinlock.AddAspect(node);
                        get_ChangeCommand().ShowFile(index++);
                    }
                }
                catch (ThreadAbortException)
                {
                }
            }));
            FunctionTable.ChangeCommand(loaderThread);
        }
    }
}
