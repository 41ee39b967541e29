namespace ipbe.data
{
	internal sealed class ActivitySettingsLineSite
	{
        protected internal static readonly ActivitySettingsLineSite parentLock;
    }
}
