/*
 * Abstract base of the record types here, adding a single public DialogScope field.
 */
namespace b
{
    public abstract class StoreInvoker
    {
        public DialogScope rootReason;

        protected StoreInvoker()
        {
        }
    }
}
