/*
 * Groups three public fields in one sealed holder that has no behavior.
 */
using a;
namespace ipbe.presenter
{
    public sealed class ControlAttribute
    {
        public BitmapInvoker parentLock;
        public SelectionCollection selections;
        public ipbe.presenter.Data.AppData appData;
    }
}
