using a;
namespace App
{
    public class PartitionToken
    {
        /// <summary>
        /// Hides the page.
        /// </summary>
        /// <param name="EventHandler">The action handed on to the page.</param>
        public void HidePage(System.Windows.Forms.MethodInvoker EventHandler)
        {
            // The handler is wrapped so that it reaches the helper only when the page calls back,
            // not when this method runs.
            System.Windows.Forms.MethodInvoker MethodController = delegate
            {
                MenuItemStream.ChangeCommand(EventHandler);
            };
            // The wrapped delegate is passed on as a callback and not invoked here.
            ImageInfoWindowAttribute.ChangeCommand(ClientSite.cag.cbs).ChangeCommand(new NetworkStream(MethodController.Invoke));
        }
    }
}
