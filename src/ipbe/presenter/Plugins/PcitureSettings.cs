/*
 * Holds two strings and a string-keyed map of FileInfo objects, with no behaviour.
 */
using System.Collections.Generic;
using System.IO;
using ipbe.presenter.SQL;

namespace ipbe.presenter.Plugins
{
    public sealed class PcitureSettings
    {
        public string parentLock;
        public string outputList;
        
        public Dictionary<string, FileInfo> Files;
    }
}
