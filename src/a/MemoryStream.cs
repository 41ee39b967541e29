/*
 * Drives a prompt dialog shown through a RegistrySite. ChangeCommand(site) must run first: it
 * stores the view and registers a lazily created, shared home-page handler and OnAction as the
 * view's callbacks. ChangeCommand(table) resolves the dialog from the table, runs a countdown
 * through TimerState, shows the dialog and returns whether it was dismissed. OnAction maps each
 * action to an optional URL and an event name to report, with the dismissed, handled and countdown
 * fields carrying the outcome between these paths.
 */
using ns6;
using ns9;
using ns20;
using System.Diagnostics;
using BackupExtractor;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;

namespace a
{
    public sealed class MemoryStream : FileContext
    {
        RegistrySite view;
        bool dismissed;
        bool handled;
        ContextTable context;
        int? countdown;
        /// <summary>
        /// Static and created once, so every instance registers the same delegate with the view.
        /// </summary>
        static NetworkStream homePageHandler;
        public MemoryStream(EditorResolver resolver) : base(resolver)
        {
        }

        public void ChangeCommand(RegistrySite site)
        {
            view = site;
            RegistrySite current = view;
            if (homePageHandler == null)
                homePageHandler = new NetworkStream(MemoryStream.OpenHomePage);
            SymbolContextWindowAttribute.ChangeCommand(current, homePageHandler);
            MenuItemAttributeWindowAttribute.ChangeCommand(view, this.OnAction);
        }

        void OnAction(PartitionService action)
        {
            MenuItemLoader loader;
            string firstUrl;
            string secondUrl;
            // With a loader, both URLs are built from the base address, a fixed string and a code
            // taken from the loader; without one, the two client addresses are used unchanged.
            if ((loader = ClientSite.ChangeCommand()) != null)
            {
                string code = RegistryEventArgsWindowAttribute.ChangeCommand(loader.outputList);
                firstUrl = MenuOptions.ChangeCommand(ClientSite.outputList, ActionTree.ChangeCommand(197152), code);
                secondUrl = MenuOptions.ChangeCommand(ClientSite.outputList, ActionTree.ChangeCommand(197193), code);
            }
            else
            {
                firstUrl = ClientSite.outputList;
                secondUrl = ClientSite.windowLength;
            }
            string url = null;
            string eventName;
            switch (action) {
                // Unlisted actions return here, so they neither open a URL nor report an event.
                default:
                    return;
                case PartitionService.parentLock:
                    // The close action is ignored while the countdown is still positive, matching
                    // GetEnabledStates, which disables it in that case.
                    if ((countdown ?? 0) > 0)
                        return;
                    handled = dismissed = true;
                    view.ChangeOutline();
                    eventName = ActionTree.ChangeCommand(197122);
                    break;
                case PartitionService.optionsID:
                    ClientSite.cal.QuoteMenuItem(true, true);
                    eventName = ActionTree.ChangeCommand(197258);
                    DialogStack dialog;
                    int? remaining;
                    System.Collections.Generic.Dictionary<string, string> fields;
                    // The table is resolved again; if no dialog comes back, the prompt is marked
                    // handled and dismissed and ChangeOutline is called on the view.
                    if (!AssistantResolverWindowAttribute.ChangeCommand(context, out dialog, out remaining, out fields))
                    {
                        handled = true;
                        dismissed = true;
                        view.ChangeOutline();
                    }
                    break;
                case PartitionService.outputList:
                    url = ClientSite.outputList;
                    eventName = ActionTree.ChangeCommand(197285);
                    break;
                case PartitionService.windowLength:
                    url = DeploymentCollection.ChangeCommand(ClientSite.outputList, ActionTree.ChangeCommand(197300));
                    eventName = ActionTree.ChangeCommand(197325);
                    break;
                case PartitionService.colorAvailable:
                    url = firstUrl;
                    eventName = ActionTree.ChangeCommand(197338);
                    break;
                case PartitionService.keywordsDisposed:
                    url = secondUrl;
                    eventName = ActionTree.ChangeCommand(197365);
                    break;
                case PartitionService.activeWindow:
                    view.ChangeOutline();
                    eventName = ActionTree.ChangeCommand(197139);
                    break;
            }
            if (url != null)
            {
                Process process = CommandSet.ChangeCommand(url);
            }
            this.Report(eventName);
        }

