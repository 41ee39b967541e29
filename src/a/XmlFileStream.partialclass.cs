namespace a {
    using System;
    using System.Collections.Generic;
    using ipbe.data;
    using ipbe.presenter;
    using ipbe.presenter.SQL;

    public sealed partial class XmlFileStream
    {
        /// <summary>
        /// Lists the items of an opened backup by kind: its folders, its files split into
        /// pictures, databases, property lists, voicemail and the rest, and the records of its
        /// known databases. Nothing is read here; each kind is read when it is first asked for.
        /// </summary>
        public XmlFileStream(MemoryHelper dataModel) : base(dataModel.oj)
        {
            var site = new StreamSite();
            site.parentLock = dataModel;
            site.owner = this;

            var providers = new Dictionary<Type, ActivityEditor>
            {
                { typeof(DirectoryVM), site.ChangeCommand },
                { typeof(FileVM), site.AddAspect },
                { typeof(ImageVM), site.EditTreeNode },
                { typeof(SqliteDatabaseVM), site.BatchBuildBuilder },
                { typeof(PlistVM), site.QuoteMenuItem },
                { typeof(VoicemailVM), site.UnregisterWindow },
                { typeof(Contact), site.ShowDevice },
                { typeof(Appointment), site.AllocatePage },
                { typeof(Sms), site.SearchDockingPane },
                { typeof(WhatsAppMessage), site.ChangeOutline },
                { typeof(Note), site.Enable },
                { typeof(Call), site.TestDatabase },
                { typeof(Location), site.CloseLine }
            };

            // Exporting the folders extracts every file, and the remaining files are what the
            // four file kinds leave over; every other kind counts the items it yields.
            var counters = new Dictionary<Type, AddinCollection>
            {
                { typeof(DirectoryVM), site.CountItems },
                { typeof(FileVM), site.CountRemainingItems }
            };
            foreach (var provider in providers)
            {
                if (!counters.ContainsKey(provider.Key))
                {
                    counters.Add(provider.Key, CountOf(provider.Value));
                }
            }

            SearchDockingPane(providers, counters, new Dictionary<Type, ControlStack>());
        }

        private static AddinCollection CountOf(ActivityEditor provider)
        {
            return () =>
            {
                int count = 0;
                foreach (DataViewModel item in provider())
                {
                    count++;
                }
                return count;
            };
        }

        /// <summary>
        /// The files that are neither pictures, databases, property lists nor voicemail.
        /// </summary>
        private MenuItemAttribute[] cvu(MemoryHelper dataModel)
        {
            dataModel.crx();
            dataModel.csq();
            dataModel.csi();
            dataModel.csm();
            var files = new List<MenuItemAttribute>();
            foreach (KeyValuePair<string, MenuItemAttribute> entry in dataModel.get_ChangeCommand())
            {
                if (!dataModel.pc.ContainsKey(entry.Key) && !dataModel.pb.ContainsKey(entry.Key) && !dataModel.oz.ContainsKey(entry.Key) && !dataModel.pa.ContainsKey(entry.Key))
                {
                    files.Add(entry.Value);
                }
            }
            return files.ToArray();
        }
    }
}
