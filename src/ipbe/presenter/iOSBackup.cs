/*
 * Links two processes through .NET Remoting IPC channels. The first read of Resolver starts
 * remotingProcess with a uri in its arguments. It then opens a channel that serves
 * ConditionProvider, and blocks until a remote ActivityResolver answers. AddAspect(String uri) is
 * the counterpart: it serves ActivityResolver on the port name CreateResolver connects to, and
 * calls ChangeCommand on the ConditionProvider that CreateResolver serves, on a timer. Dispose
 * releases the process and the channel.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using a;
using BackupExtractor;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;


namespace ipbe.presenter
{
    public sealed class MenuList : IDisposable
    {
        /// <summary>
        /// Created lazily by the Resolver getter and never reset, so the process and channel behind
        /// it are set up at most once per MenuList.
        /// </summary>
        private ActivityResolver resolver;

        public ActivityResolver Resolver
        {
            get
            {
                // The same uri goes to EditTreeNode and to CreateResolver. The process is started
                // first because CreateResolver blocks until a remote ActivityResolver responds.
                if (resolver == null)
                {
                    String uri = ConfigLayout.ChangeCommand(OutlineHelper.ChangeCommand()).ToString();
                    EditTreeNode(uri);

                    resolver = CreateResolver(uri);
                }

                return resolver;
            }
        }

        private static String parentLock;
        private static String outputList;
        private static String windowLength;
        private static String colorAvailable;
        private static String keywordsDisposed;

        /// <summary>
        /// remoting process
        /// </summary>
        private Process remotingProcess;
        /// <summary>
        /// remoting channel
        /// </summary>
        private IpcChannel remotingChannel;

        /// <summary>
        /// Returns -1 when there is no process, or when ProcessStreamLineSite.ChangeCommand returns
        /// false for it. Otherwise it returns the value from StoreLineSite.ChangeCommand.
        /// </summary>
        public int ProcessState
        {
            get
            {
                if (remotingProcess != null)
                {
                    if (ProcessStreamLineSite.ChangeCommand(remotingProcess))
                    {
                        return StoreLineSite.ChangeCommand(remotingProcess);
                    }
                }

                return -1;
            }
        }

        /// <summary>
        /// The class has no finalizer, and ChangeCommand(false) does nothing, so all cleanup
        /// happens through this call.
        /// </summary>
        public void Dispose()
        {
            ChangeCommand(true);
            GC.SuppressFinalize(this);
        }

        protected void ChangeCommand(bool disposing)
        {
            if (disposing)
            {
                // ConfigResolverLineSite.ChangeCommand gets the process first.
                // PaneSetLineSite.ChangeCommand follows only if
                // ProcessStreamLineSite.ChangeCommand then returns false. remotingProcess is not
                // cleared, so a second Dispose repeats these calls.
                if (remotingProcess != null)
                {
                    ConfigResolverLineSite.ChangeCommand(remotingProcess);
                    if (!ProcessStreamLineSite.ChangeCommand(remotingProcess))
                    {
                        PaneSetLineSite.ChangeCommand(remotingProcess);
                    }
                }

                // The channel goes to LineHelperLineSite with null and then to
                // DriveManagerLineSite. Clearing the field makes a repeated Dispose skip this
                // block.
                if (remotingChannel != null)
                {
                    LineHelperLineSite.ChangeCommand(remotingChannel, null);
                    DriveManagerLineSite.ChangeCommand(remotingChannel);
                    remotingChannel = null;
                }
            }
        }

        public void AddAspect(String uri)
        {
            #region configure Ipc channel
            Hashtable properties = new Hashtable();
            DomainAttributeLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(105739), true);
            // The port name here comes from 105797 and uri, the same pair CreateResolver uses to
            // reach ActivityResolver.
            DomainAttributeLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(105780), DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(105797), uri));
            // This entry takes its value from DomainProviderLineSite.ChangeCommand on the table
            // and the 105780 key, so it must come after the line that writes that key.
            DomainAttributeLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(64613), DomainProviderLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(105780)));
            DomainAttributeLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(105826), true);

            BinaryServerFormatterSinkProvider serverSinkProv = new BinaryServerFormatterSinkProvider();


            // The client sink provider is null, and the channel lives only in a local, so Dispose
            // never touches it.
            IpcChannel channel = new IpcChannel(properties, null, serverSinkProv);
            ReferenceScopeLineSite.ChangeCommand(channel, false);
            #endregion

            // Published under ActionTree name 105839, the name that CreateResolver's remote uri
            // ends with.
            AddAspect(typeof(ActivityResolver), ActionTree.ChangeCommand(105839));

            // Built from 105901, uri and 105930, which are the port and object names
            // CreateResolver serves ConditionProvider under.
            String parentUri = StoreService.ChangeCommand(ActionTree.ChangeCommand(105874), DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(105901), uri), ActionTree.ChangeCommand(105930));

            // Blocks inside the private AddAspect(uri, type) until the ConditionProvider across
            // the channel answers.
            ConditionProvider parent = (ConditionProvider)this.AddAspect(parentUri, typeof(ConditionProvider));
            // The due time is zero, so the first call to AddAspect(object) with parent happens at
            // once. Later calls come once per period from ActivityTypeLineSite.ChangeCommand(5d).
            System.Threading.Timer aliveChecker = new System.Threading.Timer(new System.Threading.TimerCallback(AddAspect),
                                                                    parent,
                                                                    TimeSpan.Zero,
                                                                    ActivityTypeLineSite.ChangeCommand(5d));

            DirectoryFactoryLineSite.ChangeCommand(OutlineHelper.ChangeCommand());
        }

        /// <summary>
        /// Timer callback. Each call raises the remote counter through parent.ChangeCommand(). If
        /// that call throws anything, OutlineHelper.ChangeCommand() is passed to
        /// PaneSetLineSite.ChangeCommand.
        /// </summary>
        public void AddAspect(Object context)
        {
            ConditionProvider parent = (ConditionProvider)context;
            try
            {
                parent.ChangeCommand();
            }
            catch
            {
                PaneSetLineSite.ChangeCommand(OutlineHelper.ChangeCommand());
            }
        }

        private void EditTreeNode(String uri)
        {
            // The name comes from ActivityInvokerLineSite and PageContextLineSite. It then goes
            // through XmlFileTable.ChangeCommand with ActionTree strings 105963 and 106036.
            String processName = ActivityInvokerLineSite.ChangeCommand(PageContextLineSite.ChangeCommand());

            remotingProcess = new Process();

            processName = XmlFileTable.ChangeCommand(processName, ActionTree.ChangeCommand(105963), ActionTree.ChangeCommand(106036));

            ToolbarResolverLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(remotingProcess), processName);
            // The object from EmulatorScopeLineSite.ChangeCommand(remotingProcess) gets an
            // argument built from 106091 and uri. This carries the uri that both sides use for
            // their port names.
            TextFileTableLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(remotingProcess), DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(106091), uri));
            MethodStreamLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(remotingProcess), false);
            ConnectionDictionaryLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(remotingProcess), true);
            SymbolDictionaryLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(remotingProcess), true);
            // Called last, after the name, argument and the false, true, true flag values are all
            // set.
            BookmarkListLineSite.ChangeCommand(remotingProcess);
        }

        /// <summary>
        /// Opens a client-and-server channel under the 105901 port name and serves
        /// ConditionProvider under 105930. It then waits for ActivityResolver at the 105797 port
        /// name and returns that proxy. The channel is stored in remotingChannel so Dispose can
        /// release it.
        /// </summary>
        private ActivityResolver CreateResolver(String uri)
        {
            Hashtable properties = new Hashtable();
            DomainAttributeLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(105739), true);
            DomainAttributeLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(105780), DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(105901), uri));
            DomainAttributeLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(64613), DomainProviderLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(105780)));
            DomainAttributeLineSite.ChangeCommand(properties, ActionTree.ChangeCommand(105826), true);

            BinaryClientFormatterSinkProvider clientSinkProv = new BinaryClientFormatterSinkProvider();
            BinaryServerFormatterSinkProvider serverSinkProv = new BinaryServerFormatterSinkProvider();

            remotingChannel = new IpcChannel(properties, clientSinkProv, serverSinkProv);
            ReferenceScopeLineSite.ChangeCommand(remotingChannel, false);

            String remoteUri = StoreService.ChangeCommand(ActionTree.ChangeCommand(105874), DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(105797), uri), ActionTree.ChangeCommand(105839));

            // Registered before the wait below, so ConditionProvider is already served while the
            // loop in AddAspect(uri, type) retries.
            AddAspect(typeof(ConditionProvider), ActionTree.ChangeCommand(105930));
            ActivityResolver parent = (ActivityResolver)AddAspect(remoteUri, typeof(ActivityResolver));

            return parent;
        }

        private void AddAspect(Type type, String name)
        {
            // Passes type, name and WellKnownObjectMode.Singleton to
            // PathTypeLineSite.ChangeCommand.
            PathTypeLineSite.ChangeCommand(type, name, WellKnownObjectMode.Singleton);
        }

        private MarshalByRefObject AddAspect(String uri, Type type)
        {
            // A client entry is created and registered only when
            // WindowOptionsLineSite.ChangeCommand(type) returns null.
            if (WindowOptionsLineSite.ChangeCommand(type) == null)
            {
                WellKnownClientTypeEntry entry = ConfigFactoryLineSite.ChangeCommand(type, uri);
                ControlDictionaryLineSite.ChangeCommand(entry);
            }

            MarshalByRefObject obj = (MarshalByRefObject)ActivitySerializerLineSite.ChangeCommand(type, uri);

            bool b = false;
            // Retries with no pause and no limit, so this method does not return while every
            // attempt throws.
            while (!b)
            {
                try
                {
                    // obj2 is not used; only whether the call throws decides if the loop ends.
                    Object obj2 = ClientContextLineSite.ChangeCommand(obj);
                    b = true;
                }
                catch
                { }
            }

            return obj;
        }
    }

    /// <summary>
    /// Counts each remote call made to ChangeCommand. Returning null from InitializeLifetimeService
    /// gives it an infinite remoting lease, so it stays connected between calls.
    /// </summary>
    internal sealed class ConditionProvider : MarshalByRefObject
    {
        private int parentLock;

        public void ChangeCommand()
        {
            parentLock++;
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