        void Report(string eventName)
        {
            // Logs the event under a fixed first argument with an empty string and -1, then passes
            // the name to the base class.
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(197043), eventName, string.Empty, -1);
            base.ChangeCommand(eventName);
        }

        public bool ChangeCommand(ContextTable table, bool closeOnDismiss = true)
        {
            MemoryStream.DialogState state = new MemoryStream.DialogState();
            state.owner = this;
            context = table;
            // Set before resolving, so the early-return path leaves the instance marked dismissed.
            dismissed = true;
            System.Collections.Generic.Dictionary<string, string> fields;
            if (AssistantResolverWindowAttribute.ChangeCommand(table, out state.dialog, out countdown, out fields))
            {
                MemoryStream.TimerState timerState = new MemoryStream.TimerState();
                timerState.state = state;
                timerState.timer = null;
                // Tick reads timer to call AddAspect on it, so the field is assigned here before
                // ChangeCommand is called on it.
                timerState.timer = ImageInfoWindowAttribute.ChangeCommand(ClientSite.cag.cbs).Enable(new NetworkStream(timerState.Tick), 1000);
                timerState.timer.ChangeCommand();
                // The first render passes the raw countdown; later renders come from Tick.
                view.AllocatePage(countdown, this.GetEnabledStates(state.dialog.cgn, countdown));
                ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(197101));
                dismissed = handled = false;
                dhd();
                foreach (System.Collections.Generic.KeyValuePair<string, string> field in fields)
                {
                    EditTreeNode(field.Key, field.Value);
                }
                view.ShowDevice(state.dialog);
                // If neither the close action nor a failed options check set handled while the
                // dialog was shown, activeWindow is reported, which calls ChangeOutline but leaves
                // dismissed false.
                if (!handled)
                {
                    this.OnAction(PartitionService.activeWindow);
                }
                AddAspect();
                timerState.timer.AddAspect();
            }
            else
            {
                return true;
            }
            // Example: the close action sets dismissed, so this gives true when closeOnDismiss is
            // true; the activeWindow path gives false. A table yielding no dialog returns true
            // whatever closeOnDismiss is.
            return dismissed && closeOnDismiss;
        }
        bool[] GetEnabledStates(PartitionService[] actions, int? remaining)
        {
            System.Collections.Generic.List<bool> states = ProjectScopeWindowAttribute.ChangeCommand();
            foreach (PartitionService action in actions)
            {
                // Only the close action depends on the countdown: with remaining 3 it is false,
                // with 0 or null it is true.
                bool enabled = action != PartitionService.parentLock || (remaining ?? 0) == 0;
                BitmapDesignerWindowAttribute.ChangeCommand(states, enabled);
            }
            return TextFileListWindowAttribute.ChangeCommand(states);
        }

        static void OpenHomePage()
        {
            Process process = CommandSet.ChangeCommand(ClientSite.caj);
        }

        sealed class DialogState
        {
            internal DialogStack dialog;
            internal MemoryStream owner;
        }

        sealed class TimerState
        {
            internal AssemblyInfo timer;
            internal MemoryStream.DialogState state;
            internal void Tick()
            {
                RegistrySite site = state.owner.view;
                bool[] enabled = state.owner.GetEnabledStates(state.dialog.cgn, state.owner.countdown);
                // Zero, negative or null countdowns are passed to the view as null.
                site.AllocatePage((state.owner.countdown ?? 0) <= 0 ? default(int?) : state.owner.countdown, enabled);
                // Example: starting at 3, ticks pass 3, 2, 1 while decrementing, and the fourth
                // passes null with the close action enabled and calls timer.AddAspect. A negative
                // start becomes null on its first tick and reaches this branch on the next.
                if ((state.owner.countdown ?? 0) == 0)
                {
                    timer.AddAspect();
                }
                else
                {
                    MemoryStream owner = state.owner;
                    int? current = owner.countdown;
                    int? next = (current ?? 0) > 0 ? current - 1 : default(int?);
                    owner.countdown = next;
                }
            }
        }
    }
}
