/*
 * Connects a form to the backup extractor's actions and keeps the form's state current. One wiring
 * call stores the form and registers this object's handler overloads with helper sites and the
 * form's ShowBuilder event. Those handlers refresh the backup list, open locations, record events,
 * run extraction, and post a device and browser report whose HTTP result becomes a message. When
 * ShowBuilder passes true, a background STA thread polls a helper program, updates the form's path
 * and refreshes the list until the flag is cleared. The flag and that polling share lockObject,
 * and cached last values let refreshes skip unchanged input.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using a;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace iPhoneBackupExtractor
{
    public sealed class ActionList
    {
        /// <summary>
        /// The form passed to the wiring method; most handlers read or write it, so that method
        /// must run before any of them fire.
        /// </summary>
        MemoryCollection cg;
        /// <summary>
        /// Tells the polling loop whether to keep going; the ShowBuilder handler writes it and the
        /// loop reads it, both only while lockObject is held.
        /// </summary>
        bool currentlyUploading;
        /// <summary>
        /// lastDevice holds the full backup path derived in the last list refresh; lastOs holds the
        /// last helper output that led to a path change.
        /// </summary>
        string lastDevice, lastOs;
        /// <summary>
        /// The SplitCommand value used in the last list refresh; together with lastDevice it lets
        /// an unchanged refresh return early.
        /// </summary>
        string lastBrowser;

        /// <summary>
        /// Guards currentlyUploading and the whole body of each polling pass, so switching the flag
        /// cannot interleave with a pass in progress.
        /// </summary>
        private object lockObject = new object();

        public ActionList()
        {
        }

        public void ChangeCommand(MemoryCollection frm)
        {
            // Stored first, because the handlers registered below use cg as soon as they fire.
            cg = frm;
            SymbolLoaderLineSite.ChangeCommand(frm, new DirectoryCollection(ChangeCommand));
            ImageConverterLineSite.ChangeCommand(frm, new SolutionSite(AddAspect));
            ToolboxSetLineSite.ChangeCommand(frm, new Action<TextFileFactory>(ChangeCommand));
            NodeProviderLineSite.ChangeCommand(frm, new Action<ActionResolver>(ChangeCommand));
            ViewStreamLineSite.ChangeCommand(frm, new Action<ActionSet>(ChangeCommand));
            ActivityConverterLineSite.ChangeCommand(frm, new DirectoryEventArgs(ChangeCommand));
            PageInvokerLineSite.ChangeCommand(frm, new BitmapQueue(ChangeCommand));
            EditorSetLineSite.ChangeCommand(frm, new ClientResolver(DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand));
            // Passing true here starts a polling thread; passing false makes the loop stop at its
            // next check.
            frm.ShowBuilder += new Action<bool>(ChangeCommand);
        }

        private void ChangeCommand(bool showDialog)
        {
            object syncObject = lockObject;
            bool lockTaken = false;
            try
            {
                // Acquisition reports success through lockTaken, and the finally block releases
                // only when it was set, so a failed acquire never releases a lock it does not
                // hold.
                AssistantConverter.ChangeCommand(syncObject, ref lockTaken);
                
                cg.FormatControl = ClientSite.CloseLine();
                // Set before the thread is created, so the loop sees true on its first check; a
                // later call with false makes it break.
                currentlyUploading = showDialog;

                if (showDialog)
                {
                    // The thread runs the polling overload that takes an object; its first pass
                    // needs lockObject, so it cannot proceed until this method releases it. Each
                    // call with true creates another such thread.
                    Thread myThread = WindowLayout.ChangeCommand(new ParameterizedThreadStart(ChangeCommand));
                    PathFactoryLineSite.ChangeCommand(myThread, ApartmentState.STA);
                    FunctionTable.ChangeCommand(myThread);
                }
            }
            finally
            {
                if (lockTaken) PluginHelper.ChangeCommand(syncObject);
            }
        }

        private bool ChangeCommand(string backupPath)
        {
            return ClientSite.ChangeCommand(backupPath);
        }

        private void ChangeCommand(string device, string browser, Action<bool> finished)
        {
            // Carries the form data, callback and owner to the queued work item, which runs the
            // post and hands the result back to the status handler below.
            ActionList.ViewTree request = new ActionList.ViewTree();
            request.finished = finished;
            request.owner = this;
            // Starts from a fresh collection and passes it to TemplateInfoLineSite before adding
            // device and browser under their own keys.
            request.data = TextFileHelperLineSite.ChangeCommand();
            TemplateInfoLineSite.ChangeCommand(request.data);
            XmlFileAttributeLineSite.ChangeCommand(request.data, ActionTree.ChangeCommand(183594), device);
            XmlFileAttributeLineSite.ChangeCommand(request.data, ActionTree.ChangeCommand(191885), browser);

            // The work item runs apart from the caller, so this method returns before the post
            // completes; completion is reported only through finished.
            bool queued = ClientType.ChangeCommand(new WaitCallback(request.ChangeCommand));
        }

        /// <summary>
        /// Turns the post's HTTP result into a single message and then reports to finished; only OK
        /// counts as uploaded.
        /// </summary>
        private void ChangeCommand(HttpStatusCode? statusCode, string response, Action<bool> finished)
        {
            bool batchUploaded = false;
            OptionsManager settings;

            // A null status falls to the default case, as does every code other than 400 and 200.
            switch (statusCode)
            {
                case HttpStatusCode.BadRequest:
                    ConditionEventArgs badRequestTarget = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
                    settings = new OptionsManager();
                    settings.parentLock = ActionTree.ChangeCommand(191894);
                    // Only the 400 case appends the server's response text, so the message shows
                    // what the server rejected.
                    settings.outputList = ActionTree.ChangeCommand(191919) + ClientSite.fontLength + ActionTree.ChangeCommand(42195) + response;
                    settings.cfv = DatabaseEditor.optionsID;
                    badRequestTarget.ChangeCommand(settings);
                    break;

                case HttpStatusCode.OK:
                    batchUploaded = true;

                    DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new OptionsManager()
                    {
                        parentLock = ActionTree.ChangeCommand(192127),
                        outputList = ActionTree.ChangeCommand(192160)
                    });
                    break;

                default:
                    ConditionEventArgs errorTarget = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
                    settings = new OptionsManager();
                    settings.parentLock = ActionTree.ChangeCommand(191894);
                    settings.outputList = ActionTree.ChangeCommand(192302) + ClientSite.fontLength;
                    settings.cfv = DatabaseEditor.optionsID;
                    errorTarget.ChangeCommand(settings);
                    break;
            }
            // Runs after every branch, so finished is called once per response, with true only for
            // OK.
            TextFileLoader.ChangeCommand(finished, batchUploaded);
        }

        /// <summary>
        /// parentLock forces a full list rebuild and then shows the activeWindow text when there is
        /// one; outputList only refreshes the match state.
        /// </summary>
        private void ChangeCommand(TextFileFactory message)
        {
            switch (message)
            {
                case TextFileFactory.parentLock:
                    // true bypasses the cached browser and path check, so the list is rebuilt even
                    // when neither has changed.
                    AddAspect(true);

                    if (ClientSite.cag.activeWindow != null)
                    {
                        ConditionEventArgs target = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
                        OptionsManager settings = new OptionsManager();
                        settings.parentLock = ActionTree.ChangeCommand(192484);
                        settings.outputList = ClientSite.cag.activeWindow;
                        settings.cfv = DatabaseEditor.keywordsDisposed;
                        target.ChangeCommand(settings);
                    }
                    break;

                case TextFileFactory.outputList:
                    RefreshState();
                    break;
            }
        }

        /// <summary>
        /// parentLock clears a preset device value and refreshes state; outputList only refreshes;
        /// windowLength only clears.
        /// </summary>
        private void ChangeCommand(ActionSet actionPerformed)
        {
            switch (actionPerformed)
            {
                case ActionSet.parentLock:
                    AddAspect();
                    RefreshState();
                    break;

                case ActionSet.outputList:
                    RefreshState();
                    break;

                case ActionSet.windowLength:
                    AddAspect();
                    break;
            }
        }

        /// <summary>
        /// Each case records an event. Six cases use the four-argument form, with the same first
        /// value and a case-specific second, and then open a location with Process.Start or call a
        /// ClientSite method. The optionsID, fontPosition and activeWindow cases only record, using
        /// the single-argument form.
        /// </summary>
        private void ChangeCommand(ActionResolver pleasewait)
        {
            switch (pleasewait)
            {
                case ActionResolver.parentLock:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192538), string.Empty, -1);
                    ClientSite.UnregisterWindow();
                    break;
                case ActionResolver.outputList:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192583), string.Empty, -1);
                    Process.Start(ClientSite.outputList);
                    break;
                case ActionResolver.windowLength:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192600), string.Empty, -1);
                    Process.Start(ClientSite.windowLength);
                    break;
                case ActionResolver.colorAvailable:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192621), string.Empty, -1);
                    Process.Start(ClientSite.optionsID);
                    break;
                case ActionResolver.keywordsDisposed:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192630), string.Empty, -1);
                    ClientSite.dhb();
                    break;
                case ActionResolver.optionsID:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192647));
                    break;
                case ActionResolver.fontPosition:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192668));
                    break;
                case ActionResolver.activeWindow:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192719));
                    break;
                case ActionResolver.fontLength:
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192770), string.Empty, -1);
                    Process.Start(ClientSite.colorAvailable);
                    break;
            }
        }

        /// <summary>
        /// Extracts a named backup to outputDir, recording a start event and then a failure or
        /// success event, and returns the extraction result.
        /// </summary>
        private bool ChangeCommand(string backupName, string outputDir)
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192791), string.Empty, -1);
            // The recover-deleted flag is true only when outputDir matches the same stored value
            // that AddAspect() compares ReduceDevice against.
            bool recoverDeleted = VectorAttribute.ChangeCommand(outputDir, ActionTree.ChangeCommand(192838));
            if (!ClientSite.ChangeCommand(ActivatorManager.ChangeCommand(backupName), outputDir, recoverDeleted))
            {
                ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192865), string.Empty, -1);
                return false;
            }
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192910), string.Empty, -1);
            return true;
        }

        /// <summary>
        /// Follows the extraction method's pattern: it records the start, resolves outputDir to a
        /// full path, calls BatchBuildBuilder with a and that path, and records failure or success
        /// to match the return value.
        /// </summary>
        private bool AddAspect(string a, string outputDir)
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(192959), string.Empty, -1);

            string fullBackupPath = ClientSite.AddAspect(outputDir);
            if (!ClientSite.BatchBuildBuilder(a, fullBackupPath))
            {
                ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(193008), string.Empty, -1);
                return false;
            }
            
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(192521), ActionTree.ChangeCommand(193055), string.Empty, -1);
            return true;
        }

        /// <summary>
        /// Runs the helper program and returns its output
        /// </summary>
        private string ChangeCommand()
        {
            string f = ActionTree.ChangeCommand(193106);
            // If the check on the helper's location fails, empty is returned without starting
            // anything; the polling loop treats empty as no output and uses a fallback.
            if (!ImageDesigner.ChangeCommand(f))
            {
                return string.Empty;
            }
            Process process = ServerInfoLineSite.ChangeCommand();
            ToolbarResolverLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(process), f);

            // All start options must be set before the start call below, because start info is
            // read when the process starts.
            SymbolDictionaryLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(process), true);
            MemoryStackLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(process), false);
            MethodStreamLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(process), false);
            DockingPaneInfoLineSite.ChangeCommand(EmulatorScopeLineSite.ChangeCommand(process), true);
            try
            {
                bool started = BookmarkListLineSite.ChangeCommand(process);

                StreamReader streamReader = DialogFactoryLineSite.ChangeCommand(process);
                string output = FunctionLayoutLineSite.ChangeCommand(streamReader);
                OptionsServiceLineSite.ChangeCommand(process);

                return output;
            }
            catch (Exception ex)
            {
                // Any failure to start or read is reported and mapped to empty, the same result as
                // a missing helper.
                ClientSite.ChangeCommand(ex, string.Empty);
                return string.Empty;
            }
        }

        /// <summary>
        /// Refresh the list of available backups
        /// </summary>
        /// <param name="noDirCache">true to force a complete refresh</param>
        private void AddAspect(bool noDirCache = false)
        {
            // The path is derived from ReduceXmlFile on each call; the cache comparison uses this
            // derived path, not the raw value.
            string fullbackuppath = ClientSite.AddAspect(cg.ReduceXmlFile);

            // Returns early only when the browser value and the derived path both equal the cached
            // ones and no forced refresh was asked for. Unchanged input with false skips the
            // rebuild; the same input with true rebuilds.
            if (VectorAttribute.ChangeCommand(cg.SplitCommand, lastBrowser)
                && VectorAttribute.ChangeCommand(fullbackuppath, lastDevice)
               && !noDirCache)
            {
                return;
            }

            // The caches are updated before the lookup, so a lookup that returns false is not
            // repeated until the input changes or a refresh is forced.
            lastBrowser = cg.SplitCommand;
            lastDevice = fullbackuppath;
            
            bool enabled = ClientSite.ChangeCommand(fullbackuppath, cg.SplitCommand);
            // The form is enabled only when the list lookup returned true.
            cg.Enable(enabled);
        }

        /// <summary>
        /// Polling loop run on the thread started by the ShowBuilder handler. Each pass holds
        /// lockObject for its full length and exits at the top once currentlyUploading is false.
        /// </summary>
        private void ChangeCommand(object state)
        {
            while (true)
            {
                object syncObject = lockObject;
                bool lockTaken = false;
                try
                {
                    AssistantConverter.ChangeCommand(syncObject, ref lockTaken);
                    if (!currentlyUploading)
                    {
                        break;
                    }
                    // An empty helper result, from a missing helper or a failed run, is replaced
                    // by the TextFileSiteLineSite value.
                    string output = this.ChangeCommand();
                    if (VectorAttribute.ChangeCommand(output, string.Empty))
                    {
                        output = TextFileSiteLineSite.ChangeCommand();
                    }
                    string fullBackupPath = ClientSite.AddAspect(output);
                    // The path is rewritten only when the output differs from the last accepted
                    // one and resolves to a non-empty path. lastOs changes only then, so an output
                    // that resolves to empty is checked again on every pass.
                    if (PackageCollection.ChangeCommand(output, lastOs))
                    {
                        if (PackageCollection.ChangeCommand(fullBackupPath, string.Empty))
                        {
                            lastOs = output;
                            // The second argument uses integer division: a count of 12 gives 12 /
                            // 5 + 1 = 3, and a count of 4 gives 1.
                            cg.ReduceXmlFile = SelectionSite.ChangeCommand(ActionTree.ChangeCommand(42016), OptionsSite.ChangeCommand(fullBackupPath, FormSet.ChangeCommand(fullBackupPath) / 5 + 1));
                        }
                    }
                    
                    // Not forced, so the list is rebuilt only when the form values or the derived
                    // path changed since the last refresh.
                    AddAspect(false);
                    // Called while the lock is still held, so a ShowBuilder call waits for this to
                    // return before it can change the flag.
                    RegistryLayout.ChangeCommand(500);
                }
                finally
                {
                    if (lockTaken)
                    {
                        PluginHelper.ChangeCommand(syncObject);
                    }
                }
            }
        }

        private void RefreshState()
        {
            // Combines a pattern match on the form's CloseLine with whether ReduceDevice is
            // non-empty, and passes both results to the form.
            bool matches = AddAspect(cg.CloseLine);
            bool hasDevice = PackageCollection.ChangeCommand(cg.ReduceDevice, string.Empty);
            cg.TestDatabase(matches, hasDevice);
        }

        private bool AddAspect(string path)
        {
            string f = ActionTree.ChangeCommand(193139);
            // The pattern is built case-insensitively from a stored string on every call; nothing
            // is kept between calls.
            Regex pattern = DeviceServiceLineSite.ChangeCommand(f, RegexOptions.IgnoreCase);
            return ActivatorDictionaryLineSite.ChangeCommand(pattern, path);
        }

        private void AddAspect()
        {
            // Clears ReduceDevice only when it holds the stored value used for the recover-deleted
            // check; any other value is left alone.
            if (VectorAttribute.ChangeCommand(cg.ReduceDevice, ActionTree.ChangeCommand(192838)))
            {
                cg.ReduceDevice = string.Empty;
            }
        }

        /// <summary>
        /// State for one queued post: filled before queuing, then statusCode and
        /// serverResponseStream are set by the post itself.
        /// </summary>
        private sealed class ViewTree
        {
            internal NameValueCollection data;
            internal HttpStatusCode? statusCode;
            internal Stream serverResponseStream;
            internal Action<bool> finished;
            internal ActionList owner;

            public ViewTree()
            {
            }

            internal void ChangeCommand(object state)
            {
                // The post returns the status and response stream through out parameters; a null
                // status then takes the status handler's default case.
                bool sent = ClientSite.ChangeCommand(ClientSite.get_QuoteMenuItem(), data, out statusCode, out serverResponseStream);
                // The response stream is read into text and passed, with finished, straight to the
                // owner's status handler from this work item.
                owner.ChangeCommand(statusCode, ClientSite.ChangeCommand(serverResponseStream), finished);
            }
        }
    }
}
