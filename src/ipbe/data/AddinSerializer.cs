/*
 * Appends an object's text to a StringBuilder and returns that same builder for chaining; a null
 * value appends nothing.
 */
namespace ipbe.data
{
    internal sealed class AddinSerializer
    {
        protected internal static readonly AddinSerializer parentLock;

        internal static System.Text.StringBuilder ChangeCommand(System.Text.StringBuilder builder, object value) => builder.Append(value);
    }
}
