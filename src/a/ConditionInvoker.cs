/*
 * Opens an about dialog: ChangeCommand copies the icon, title, details and both link URLs, plus
 * itself as owner, into a ShowAboutState and hands that object's Show method to HidePage; Show
 * builds a NetworkInfo form, records it in aboutForm and passes it the five values.
 */
using System.Windows.Forms;
using System.Drawing;
using App;

namespace a
{
    public sealed class ConditionInvoker : PartitionToken, FormType
    {
        /// <summary>
        /// Replaced on every Show call, so it refers to the newest about form.
        /// </summary>
        NetworkInfo aboutForm;
        public ConditionInvoker()
        {
        }
        public void ChangeCommand(Icon icon, string title, string details, string infoLinkUrl, string websiteLinkUrl)
        {
            ConditionInvoker.ShowAboutState state = new ConditionInvoker.ShowAboutState();
            state.icon = icon;
            state.title = title;
            state.details = details;
            state.infoLinkUrl = infoLinkUrl;
            state.websiteLinkUrl = websiteLinkUrl;
            state.owner = this;
            HidePage(state.Show);
        }

        sealed class ShowAboutState
        {
            internal Icon icon;
            internal string title;
            internal string details;
            internal string infoLinkUrl;
            internal string websiteLinkUrl;
            internal ConditionInvoker owner;
            internal void Show()
            {
                owner.aboutForm = new NetworkInfo();
                owner.aboutForm.ChangeCommand(icon, title, details, infoLinkUrl, websiteLinkUrl);
            }
        }
    }
}
