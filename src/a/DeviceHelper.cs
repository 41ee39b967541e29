using BackupExtractor;
using IPhoneBackupUtil.a;
namespace a
{
    using System;
    using System.Collections.Generic;
    using ipbe.presenter;

    internal static class DeviceHelper
    {
        /// <summary>Invokes the action for each item.</summary>
        /// <param name="tests">The items.</param>
        /// <param name="action">The action.</param>
        public static void ChangeCommand(IEnumerable<MenuItemAttribute> tests, Action<string> action)
        {
            foreach (var item in (tests))
            {
                // Passes each item's value to action in enumeration order.
                Line.ChangeCommand(action, item.ChangeCommand());
            }
        }

        /// <summary>
        /// Loads nodes from a category stored in a file, identified by its file name.
        /// </summary>
        public delegate DataViewModel[] ActionOptions(string filename);

        public delegate DataViewModel[] ComponentConverter(MemoryHelper filename);

        /// <summary>Gets the DataViewModel tree.</summary>
        /// <param name="database">The Database model.</param>
        /// <param name="loader">The loader.</param>
        /// <param name="dataModel">The data model.</param>
        /// <returns>DataViewModel[].</returns>
        public static DataViewModel[] ChangeCommand(MenuItemAttribute database, ActionOptions loader, MemoryHelper dataModel)
        {
            // The temporary file is created first, the database writes its contents there, and the
            // loader then reads it back.
            var random = GroupType.ChangeCommand();

            database.ChangeCommand(random, dataModel.ou);

            var parentLock = ConnectionEventArgs.ChangeCommand(loader, random);

            // The file is handed to PaneConverter once the loader has returned, and before the
            // nodes are returned.
            PaneConverter.ChangeCommand(random);

            return parentLock;
        }

        /// <summary>Gets the DataViewModel tree.</summary>
        /// <param name="loader">The loader.</param>
        /// <param name="dataModel">The Database model.</param>
        /// <returns>DataViewModel[].</returns>
        public static DataViewModel[] ChangeCommand(ComponentConverter loader, MemoryHelper dataModel)
        {
            var parentLock = ClientEditor.ChangeCommand(loader, dataModel);

            return parentLock;
        }
    }
}
