/*
 * Declares an interface that extends WindowOptions. Nine of its eleven string-taking methods
 * return WindowOptions, the base type itself, while both FormatControl overloads and the
 * BatchBuildImage getter yield ToolboxType.
 */
namespace a
{
    internal interface StubService : WindowOptions
    {
        WindowOptions ChangeOutline(string @string);
        WindowOptions Enable(string registry);
        WindowOptions TestDatabase(string sh32);
        WindowOptions CloseLine(string oldFilter);
        WindowOptions ReduceDevice(string target);
        WindowOptions SplitCommand(string popoverOptions, string backgroundNode, string logOptions);
        WindowOptions ReduceXmlFile(string path, string source);
        ToolboxType FormatControl(string font);
        ToolboxType FormatControl(string fullToken, string startToken);
        /// <summary>
        /// The two ShowBuilder overloads differ only in whether they take two strings or three.
        /// </summary>
        WindowOptions ShowBuilder(string resourceNamedata_type, string reader);
        WindowOptions ShowBuilder(string destKeyReader, string filter, string reader);
        ToolboxType BatchBuildImage { get; }
    }
}
