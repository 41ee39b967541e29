using Namespace;
namespace a
{
    /// <summary>
    /// Lazily builds the byte array from the wrapped MenuEditor once and hands out the same array
    /// on every later call.
    /// </summary>
    internal sealed class ActivatorOptions
    {
        private MenuEditor activatorData;

        private byte[] cachedData;

        private object syncRoot = new object();

        public ActivatorOptions(MenuEditor data)
        {
            this.activatorData = data;
        }

        public byte[] ChangeCommand()
        {
            object obj = this.syncRoot;
            bool lockTaken = false;
            try
            {
                // The cache check runs under the lock so concurrent first callers build the data
                // only once.
                AssistantConverter.ChangeCommand(obj, ref lockTaken);
                if (this.cachedData == null)
                {
                    this.cachedData = TextFileScope.ChangeCommand(this.activatorData);
                }
                return this.cachedData;
            }
            finally
            {
                if (lockTaken)
                {
                    PluginHelper.ChangeCommand(obj);
                }
            }
        }
    }
}
