using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Text;
using ipbe.presenter.SQL;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    /// <summary>
    /// Reads location points from a backup database and exports them as text lines or as a
    /// map-markup document.
    /// </summary>
    public static class QueueTable
    {
        /// <summary>
        /// Collects points from one table. Any exception, including a missing table, is swallowed,
        /// so the caller gets the rows read before the failure, or an empty array, and never an
        /// error.
        /// </summary>
        public static ipbe.presenter.SQL.Location[] ChangeCommand(string path)
        {
            List<ipbe.presenter.SQL.Location> locations = PaneServiceLineSite.ChangeCommand();

            try
            {
                Dictionary<int, string[]> dictionary = WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(64823));
                Dictionary<int, string[]>.ValueCollection.Enumerator values = MemoryTreeLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(dictionary));
                try
                {
                    while (DriveStreamLineSite.ChangeCommand(ref values))
                    {
                        string[] row = DirectoryProviderLineSite.ChangeCommand(ref values);
                        string latitudeEntry = row[1];
                        string longitudeEntry = row[2];
                        // Coordinates stay at 0 when parsing fails. The parse results are not
                        // checked, so an unreadable value becomes the point 0,0 rather than
                        // skipping the row.
                        decimal latitude = 0.0m;
                        decimal longitude = 0.0m;
                        bool latitudeParsed = EmulatorTreeLineSite.ChangeCommand(latitudeEntry, ref latitude);
                        bool longitudeParsed = EmulatorTreeLineSite.ChangeCommand(longitudeEntry, ref longitude);
                        TreeNodeStackLineSite.ChangeCommand(locations, QueueServiceLineSite.ChangeCommand(WindowSet.cwb(row[0]), latitude, longitude));
                    }
                }
                finally
                {
                    // Disposes the enumerator even when a row throws part way through.
                    values.Dispose();
                }
            }
            catch (Exception) { }

            return MenuItemScopeLineSite.ChangeCommand(locations);
        }

        /// <summary>
        /// Same reading loop as ChangeCommand(string) but over a different table; an empty result
        /// is possible on any error.
        /// </summary>
        public static ipbe.presenter.SQL.Location[] AddAspect(string path)
        {
            List<ipbe.presenter.SQL.Location> locations = PaneServiceLineSite.ChangeCommand();

            try
            {
                Dictionary<int, string[]> dictionary = WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(64942));
                Dictionary<int, string[]>.ValueCollection.Enumerator values = MemoryTreeLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(dictionary));
                try
                {
                    while (DriveStreamLineSite.ChangeCommand(ref values))
                    {
                        string[] row = DirectoryProviderLineSite.ChangeCommand(ref values);
                        string latitudeEntry = row[1];
                        string longitudeEntry = row[2];
                        decimal latitude = 0.0m;
                        decimal longitude = 0.0m;
                        bool latitudeParsed = EmulatorTreeLineSite.ChangeCommand(latitudeEntry, ref latitude);
                        bool longitudeParsed = EmulatorTreeLineSite.ChangeCommand(longitudeEntry, ref longitude);
                        TreeNodeStackLineSite.ChangeCommand(locations, QueueServiceLineSite.ChangeCommand(WindowSet.cwb(row[0]), latitude, longitude));
                    }
                }
                finally
                {
                    values.Dispose();
                }
            }
            catch (Exception) { }

            return MenuItemScopeLineSite.ChangeCommand(locations);
        }

        /// <summary>
        /// Same reading loop over a third table. It is not called from BatchBuildBuilder.
        /// </summary>
        public static ipbe.presenter.SQL.Location[] EditTreeNode(string path)
        {
            List<ipbe.presenter.SQL.Location> locations = PaneServiceLineSite.ChangeCommand();

            try
            {
                Dictionary<int, string[]> dictionary = WindowSet.ChangeCommand(path, ActionTree.ChangeCommand(65053));
                Dictionary<int, string[]>.ValueCollection.Enumerator values = MemoryTreeLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(dictionary));
                try
                {
                    while (DriveStreamLineSite.ChangeCommand(ref values))
                    {
                        string[] row = DirectoryProviderLineSite.ChangeCommand(ref values);
                        string latitudeEntry = row[1];
                        string longitudeEntry = row[2];
                        decimal latitude = 0.0m;
                        decimal longitude = 0.0m;
                        bool latitudeParsed = EmulatorTreeLineSite.ChangeCommand(latitudeEntry, ref latitude);
                        bool longitudeParsed = EmulatorTreeLineSite.ChangeCommand(longitudeEntry, ref longitude);
                        TreeNodeStackLineSite.ChangeCommand(locations, QueueServiceLineSite.ChangeCommand(WindowSet.cwb(row[0]), latitude, longitude));
                    }
                }
                finally
                {
                    values.Dispose();
                }
            }
            catch (Exception) { }

            return MenuItemScopeLineSite.ChangeCommand(locations);
        }

        /// <summary>
        /// Writes the source data to a temporary file, reads points from it, and deletes the file
        /// in the finally block, even when reading fails.
        /// </summary>
        public static ipbe.presenter.SQL.Location[] ChangeCommand(MemoryHelper source)
        {
            string b2 = GroupType.ChangeCommand();
            try
            {
                source.csx().ChangeCommand(b2, source.ou);
                return BatchBuildBuilder(b2);
            }
            finally
            {
                PaneConverter.ChangeCommand(b2);
            }
        }

        /// <summary>
        /// Merges two tables: points from AddAspect come first, then those from ChangeCommand. The
        /// result is not sorted and duplicates are not removed.
        /// </summary>
        public static Location[] BatchBuildBuilder(string path)
        {
            List<ipbe.presenter.SQL.Location> locations = PaneServiceLineSite.ChangeCommand();
            DriveDesignerLineSite.ChangeCommand(locations, AddAspect(path));
            DriveDesignerLineSite.ChangeCommand(locations, ChangeCommand(path));
            ipbe.presenter.SQL.Location[] result = new ipbe.presenter.SQL.Location[ProcessAttributeLineSite.ChangeCommand(locations)];
            ConfigProviderLineSite.ChangeCommand(locations, result, 0);
            return result;
        }

        /// <summary>
        /// One line per point: time, latitude and longitude. The trailing character of each line is
        /// replaced with a newline, so each value writer must end with a separator.
        /// </summary>
        public static string QuoteMenuItem(Location[] locations)
        {
            StringBuilder stringBuilder = ContextAttribute.ChangeCommand();
            MenuTable.ChangeCommand(stringBuilder, ActionTree.ChangeCommand(65164));
            for (int i = 0; i < locations.Length; i++)
            {
                ipbe.presenter.SQL.Location location = locations[i];
                string timestamp;
                if (BookmarkOptionsLineSite.ChangeCommand(ref location.Timestamp))
                {
                    DateTime value = DeploymentOptionsLineSite.ChangeCommand(ref location.Timestamp);
                    // Converts the time before formatting. The trailing 'Z' is trimmed from the
                    // formatted text, so the output carries no zone marker.
                    DateTime converted = RegistryContextLineSite.ChangeCommand(ref value);
                    timestamp = SymbolStream.ChangeCommand(ConfigSiteLineSite.ChangeCommand(ref converted, ActionTree.ChangeCommand(46445)), new char[] { 'Z' });
                }
                else
                {
                    timestamp = string.Empty;
                }
                WindowSet.ChangeCommand(stringBuilder, timestamp);
                // Coordinates are formatted with an explicit provider, so the output does not
                // depend on the machine culture, unlike Location.Position.
                WindowSet.ChangeCommand(stringBuilder, TextFileEditorLineSite.ChangeCommand(ref location.Latitude, MenuItemAttributeLineSite.ChangeCommand()));
                WindowSet.ChangeCommand(stringBuilder, TextFileEditorLineSite.ChangeCommand(ref location.Longitude, MenuItemAttributeLineSite.ChangeCommand()));
                if (EmulatorHelper.ChangeCommand(stringBuilder) > 0)
                    Package.ChangeCommand(ProjectScopeLineSite.ChangeCommand(stringBuilder, EmulatorHelper.ChangeCommand(stringBuilder) - 1, 1), '\n');
            }
            return TemplateStream.ChangeCommand(stringBuilder);
        }

        /// <summary>
        /// Builds an indented markup document with one element per point. Coordinates are written
        /// longitude first, then latitude.
        /// </summary>
        public static string UnregisterWindow(Location[] locations)
        {
            System.IO.MemoryStream stream = VectorHelper.ChangeCommand();
            XmlTextWriter xmlTextWriter = AddinServiceLineSite.ChangeCommand(stream, DiskTree.ChangeCommand());
            MenuFactoryLineSite.ChangeCommand(xmlTextWriter, Formatting.Indented);
            LineInfo.ChangeCommand(xmlTextWriter);
            ViewServiceLineSite.ChangeCommand(xmlTextWriter, ActionTree.ChangeCommand(65235), ActionTree.ChangeCommand(65242));
            QueueDictionary.ChangeCommand(xmlTextWriter, ActionTree.ChangeCommand(65303));
            foreach (Location location in locations)
            {
                QueueDictionary.ChangeCommand(xmlTextWriter, ActionTree.ChangeCommand(65320));
                PathInfo.ChangeCommand(xmlTextWriter, ActionTree.ChangeCommand(21244), ControlTable.ChangeCommand(ActionTree.ChangeCommand(65339), (object)location.Timestamp));
                QueueDictionary.ChangeCommand(xmlTextWriter, ActionTree.ChangeCommand(65386));
                PathInfo.ChangeCommand(xmlTextWriter, ActionTree.ChangeCommand(65397), StoreService.ChangeCommand(ActionTree.ChangeCommand(65420), TextFileEditorLineSite.ChangeCommand(ref location.Longitude, MenuItemAttributeLineSite.ChangeCommand()), TextFileEditorLineSite.ChangeCommand(ref location.Latitude, MenuItemAttributeLineSite.ChangeCommand())));
                // Two end-element calls close the point's inner element and the placemark opened
                // in this iteration.
                ResourceContext.ChangeCommand(xmlTextWriter);
                ResourceContext.ChangeCommand(xmlTextWriter);
            }
            // Closes the two outer elements opened before the loop; the open and close calls must
            // stay balanced.
            ResourceContext.ChangeCommand(xmlTextWriter);
            ResourceContext.ChangeCommand(xmlTextWriter);
            EditorType.ChangeCommand(xmlTextWriter);
            DeviceAttribute.ChangeCommand(xmlTextWriter);
            // Rewinds the stream to the start before reading back the written text.
            FileSet.ChangeCommand(stream, 0L);
            StreamReader reader = ConditionDictionaryLineSite.ChangeCommand(stream);
            string result = FunctionLayoutLineSite.ChangeCommand(reader);
            PageCollection.ChangeCommand(xmlTextWriter);
            ServerSettings.ChangeCommand(stream);
            XmlFileEventArgsLineSite.ChangeCommand(reader);
            return result;
        }
    }
}
