namespace Group3
{
    using System;

    /// <summary>
    /// Base of the inputs that PaneManager checks; it tells them apart by their type.
    /// </summary>
    public abstract class DirectoryProvider
    {
    }

    /// <summary>
    /// Input whose one text PaneManager copies as the last text of its result.
    /// </summary>
    public sealed class SolutionSet : DirectoryProvider
    {
        public string jw;
    }

    /// <summary>
    /// Input whose one text PaneManager copies as the last text of its result.
    /// </summary>
    public sealed class RegistryFactory : DirectoryProvider
    {
        public string jt;
    }

    /// <summary>
    /// Three texts and a time, as PaneManager returns them. The parameterless constructor leaves
    /// the texts null and the time at DateTime.MinValue.
    /// </summary>
    public sealed class NetworkResolver
    {
        public string firstVersion;
        public DateTime rootReason;
        public string urlLength;
        public string jr;

        public NetworkResolver()
        {
        }

        public NetworkResolver(string firstText, DateTime time, string secondText, string thirdText)
        {
            this.firstVersion = firstText;
            this.rootReason = time;
            this.urlLength = secondText;
            this.jr = thirdText;
        }
    }
}
