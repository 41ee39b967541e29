/*
 * Builds four fixed MenuTree configurations, each exposed as a static property getter. Every
 * getter constructs a new MenuTree on each access, so callers can change the returned lists and
 * dictionary without affecting later calls. The configurations differ in which view-model and
 * record types go into aak, and in which boolean flags are set. Three of them take parentLock from
 * ActionTree.ChangeCommand. The fourth leaves parentLock unset and puts an entry in aan instead.
 * Nothing here holds shared state, and the properties can be read in any order.
 */
using System.Collections.Generic;
using ipbe.presenter.Data;
using ipbe.presenter;
using ipbe.presenter.SQL;

namespace a
{
    internal static class AssemblyProvider
    {
        /// <summary>
        /// Lists eleven types in aak. It leaves outputList and colorAvailable unassigned, so they
        /// keep the MenuTree defaults. aal and aan start empty, and aaj is false.
        /// </summary>
        public static MenuTree ChangeCommand
        {
            get
            {
                // Every read of this property runs the object initializer again and allocates new
                // lists, so two reads never return the same instance.
                return(new MenuTree
                {
                    parentLock = ActionTree.ChangeCommand(38204),
                    aak = new List<DVMTagAttribute>
                    {
                        DriveDesigner.ChangeCommand(typeof(ImageVM)),
                        DriveDesigner.ChangeCommand(typeof(Contact)),
                        DriveDesigner.ChangeCommand(typeof(Appointment)),
                        DriveDesigner.ChangeCommand(typeof(Sms)),
                        DriveDesigner.ChangeCommand(typeof(RecordingVM)),
                        DriveDesigner.ChangeCommand(typeof(WhatsAppMessage)),
                        DriveDesigner.ChangeCommand(typeof(VideoVM)),
                        DriveDesigner.ChangeCommand(typeof(VoicemailVM)),
                        DriveDesigner.ChangeCommand(typeof(Note)),
                        DriveDesigner.ChangeCommand(typeof(Call)),
                        DriveDesigner.ChangeCommand(typeof(Location))
                    },
                    aal = new List<DVMTagAttribute>(),
                    aan = new Dictionary<int, string>(),
                    aaj = false,
                    keywordsDisposed = false,
                    optionsID = true,
                    activeWindow = true,
                    fontPosition = true,
                });
            }
        }
        /// <summary>
        /// Has the same eleven aak types as ChangeCommand, but in a different order. If the order
        /// of aak matters to whoever consumes it, the two configurations will behave differently.
        /// This one also sets outputList and colorAvailable to true.
        /// </summary>
        public static MenuTree AddAspect
        {
            get
            {
                return(new MenuTree
                {
                    parentLock = ActionTree.ChangeCommand(38267),
                    aak = new List<DVMTagAttribute>
                    {
                        DriveDesigner.ChangeCommand(typeof(Contact)),
                        DriveDesigner.ChangeCommand(typeof(Appointment)),
                        DriveDesigner.ChangeCommand(typeof(Sms)),
                        DriveDesigner.ChangeCommand(typeof(Note)),
                        DriveDesigner.ChangeCommand(typeof(Call)),
                        DriveDesigner.ChangeCommand(typeof(Location)),
                        DriveDesigner.ChangeCommand(typeof(ImageVM)),
                        DriveDesigner.ChangeCommand(typeof(VideoVM)),
                        DriveDesigner.ChangeCommand(typeof(RecordingVM)),
                        DriveDesigner.ChangeCommand(typeof(VoicemailVM)),
                        DriveDesigner.ChangeCommand(typeof(WhatsAppMessage)),
                    },
                    aal = new List<DVMTagAttribute>(),
                    aan = new Dictionary<int, string>(),
                    aaj = false,
                    outputList = true,
                    colorAvailable = true,
                    keywordsDisposed = false,
                    optionsID = true,
                    activeWindow = true,
                    fontPosition = true,
                });
            }
        }
        /// <summary>
        /// Keeps seven of the types and drops ImageVM, VideoVM, RecordingVM and VoicemailVM. It is
        /// the only configuration here with fontPosition set to false. Its other flags match
        /// AddAspect.
        /// </summary>
        public static MenuTree EditTreeNode
        {
            get
            {
                return(new MenuTree
                {
                    parentLock = ActionTree.ChangeCommand(38320),
                    aak = new List<DVMTagAttribute>
                    {
                        DriveDesigner.ChangeCommand(typeof(Contact)),
                        DriveDesigner.ChangeCommand(typeof(Appointment)),
                        DriveDesigner.ChangeCommand(typeof(Sms)),
                        DriveDesigner.ChangeCommand(typeof(Note)),
                        DriveDesigner.ChangeCommand(typeof(Call)),
                        DriveDesigner.ChangeCommand(typeof(Location)),
                        DriveDesigner.ChangeCommand(typeof(WhatsAppMessage)),
                    },
                    aal = new List<DVMTagAttribute>(),
                    aan = new Dictionary<int, string>(),
                    aaj = false,
                    outputList = true,
                    colorAvailable = true,
                    keywordsDisposed = false,
                    optionsID = true,
                    activeWindow = true,
                    fontPosition = false,
                });
            }
        }
        /// <summary>
        /// Works with file-level types (FileVM, ImageVM, PlistVM, SqliteDatabaseVM) rather than
        /// record types. It is the only configuration with aaj set to true.
        /// </summary>
        public static MenuTree BatchBuildBuilder
        {
            get
            {
                // parentLock is never assigned here, so it keeps the MenuTree default. The single
                // aan entry, under key 1, is the only text this configuration supplies.
                return(new MenuTree
                {
                    aak = new List<DVMTagAttribute>
                    {
                        DriveDesigner.ChangeCommand(typeof(FileVM)),
                        DriveDesigner.ChangeCommand(typeof(ImageVM)),
                        DriveDesigner.ChangeCommand(typeof(PlistVM)),
                        DriveDesigner.ChangeCommand(typeof(SqliteDatabaseVM))
                    },
                    aal = new List<DVMTagAttribute>(),
                    aan = new Dictionary<int, string> { { 1, ActionTree.ChangeCommand(38367) } },
                    aaj = true,
                    keywordsDisposed = false,
                    optionsID = true,
                    activeWindow = true,
                    fontPosition = true,
                });
            }
        }
    }
}
