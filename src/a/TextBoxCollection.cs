/*
 * Connects a UI scope's panes and sub-objects to handlers that react to enum-valued events by
 * logging through ClientSite.cah, launching processes, sending a form, or calling other ClientSite
 * operations. TextFileCollection.SearchDockingPane(AspectScope) has to run first, because it
 * stores the scope that the later public methods read and it subscribes the private handler
 * overloads. IconInvoker does the same for a TextFileDictionary. OptionsSite is a static helper
 * set for chunking strings, parsing hex pairs, choosing a platform string, building per-user
 * folders, moving files between two folders, loading and saving ClientDesigner files, and
 * filtering registry subkey names. PartitionConverter shows a pane while a callback counts a
 * shared counter down to zero, and it reports success from that counter and a finish event.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using Microsoft.Win32;
using BackupExtractor;
using ipbe;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
                            /// <summary>
                            /// Event hub for one AspectScope. The public methods drive the scope's
                            /// parts with current ClientSite values, and the private
                            /// SearchDockingPane overloads are the callbacks for each enum-valued
                            /// event.
                            /// </summary>
                            public sealed class TextFileCollection : OptionsProvider
        {
            /// <summary>
            /// Set only by SearchDockingPane(AspectScope). Every public method that reads it needs
            /// that call to have happened first.
            /// </summary>
            private AspectScope scope;
            /// <summary>
            /// Static, so one instance is created on first use and then shared by every
            /// TextFileCollection for the rest of the process.
            /// </summary>
            private static NetworkStream sharedHandler;
            /// <summary>
            /// Takes the scope part handed over in SearchDockingPane(AspectScope) and attaches its
            /// own handling to it.
            /// </summary>
            private ActionList parentLock = new ActionList();
            /// <summary>
            /// Receives the scope's TextFileDictionary part, and from then on reacts to its
            /// AddinToken events.
            /// </summary>
            private IconInvoker iconInvoker = new IconInvoker();
            public TextFileCollection() 
            { 
            } 
            /// <summary>
            /// Stores the scope before any subscription. For each Action&lt;T&gt; below, the
            /// compiler picks the private overload whose parameter type is T, so each enum kind
            /// goes to its own switch.
            /// </summary>
            public void SearchDockingPane(AspectScope b)
            {
                scope = b;
                DeploymentTypeLineSite.ChangeCommand(b).UnregisterWindow(ClientSite.cag.cbr);
                MenuEditorWindowAttribute.ChangeCommand(BuilderSerializerLineSite.ChangeCommand(b), new Action<MethodSerializer>(SearchDockingPane));
                MemoryHelperWindowAttribute.ChangeCommand(NetworkSiteLineSite.ChangeCommand(b), new Action<OptionsCollection>(SearchDockingPane));
                // Hands sub-objects of the scope to the helper objects, which subscribe their own
                // handlers instead of routing through this class.
                parentLock.ChangeCommand(DeviceFactoryWindowAttribute.ChangeCommand(b));
                ImageResolverWindowAttribute.ChangeCommand(FileTypeWindowAttribute.ChangeCommand(b), new Action<XmlFileToken>(SearchDockingPane));
                iconInvoker.ChangeCommand(PartitionAttributeWindowAttribute.ChangeCommand(b));
                ImageSettingsWindowAttribute.ChangeCommand(FormScopeWindowAttribute.ChangeCommand(b), new FormService(SearchDockingPane));
                SolutionTypeWindowAttribute.ChangeCommand(EmulatorTableWindowAttribute.ChangeCommand(b), new Action<ResourceDictionary>(SearchDockingPane));
            }
            public void ChangeCommand()
            {
                EmulatorTableWindowAttribute.ChangeCommand(scope).ChangeCommand(ClientSite.cag.parentLock, ClientSite.cag.cbr, ClientSite.fontLength);
            }
            public void AllocatePage()
            {
                ActivatorOptionsWindowAttribute.ChangeCommand(scope).ChangeCommand(ClientSite.cag.cbr, ClientSite.cag.parentLock, ClientSite.cag.outputList, ClientSite.fontPosition, ClientSite.colorAvailable);
            }
            /// <summary>
            /// ResourceDictionary events. parentLock logs and shows the device view, outputList and
            /// windowLength launch a process for a ClientSite value, and colorAvailable launches
            /// one through OptionsSite.
            /// </summary>
            private void SearchDockingPane(ResourceDictionary b)
            {
                switch (b)
                {
                    case ResourceDictionary.parentLock:
                        SearchDockingPane();
                        break;
                    case ResourceDictionary.outputList:
                        Process launchedPage = CommandSet.ChangeCommand(ClientSite.fontPosition);
                        break;
                    case ResourceDictionary.windowLength:
                        Process launchedSite = CommandSet.ChangeCommand(ClientSite.caj);
                        break;
                    case ResourceDictionary.colorAvailable:
                        OptionsSite.ChangeCommand(ClientSite.fontLength);
                        break;
                }
            }
            /// <summary>
            /// OptionsCollection events. parentLock only logs. outputList attaches the shared
            /// static handler to the ProjectTable taken from ClientSite.cag.cbs.
            /// </summary>
            private void SearchDockingPane(OptionsCollection b)
            {
                switch (b)
                {
                    case OptionsCollection.parentLock:
                        ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(195747)); 
                        break;
                    case OptionsCollection.outputList:
                        ProjectTable table = ImageInfoWindowAttribute.ChangeCommand(ClientSite.cag.cbs);
                        // Lazy creation. The first outputList event builds the handler around
                        // ClientSite.SplitCommand, and each later event adds the same instance to
                        // the table again.
                        if (sharedHandler == null)
                        {
                            sharedHandler = new NetworkStream(ClientSite.SplitCommand);
                        }
                        table.AddAspect(sharedHandler);
                        break;
                }
            }
            /// <summary>
            /// Maps the three MethodSerializer values to public methods of this class. Any other
            /// value does nothing.
            /// </summary>
            private void SearchDockingPane(MethodSerializer b)
            {
                switch (b)
                {
                    case MethodSerializer.parentLock:
                        BatchBuildBuilder();
                        break;
                    case MethodSerializer.outputList:
                        EditTreeNode(); 
                        break;
                    case MethodSerializer.windowLength:
                        UnregisterWindow();
                        break;
                }
            }
            private void SearchDockingPane(XmlFileToken b)
            {
                switch (b)
                {
                    case XmlFileToken.parentLock:
                        ClientProvider.ChangeCommand();
                        break;
                    // Stores bool.TrueString under a fixed key through an ImageQueue built for
                    // ClientSite.cag.parentLock. The returned flag is not checked.
                    case XmlFileToken.outputList:
                        ImageQueue settings = new ImageQueue(ClientSite.cag.parentLock); 
                        bool saved = settings.ChangeCommand(ActionTree.ChangeCommand(195770), bool.TrueString, false);
                        break;
                }
            }
            /// <summary>
            /// Logs the action, then passes the current ClientSite values and the two flags to the
            /// scope's DeviceFactory part. Callers such as BatchBuildBuilder pass true and false,
            /// which are also the defaults.
            /// </summary>
            public void QuoteMenuItem(bool b = true, bool h = false)
            {
                ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2303), ActionTree.ChangeCommand(192521), string.Empty, -1);
                DeviceFactoryWindowAttribute.ChangeCommand(scope).ChangeCommand(ClientSite.cag.parentLock, ClientSite.cag.cbr, ClientSite.cag.cbz, DeploymentLoader.dhs(), b, h, ClientSite.cag.cbx);
            }
            /// <summary>
            /// Shared by the ResourceDictionary.parentLock event and BatchBuildBuilder. It logs a
            /// distinct entry and then refreshes the device view.
            /// </summary>
            private void SearchDockingPane()
            {
                ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2303), ActionTree.ChangeCommand(183603), string.Empty, -1);
                ShowDevice();
            }
            public void ShowDevice()
            {
                // True only when the count taken from ClientSite.cag.cbu is above 1 and dgi()
                // returns 2. For example, a count of 3 with dgi() = 2 gives true, and a count of 1
                // gives false whatever dgi() returns.
                bool multiple = NodeContextLineSite.ChangeCommand(ClientSite.cag.cbu) > 1 && ClientSite.dgi() == 2;
                // ClientSite.dgi() is called again for each argument, so every call reads the
                // value anew.
                PartitionAttributeWindowAttribute.ChangeCommand(scope).ChangeCommand(ClientSite.dgi(), ClientSite.AddAspect(ClientSite.dgi()), ClientSite.dgj(), ClientSite.cag.parentLock, ClientSite.cag.outputList, ClientSite.cag.cbr, ClientSite.cag.keywordsDisposed, multiple, ClientSite.dgs(), ClientSite.CloseLine());
            }
            public void BatchBuildBuilder()
            {
                // || short-circuits, so dgt() is not called when dgq() is already true. If either
                // is true the device view is shown; otherwise the DeviceFactory path runs with its
                // default flags.
                if (ClientSite.dgq() || ClientSite.dgt())
                {
                    SearchDockingPane();
                }
                else
                {
                    QuoteMenuItem(true, false);
                }
            }
            public void UnregisterWindow()
            {
                // A null ClientSite.cag.cca gives an empty details string, so cca.outputList is
                // read only when cca exists.
                string details = ClientSite.cag.cca == null ? string.Empty : DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(195781), ClientSite.cag.cca.outputList);
                FormScopeWindowAttribute.ChangeCommand(scope).ChangeCommand(ClientSite.cag.parentLock, ClientSite.cag.cbr, details);
            }
            /// <summary>
            /// Builds a NameValueCollection from the token's three fields and ClientSite values,
            /// sends it through ClientSite.ChangeCommand, and shows one of two message pairs
            /// depending on the outcome.
            /// </summary>
            public void SearchDockingPane(RegistryToken b)
            {
                NameValueCollection form = TextFileHelperLineSite.ChangeCommand();
                TemplateInfoLineSite.ChangeCommand(form);
                XmlFileAttributeLineSite.ChangeCommand(form, ActionTree.ChangeCommand(195796), b.windowLength);
                XmlFileAttributeLineSite.ChangeCommand(form, ActionTree.ChangeCommand(195817), b.parentLock);
                XmlFileAttributeLineSite.ChangeCommand(form, ActionTree.ChangeCommand(195824), MenuOptions.ChangeCommand(ClientSite.TestDatabase(), ActionTree.ChangeCommand(22331), ClientSite.CloseLine()));
                XmlFileAttributeLineSite.ChangeCommand(form, ActionTree.ChangeCommand(195851), ClientSite.cag.windowLength);
                // This field is always sent with an empty value.
                XmlFileAttributeLineSite.ChangeCommand(form, ActionTree.ChangeCommand(195888), string.Empty);
                XmlFileAttributeLineSite.ChangeCommand(form, ActionTree.ChangeCommand(182289), b.outputList);
                HttpStatusCode? status;
                Stream response;
                bool sent = ClientSite.ChangeCommand(ClientSite.get_BatchBuildBuilder(), form, out status, out response);
                // There are three outcomes. If the status check passes and the code is OK, the
                // success message is shown and the form part's outline is refreshed. Any other
                // code, or a failed check, shows the same failure message pair.
                if (IconScopeLineSite.ChangeCommand(ref status))
                {
                    HttpStatusCode code = FileTokenLineSite.ChangeCommand(ref status);
                    if (code == HttpStatusCode.OK)
                    {
                        int choice = DeploymentTypeLineSite.ChangeCommand(scope).ChangeCommand(new OptionsManager { parentLock = ActionTree.ChangeCommand(195893), outputList = ActionTree.ChangeCommand(195908) });
                        FormScopeWindowAttribute.ChangeCommand(scope).ChangeOutline();
                    }
                    else
                    {
                        int choice = DeploymentTypeLineSite.ChangeCommand(scope).ChangeCommand(new OptionsManager { parentLock = ActionTree.ChangeCommand(191894), outputList = ActionTree.ChangeCommand(195965) });
                    }
                }
                else
                {
                    int choice = DeploymentTypeLineSite.ChangeCommand(scope).ChangeCommand(new OptionsManager { parentLock = ActionTree.ChangeCommand(191894), outputList = ActionTree.ChangeCommand(195965) });
                }
            }
            /// <summary>
            /// Logs, builds a URL from ClientSite.fontLength and two cag values, passes it through
            /// XmlFileTable with two fixed strings, and launches it.
            /// </summary>
            public void AddAspect()
            {
                ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2303), ActionTree.ChangeCommand(196056), string.Empty, -1);
                try
                {
                    string url = DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(196073), ClientSite.fontLength, ClientSite.cag.parentLock, ClientSite.cag.outputList);
                    url = XmlFileTable.ChangeCommand(url, ActionTree.ChangeCommand(28684), ActionTree.ChangeCommand(196160));
                    Process launched = CommandSet.ChangeCommand(url);
                }
                catch
                {
                    Process fallback = CommandSet.ChangeCommand(ClientSite.caj);
                }
            }
            public void EditTreeNode()
            {
                ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2303), ActionTree.ChangeCommand(192621), string.Empty, -1);
                Process launched = CommandSet.ChangeCommand(ClientSite.optionsID);
            }
        } 
       /// <summary>
       /// Reacts to AddinToken events from a TextFileDictionary. Most cases log and then call one
       /// ClientSite operation.
       /// </summary>
       internal sealed class IconInvoker
        {
            /// <summary>
            /// Kept so that the confirmed windowLength case can call ChangeOutline on the same
            /// dictionary it subscribed to.
            /// </summary>
            private TextFileDictionary parentLock;
            public IconInvoker() { } 
            public void ChangeCommand(TextFileDictionary b)
            {
                parentLock = b;
                DeviceInfoWindowAttribute.ChangeCommand(b, new Action<AddinToken>(ChangeCommand));
            }
            private void ChangeCommand(AddinToken b)
            {
                switch (b)
                {
                    case AddinToken.parentLock:
                        ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(183603), ActionTree.ChangeCommand(196167), string.Empty, -1);
                        ClientProvider.ChangeCommand();
                        break;
                    case AddinToken.outputList:
                        ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(183603), ActionTree.ChangeCommand(196190), string.Empty, -1);
                        ClientSite.UnregisterWindow();
                        break;
                    // Asks for confirmation with a dialog from ClientSite.cag.cbs. The message
                    // depends on ClientSite.cag.cbz, and the dialog has two option strings.
                    case AddinToken.windowLength:
                        ConditionEventArgs dialog = DeploymentTypeLineSite.ChangeCommand(ClientSite.cag.cbs);
                        OptionsManager options = new OptionsManager();
                        options.parentLock = ActionTree.ChangeCommand(196213);
                        options.outputList = ClientSite.cag.cbz ? ActionTree.ChangeCommand(196234) : ActionTree.ChangeCommand(196370);
                        options.cfy = new string[] { ActionTree.ChangeCommand(187782), ActionTree.ChangeCommand(187791) };
                        options.cfv = DatabaseEditor.keywordsDisposed;
                        // Only a result of 0 continues. Then it logs, refreshes through
                        // ClientSite, and redraws the dictionary's outline. Any other result
                        // changes nothing.
                        if (dialog.ChangeCommand(options) == 0)
                        {
                            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(183603), ActionTree.ChangeCommand(196489), string.Empty, -1);
                            ClientSite.AllocatePage();
                            ClientSite.ShowDevice();
                            parentLock.ChangeOutline();
                        }
                        break;
                    case AddinToken.colorAvailable:
                        ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(183603), ActionTree.ChangeCommand(196522), string.Empty, -1);
                        ClientSite.dhb();
                        break;
                    case AddinToken.keywordsDisposed:
                        ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(183603), ActionTree.ChangeCommand(196541), string.Empty, -1);
                        // When dgq() is true the ClientSite window path runs; otherwise
                        // ClientSite.outputList is launched as a process.
                        if (ClientSite.dgq()) {
                            ClientSite.UnregisterWindow();
                        }
                        else {
                            Process launched = CommandSet.ChangeCommand(ClientSite.outputList);
                        }
                        break;
                    case AddinToken.optionsID:
                        ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(183603));
                        break;
                }
            }
        }
        /// <summary>
        /// Static helpers with no state of their own. The folder methods build every path from
        /// EditTreeNode's base folder, and several read ClientSite.cag.parentLock.
        /// </summary>
        internal static class OptionsSite
        {
            public static void ChangeCommand(string b)
            {
                Process launched = CommandSet.ChangeCommand(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(196568), ClientSite.fontLength));
            }
            /// <summary>
            /// Splits b into pieces of size o. If FormSet reports 10 for b and o = 4, the offsets
            /// are 0, 4 and 8, with lengths 4, 4 and 2, because the last piece is cut to what
            /// remains. o must be above zero for the offset to advance, and a count of 0 yields no
            /// pieces.
            /// </summary>
            public static string[] ChangeCommand(string b, int o)
            {
                List<string> parts = TreeNodeStream.ChangeCommand();
                for (int offset = 0; offset < FormSet.ChangeCommand(b); offset += o)
                {
                    int length = o;
                    if (offset + length > FormSet.ChangeCommand(b))
                    {
                        length = FormSet.ChangeCommand(b) - offset;
                    }
                    BuilderLoader.ChangeCommand(parts, SelectionInfo.ChangeCommand(b, offset, length));
                }
                return ToolbarQueue.ChangeCommand(parts);
            }
            /// <summary>
            /// Chooses a string for the current platform. Unix and MacOSX get formatted strings,
            /// and any other platform uses the WMI lookup in AddAspect(). Each failure path returns
            /// a fixed string, so the method does not throw.
            /// </summary>
            public static string ChangeCommand()
            {
                try
                {
                    PlatformID platform = DriveStreamWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand());
                    // The inner switch only ever sees these two values, so its default branch
                    // handles Unix.
                    if (platform == PlatformID.Unix || platform == PlatformID.MacOSX)
                    {
                        switch (platform)
                        {
                            case PlatformID.MacOSX:
                                return DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(196655), EditorConverterWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand()));
                            default:
                                // Uses the non-short-circuit &, so all four checks run every time.
                                // Only when all four pass does Unix get the same format as MacOSX.
                                if (AssistantCollection.ChangeCommand(ActionTree.ChangeCommand(196583)) &
                                    AssistantCollection.ChangeCommand(ActionTree.ChangeCommand(196610)) &
                                    AssistantCollection.ChangeCommand(ActionTree.ChangeCommand(196625)) &
                                    AssistantCollection.ChangeCommand(ActionTree.ChangeCommand(196638)))
                                {
                                    return DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(196655), EditorConverterWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand()));
                                }
                                else
                                {
                                    return DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(196668), EditorConverterWindowAttribute.ChangeCommand(BuilderTokenWindowAttribute.ChangeCommand()));
                                }
                        }
                    }
                    else
                    {
                        try
                        {
                            return AddAspect();
                        }
                        catch
                        {
                            return ActionTree.ChangeCommand(196685);
                        }
                    }
                }
                catch (Exception)
                {
                    return ActionTree.ChangeCommand(68351);
                }
            }
            /// <summary>
            /// Runs a WMI query and reads one property from the first result only; the break leaves
            /// after one item. With no results the empty string is returned.
            /// </summary>
            public static string AddAspect()
            {
                string result = string.Empty;
                ManagementObjectSearcher searcher = SelectionContextWindowAttribute.ChangeCommand(ActionTree.ChangeCommand(196716));
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = SolutionTokenWindowAttribute.ChangeCommand(VectorOptionsWindowAttribute.ChangeCommand(searcher)))
                {
                    while (ConfigSiteWindowAttribute.ChangeCommand(enumerator))
                    {
                        ManagementObject item = (ManagementObject)ConfigAttributeWindowAttribute.ChangeCommand(enumerator);
                        result = TemplateStream.ChangeCommand(ClientDictionaryWindowAttribute.ChangeCommand(item, ActionTree.ChangeCommand(196799)));
                        break;
                    }
                }
                return result;
            }
            /// <summary>
            /// Turns pairs of characters into bytes parsed in base 16. If FormSet reports 5, the
            /// array gets 2 entries and the loop visits indexes 0 and 2, so the trailing odd
            /// character is dropped.
            /// </summary>
            public static byte[] dib(string b)
            {
                byte[] bytes = new byte[FormSet.ChangeCommand(b) / 2];
                for (int index = 0; index < FormSet.ChangeCommand(b) - 1; index += 2)
                {
                    bytes[index / 2] = CommandDictionaryWindowAttribute.ChangeCommand(SelectionInfo.ChangeCommand(b, index, 2), 16);
                }
                return bytes;
            }
            /// <summary>
            /// Returns false when the fixed path fails the ImageDesigner check. Otherwise it starts
            /// that path with b wrapped in fixed text. true means only that the start call did not
            /// throw, and exceptions are logged and give false.
            /// </summary>
            public static bool dic(string b)
            {
                string path = ActionTree.ChangeCommand(196814);
                if (!ImageDesigner.ChangeCommand(path))
                {
                    return false;
                }
                string arguments = MenuOptions.ChangeCommand(ActionTree.ChangeCommand(196833), b, ActionTree.ChangeCommand(196858));
                try
                {
                    DirectoryFactoryLineSite.ChangeCommand(MemorySerializerLineSite.ChangeCommand(path, arguments));
                    return true;
                }
                catch (Exception ex)
                {
                    ClientSite.ChangeCommand(ex, string.Empty);
                    return false;
                }
            }
            public static string EditTreeNode()
            {
                return StubManagerWindowAttribute.ChangeCommand(ActionTree.ChangeCommand(59798));
            }
            /// <summary>
            /// Returns a subfolder of the base folder and creates it if the AssistantCollection
            /// check says it is absent.
            /// </summary>
            public static string BatchBuildBuilder()
            {
                string organization = SelectionQueue.ChangeCommand(EditTreeNode(), ActionTree.ChangeCommand(196897));
                if (!AssistantCollection.ChangeCommand(organization))
                {
                    NetworkEditor.ChangeCommand(organization);
                }
                return organization;
            }
            /// <summary>
            /// Builds a path two levels below the base folder for the current
            /// ClientSite.cag.parentLock. Unlike AddAspect(bool), it never creates anything.
            /// </summary>
            public static string QuoteMenuItem()
            {
                string elementDictionary = SelectionQueue.ChangeCommand(EditTreeNode(), ActionTree.ChangeCommand(196916));
                string login = SelectionQueue.ChangeCommand(elementDictionary, ActionTree.ChangeCommand(196935));
                string sequenceDictionary = SelectionQueue.ChangeCommand(login, ClientSite.cag.parentLock);
                return sequenceDictionary;
            }
            /// <summary>
            /// Builds the folder for ClientSite.cag.parentLock. When b is true it creates the
            /// parent before the child, since the child lies inside it. Reads pass false so that
            /// loading never creates folders.
            /// </summary>
            public static string AddAspect(bool b)
            {
                string baseFolder = SelectionQueue.ChangeCommand(EditTreeNode(), ActionTree.ChangeCommand(196935));
                string userFolder = SelectionQueue.ChangeCommand(baseFolder, ClientSite.cag.parentLock);
                if (b)
                {
                    if (!AssistantCollection.ChangeCommand(baseFolder))
                    {
                        NetworkEditor.ChangeCommand(baseFolder);
                    }
                    if (!AssistantCollection.ChangeCommand(userFolder))
                    {
                        NetworkEditor.ChangeCommand(userFolder);
                    }
                }
                return userFolder;
            }
            /// <summary>
            /// Copies two named files from the QuoteMenuItem folder into the AddAspect(true)
            /// folder. Each file is copied only if the source exists and the target does not, so
            /// existing targets are never overwritten.
            /// </summary>
            public static void die()
            {
                string legacyFolder = QuoteMenuItem();
                string userFolder = AddAspect(true);
                string legacyFirst = SelectionQueue.ChangeCommand(legacyFolder, ActionTree.ChangeCommand(183565));
                string currentFirst = SelectionQueue.ChangeCommand(userFolder, ActionTree.ChangeCommand(183565));
                if (ImageDesigner.ChangeCommand(legacyFirst) && !ImageDesigner.ChangeCommand(currentFirst))
                {
                    BuilderAttributeLineSite.ChangeCommand(legacyFirst, SelectionQueue.ChangeCommand(userFolder, ActionTree.ChangeCommand(183565)));
                }
                string legacySecond = SelectionQueue.ChangeCommand(legacyFolder, ActionTree.ChangeCommand(182268));
                string currentSecond = SelectionQueue.ChangeCommand(userFolder, ActionTree.ChangeCommand(182268));
                if (ImageDesigner.ChangeCommand(legacySecond) && !ImageDesigner.ChangeCommand(currentSecond))
                {
                    BuilderAttributeLineSite.ChangeCommand(legacySecond, SelectionQueue.ChangeCommand(userFolder, ActionTree.ChangeCommand(182268)));
                }
                // Takes the parent of the QuoteMenuItem folder and passes it to ContextTree with
                // true. Exceptions from that call are swallowed, so the copies above stand either
                // way.
                string legacyRoot = TemplateStream.ChangeCommand(ToolboxConverterWindowAttribute.ChangeCommand(legacyFolder));
                try
                {
                    ContextTree.ChangeCommand(legacyRoot, true);
                }
                catch
                {
                }
            }
            /// <summary>
            /// Reads the file named b from the per-user folder, decodes it with XmlFileInfo, then
            /// deserializes it. A missing file and bad content both return null.
            /// </summary>
            public static ClientDesigner did(string b)
            {
                string path = SelectionQueue.ChangeCommand(AddAspect(false), b);
                try
                {
                    byte[] data = ActivityCollection.ChangeCommand(path);
                    string text = new XmlFileInfo().AddAspect(data);
                    return PathOptions.ChangeCommand<ClientDesigner>(text);
                }
                catch
                {
                    return null;
                }
            }
            /// <summary>
            /// The reverse of did: it serializes e, encodes it with XmlFileInfo, and writes it,
            /// creating the folders first. Any failure returns false.
            /// </summary>
            public static bool ChangeCommand(string b, ClientDesigner e)
            {
                string path = SelectionQueue.ChangeCommand(AddAspect(true), b);
                try
                {
                    string text = PathOptions.AddAspect(e);
                    byte[] data = new XmlFileInfo().ChangeCommand(text);
                    ActionHelper.ChangeCommand(path, data);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
            /// <summary>
            /// h is assigned before the try, so the caller gets a list even when false is returned,
            /// possibly holding entries added before the exception.
            /// </summary>
            public static bool ChangeCommand(out List<string> h)
            {
                h = TreeNodeStream.ChangeCommand();
                try
                {
                    RegistryKey key = ToolboxEventArgsWindowAttribute.ChangeCommand(Microsoft.Win32.Registry.LocalMachine, ActionTree.ChangeCommand(196958));
                    string[] names = BitmapHelperWindowAttribute.ChangeCommand(key);
                    foreach (string name in names)
                    {
                        // A name is kept only if FormSet reports at least 4 and both string checks
                        // pass. Then three characters starting at index 1 are added; for a name of
                        // exactly length 4, that is everything after the first character.
                        if (FormSet.ChangeCommand(name) >= 4)
                        {
                            if (SymbolSet.ChangeCommand(name, ActionTree.ChangeCommand(103413)))
                            {
                                if (VectorStack.ChangeCommand(name, ActionTree.ChangeCommand(26206)))
                                {
                                    string version = SelectionInfo.ChangeCommand(name, 1, 3);
                                    BuilderLoader.ChangeCommand(h, version);
                                }
                            }
                        }
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    ClientSite.ChangeCommand(ex);
                    return false;
                }
            }
        }
        /// <summary>
        /// Shows one partition item in a PaneStream and reports success only when a shared
        /// countdown has reached zero and the pane has sent its finish event.
        /// </summary>
        public sealed class PartitionConverter
        {
            private PaneStream parentLock;
            /// <summary>
            /// Filled by the out parameter in ChangeCommand(PartitionType, bool). The parentLock
            /// event handler launches it later, so it holds the path of the most recent run.
            /// </summary>
            private string targetPath;
            /// <summary>
            /// Set by the ComponentHelper.outputList event and reset to false at the start of each
            /// run.
            /// </summary>
            private bool finished;
            public PartitionConverter() 
            { 
            }
            public void ChangeCommand(PaneStream b)
            {
                parentLock = b;
                b.set_SearchDockingPane(new Action<ComponentHelper>(ChangeCommand));
            }
            private void ChangeCommand(ComponentHelper b)
            {
                switch (b)
                {
                    // Launches the stored target path and logs it. If no run has filled targetPath
                    // yet, the value passed is null.
                    case ComponentHelper.parentLock:
                        Process launched = CommandSet.ChangeCommand(targetPath);
                        ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(197043), ActionTree.ChangeCommand(197064), targetPath, -1);
                        break;
                    case ComponentHelper.outputList:
                        finished = true;
                        break;
                }
            }
            public bool ChangeCommand(PartitionType b, bool e = true)
            {
                DirectoryService state = new DirectoryService();
                state.owner = this;
                // Clears both flags so that a finish event from an earlier run cannot count toward
                // this one.
                bool succeeded = finished = false;
                state.parentLock = 10;
                string header, details, summary;
                System.Drawing.Image picture;
                // If the lookup fails, true is returned at once and nothing is shown. The e flag
                // only affects the path through the pane.
                if (PcitureScopeWindowAttribute.ChangeCommand(b, out header, out targetPath, out details, out summary, out picture, out state.parentLock))
                {
                    DeploymentDictionary countdown = new DeploymentDictionary();
                    countdown.state = state;
                    countdown.parentLock = null;
                    // Registers the countdown callback through Enable on the ProjectTable from
                    // ClientSite.cag.cbs. The returned object is stored, so the callback can reach
                    // it when the counter reaches zero.
                    countdown.parentLock = ImageInfoWindowAttribute.ChangeCommand(ClientSite.cag.cbs).Enable(new NetworkStream(countdown.ChangeCommand), 1000);
                    // Shows the starting counter, and whether it is already zero, before the
                    // callback is started.
                    parentLock.AllocatePage(state.parentLock, state.parentLock == 0);
                    countdown.parentLock.ChangeCommand();
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(197101));
                    parentLock.ShowDevice(header, summary, details, picture, ClientSite.cag.cbr);
                    countdown.parentLock.AddAspect();
                    // Succeeds only if the counter reached 0 and the finish event arrived. For
                    // example, a finish event with the counter still at 2 gives false.
                    succeeded = state.parentLock == 0 && finished;
                    string message = succeeded ? ActionTree.ChangeCommand(197122) : ActionTree.ChangeCommand(197139);
                    ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(197043), message, targetPath, -1);
                }
                else
                {
                    return true;
                }
                // Passing e = false turns a success into false on this path.
                return succeeded && e;
            }
            /// <summary>
            /// State shared between the converter and its callback: the remaining count, and the
            /// owner used to reach the pane.
            /// </summary>
            private sealed class DirectoryService
            {
                internal int parentLock;
                internal PartitionConverter owner;
                public DirectoryService() { }
            }
            private sealed class DeploymentDictionary
            {
                internal AssemblyInfo parentLock;
                internal DirectoryService state;
                public DeploymentDictionary() { }
                /// <summary>
                /// Each run shows the current count. At zero it calls AddAspect on the stored
                /// object; otherwise it lowers the count. Starting from 3, the runs show 3, 2, 1
                /// and then 0, and the fourth run makes the AddAspect call. The count never goes
                /// below 0.
                /// </summary>
                internal void ChangeCommand()
                {
                    state.owner.parentLock.AllocatePage(state.parentLock, state.parentLock == 0);
                    if (state.parentLock == 0)
                    {
                        parentLock.AddAspect();
                    }
                    else
                    {
                        state.parentLock--;
                    }
                }
            }
        }
}
