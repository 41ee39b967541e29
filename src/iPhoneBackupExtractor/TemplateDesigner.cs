/*
 * Runs backup listing and extraction for a pane. AddAspect must be called first, because it stores
 * the pane, builds the FormEditor extractor from two pane members and subscribes the handlers to
 * pane events and to progress. A listing request queues Extract on the main form's
 * BatchBuildBuilder; on success, Extract rebuilds the devices map from the extractor's backups,
 * gives each one a generated description, and hands the pane a result built from that map. A
 * download request looks up the device's backup, names the output after its most recently modified
 * file, resolves name clashes through the pane, and queues the export, recording the outcome in
 * ResultCode and ResultMessage. The cancelled flag is shared: the cancel and reset handlers set
 * it, a download clears it, and while it is set, progress updates are dropped.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using ipbe.presenter;
using a;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace iPhoneBackupExtractor
{
    public sealed partial class TemplateDesigner : IDisposable
    {
        /// <summary>
        /// Starts at -1; every queued download sets it from its result, while Extract sets it only
        /// for the -10614 result.
        /// </summary>
        public int ResultCode = -1;
        /// <summary>
        /// Holds the destination path after a successful download; Extract clears it for the -10614
        /// result.
        /// </summary>
        public string ResultMessage = String.Empty;
        private FormEditor extractor;
        private PaneProvider pane;
        private System.Threading.Thread worker;
        /// <summary>
        /// Set by OnExtractionError and OnReset and cleared at the start of each download; while it
        /// is true, OnProgress ignores updates.
        /// </summary>
        private bool cancelled;
        private delegate void DialogInfo(string s1, string s2);
        /// <summary>
        /// Rebuilt on each successful Extract; GetBackup looks devices up here, so a device object
        /// must come from the latest listing.
        /// </summary>
        private Dictionary<iCloudDeviceVM, RegistryDictionary> devices = new Dictionary<iCloudDeviceVM, RegistryDictionary>();
        /// <summary>
        /// Built once per instance from a looked-up pattern; Describe replaces its matches in each
        /// backup's outputList text.
        /// </summary>
        private Regex tabRegex = new Regex(ActionTree.ChangeCommand(29217));

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only the disposing path touches extractor, which is still null if AddAspect never ran.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                SelectionHelper.ChangeCommand(extractor);
            }
        }
        /// <summary>
        /// Must run before any handler, since the handlers and the progress callback all use the
        /// pane and extractor set here. The pane's ChangeOutline event is routed straight to a
        /// member of the pane's own AddAspect object rather than to a handler of this class.
        /// </summary>
        public void AddAspect(PaneProvider instance)
        {
            pane = instance;
            extractor = new FormEditor(pane.AddAspect, pane.ChangeCommand);
            extractor.AddAspect(new ComponentTable.GroupStream(OnProgress));
            pane.UnregisterWindow += new PcitureFactory<string, string>(OnExtract);
            pane.SearchDockingPane += new ResourceScope(OnExtractionError);
            pane.AllocatePage += new ResourceScope(OnDenialMode);
            pane.ShowDevice += new Action<iCloudDeviceVM>(OnDownloadDevice);
            pane.ChangeOutline += new ResourceScope(pane.AddAspect.ChangeCommand);
            pane.TestDatabase += new ResourceScope(OnCompare);
            pane.Enable += new ResourceScope(OnReset);
        }
        private void OnCompare()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(28007), String.Empty, -1);
            Process browser = Process.Start(ActionTree.ChangeCommand(28074));
        }
        private void OnExtractionError()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(28302), String.Empty, -1);
            extractor.cun();
            pane.SplitCommand = ActionTree.ChangeCommand(28333);
            // From here on, OnProgress leaves the status text and the progress fraction alone.
            cancelled = true;
            // The two exception types are swallowed so that pane.QuoteMenuItem still runs whatever
            // state the worker is in.
            try
            {
                if (StoreLoader.ChangeCommand(worker))
                {
                    AssistantFactory.ChangeCommand(worker);
                    TemplateConverter.ChangeCommand(worker);
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (System.Threading.ThreadStateException)
            {
            }
            pane.QuoteMenuItem();
        }
        private void OnHelp()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(28404));
            pane.CloseLine(AddinService.parentLock);
            pane.BatchBuildBuilder();
        }
        /// <summary>
        /// Example: percent 45.5 formats the status from 45.5f and sets ReduceXmlFile to 0.455. Any
        /// value of 100 or more switches to a fixed text, but the fraction still follows percent,
        /// so 120 gives 1.2.
        /// </summary>
        private void OnProgress(double percent, ulong done, ulong total)
        {
            if (!cancelled)
            {
                pane.SplitCommand = percent >= 100.0 ? ActionTree.ChangeCommand(28453) : String.Format(ActionTree.ChangeCommand(28494), (float)percent);
                pane.ReduceXmlFile = (float)percent / 100f;
            }
        }
        /// <summary>
        /// Takes the same stop and status steps as OnExtractionError, but without touching the
        /// worker or calling pane.QuoteMenuItem.
        /// </summary>
        private void OnReset()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(28529), String.Empty, -1);
            extractor.cun();
            pane.SplitCommand = ActionTree.ChangeCommand(28333);
            cancelled = true;
        }
        /// <summary>
        /// Moves the pane to its outputList state at once, then queues the work on the main form's
        /// BatchBuildBuilder, so Extract runs later with source and destination as captured here.
        /// </summary>
        private void OnExtract(string source, string destination)
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(28576), String.Empty, -1);
            pane.CloseLine(AddinService.outputList);
            NetworkDictionary.mainForm.BatchBuildBuilder.AddAspect(new NetworkStream(delegate
            {
                if (Extract(source, destination))
                {
                    pane.CloseLine(AddinService.windowLength);
                }
                else
                {
                    // On failure, the string-and-flag AddAspect overload is called with false, and
                    // the pane returns to its parentLock state.
                    bool bCanContinue = AddAspect(ActionTree.ChangeCommand(29248), false);
                    pane.CloseLine(AddinService.parentLock);
                }
            }));
        }
        private bool Extract(string source, string destination)
        {
            // Example: -10614 records ResultCode -10614 with an empty ResultMessage and still
            // returns false, because it is negative; any other negative code returns false and
            // leaves both fields as they were.
            int result = extractor.EditTreeNode(source, destination);
            if (result == -10614)
            {
                ResultCode = result;
                ResultMessage = String.Empty;
            }
            if (result < 0)
            {
                return false;
            }
            // Reached only on success, so a failed listing keeps the previous devices map; each
            // backup gets a new device view model that carries its description.
            devices.Clear();
            foreach (RegistryDictionary backup in extractor.ua.parentLock)
            {
                iCloudDeviceVM device = new iCloudDeviceVM();
                OutlineList.ChangeCommand(device, Describe(backup));
                GroupInfo.ChangeCommand(devices, device, backup);
            }
            pane.ReduceDevice(ControlHelper.ChangeCommand(devices));
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(28603), String.Empty, -1);
            return true;
        }
        private string Describe(RegistryDictionary backup)
        {
            // An entry is chosen by comparing the character sum of its parentLock with those of
            // the other entries in backup.ug through LineType; sums ignore order, so "ab" and "ba"
            // both give 195 and tie under the >= test.
            ActivityAttribute latest = DirectoryAttribute.ChangeCommand(backup.ug, delegate (ActivityAttribute candidate)
            {
                return LineType.ChangeCommand(backup.ug, delegate (ActivityAttribute other)
                {
                    return GetCharSum(candidate.parentLock) >= GetCharSum(other.parentLock);
                });
            });
            string format = ActionTree.ChangeCommand(28636);
            object[] args = new object[4];
            args[0] = latest.colorAvailable;
            args[1] = tabRegex.Replace(backup.outputList, ActionTree.ChangeCommand(28673));
            // An empty colorAvailable leaves this slot empty; otherwise the looked-up prefix is
            // placed before it.
            args[2] = backup.colorAvailable == String.Empty ? String.Empty : ActionTree.ChangeCommand(28684) + backup.colorAvailable;
            args[3] = DriveDesigner.FormatSize(backup.uf);
            return String.Format(format, args);
        }
        /// <summary>
        /// Adds the value of each UTF-16 code unit; a null string throws NullReferenceException in
        /// the foreach.
        /// </summary>
        private int GetCharSum(string s)
        {
            int sum = 0;
            foreach (char c in s)
            {
                sum += c;
            }
            return sum;
        }
        /// <summary>
        /// A type counts as selected when all of its bits lie in the QuoteMenuItem mask. With mask
        /// 0b1110, type 0b0110 passes, 0b0001 fails, and type 0 always passes. EditTreeNode is
        /// indexed in step with BatchBuildBuilder, so it needs at least as many names.
        /// </summary>
        private void LogSelectedTypes()
        {
            StringBuilder types = new StringBuilder();
            for (int index = 0; index < pane.AddAspect.BatchBuildBuilder.Length; index++)
            {
                ulong type = pane.AddAspect.BatchBuildBuilder[index];
                if ((type & pane.AddAspect.QuoteMenuItem) == type)
                {
                    types.Append(pane.AddAspect.EditTreeNode[index] + ActionTree.ChangeCommand(21047));
                }
            }
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(29032), SymbolStream.ChangeCommand(types.ToString(), new char[] { ',' }), -1);
        }
        private RegistryDictionary GetBackup(iCloudDeviceVM device)
        {
            // The indexer throws KeyNotFoundException for any device that the latest Extract did
            // not add.
            return devices[device];
        }
        /// <summary>
        /// The strict comparison keeps the first of several files that share the newest time; with
        /// no entries, or none later than DateTime.MinValue, the result is an empty string.
        /// </summary>
        private string GetLatestFile(RegistryDictionary backup)
        {
            DateTime modified = DateTime.MinValue;
            string latestPath = String.Empty;
            foreach (ActivityAttribute f in backup.ug)
            {
                if (DateTime.Compare(modified, f.ue) < 0)
                {
                    modified = f.ue;
                    latestPath = f.keywordsDisposed;
                }
            }
            return latestPath;
        }
        private bool ChooseDestination(string folder, string name, out string path)
        {
            path = SelectionQueue.ChangeCommand(folder, ActivatorManager.ChangeCommand(name));
            // The pane is consulted only when AssistantCollection reports the built path;
            // otherwise the path is used as is.
            if (AssistantCollection.ChangeCommand(path))
            {
                string otherName;
                // Returns false only when the pane answers parentLock. outputList switches to the
                // name the pane supplied in the same folder, windowLength calls ContextTree on the
                // clashing path with true, and any other answer keeps the path.
                switch (pane.EditTreeNode.ChangeCommand(folder, ActivatorManager.ChangeCommand(name), out otherName))
                {
                    case XmlFileEventArgs.parentLock:
                        return false;

                    case XmlFileEventArgs.outputList:
                        path = SelectionQueue.ChangeCommand(folder, otherName);
                        break;

                    case XmlFileEventArgs.windowLength:
                        ContextTree.ChangeCommand(path, true);
                        break;
                }
            }
            return true;
        }
        private void OnDownloadDevice(iCloudDeviceVM device)
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(29071), String.Empty, -1);
            // A false result from the shared Stream check ends the request before the null check,
            // so a null device throws only when the check passes.
            if (!NetworkDictionary.Stream.ChangeCommand(ToolboxInvoker.outputList, false))
            {
                return;
            }
            if (device == null)
            {
                throw PartitionContext.ChangeCommand();
            }
            // Cleared before the work is queued, so progress from this download reaches the pane.
            cancelled = false;
            RegistryDictionary backup = GetBackup(device);
            string folder = NetworkDictionary.mainForm.ChangeCommand;
            string latestFile = GetLatestFile(backup);
            // The name joins the device text, the looked-up string that Describe also puts before
            // colorAvailable, the newest file's path and a looked-up suffix, and then passes
            // through TextFileInvoker.
            string name = TextFileInvoker.ChangeCommand(ActionEditor.ChangeCommand(PackageProvider.ChangeCommand(device), ActionTree.ChangeCommand(28684), latestFile, ActionTree.ChangeCommand(29104)), TextFileInvoker.NodeToken.parentLock);
            string destination;
            // Returning here leaves the pane state and the log untouched.
            if (!ChooseDestination(folder, name, out destination))
            {
                return;
            }
            pane.CloseLine(AddinService.colorAvailable);
            pane.SplitCommand = ActionTree.ChangeCommand(29129);
            LogSelectedTypes();
            // backup and destination are captured now; the export runs when the main form's queue
            // reaches it.
            NetworkDictionary.mainForm.BatchBuildBuilder.AddAspect(new NetworkStream(delegate
            {
                int result = extractor.BatchBuildBuilder(backup.parentLock, destination);
                // Stored even when negative, so the failure code can be read afterwards.
                ResultCode = result;
                if (result < 0)
                {
                    pane.CloseLine(AddinService.keywordsDisposed);
                    // When the string-and-flag AddAspect overload returns false, the pane also
                    // moves to its windowLength state.
                    bool bCanContinue = AddAspect(ActionTree.ChangeCommand(29259), true);
                    if (!bCanContinue)
                    {
                        pane.CloseLine(AddinService.windowLength);
                    }
                }
                else
                {
                    ResultMessage = destination;
                    pane.CloseLine(AddinService.optionsID);
                    string summary = cve(extractor.ub);
                    NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(29276), ActionTree.ChangeCommand(29311) + summary, DatabaseEditor.colorAvailable);
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(29394), String.Empty, -1);
                    pane.QuoteMenuItem();
                }
            }));
        }
        /// <summary>
        /// Returns the pane to the same parentLock state that a failed listing leaves it in.
        /// </summary>
        private void OnDenialMode()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2362), ActionTree.ChangeCommand(29172), String.Empty, -1);
            pane.CloseLine(AddinService.parentLock);
        }
        /// <summary>
        /// Needs NetworkDictionary setup to have run, since the message goes through the shared
        /// mainForm.
        /// </summary>
        private static void ShowMessage(string text, string caption)
        {
            NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(text, caption);
        }
        private static void CheckState(string text, string caption)
        {
            bool ready = NetworkDictionary.Stream.ChangeCommand(ToolboxInvoker.outputList, false);
        }
    }
}
