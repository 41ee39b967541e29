using ipbe.presenter;
using ipbe.presenter.Data;
using System.Collections.Generic;
using System.Drawing;
using System;
using ipbe;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;

namespace a
{
    /// <summary>
    /// Class used to import a plist file
    /// </summary>
    public sealed class DiskStream
    {
        /// <summary>
        /// Form that shows the plist file
        /// </summary>
        private FormInvoker parentLock;
        /// <summary>
        /// Plist file to import
        /// </summary>
        private PlistVM importFile;

        /// <summary>
        /// Set only after the user accepts the confirmation prompt in AddAspect(). It is reset
        /// whenever a new file is loaded, so each file asks again before editing.
        /// </summary>
        private bool importConfirmed;

        /// <summary>
        /// Xml text of the loaded plist file
        /// </summary>
        private string currentXml;

        /// <summary>
        /// Initializes a new instance of <see cref="DiskStream"/> class
        /// </summary>
        public DiskStream() {
            ;
        }

        /// <summary>
        /// Changes the form to import the plist file
        /// </summary>
        /// <param name="form">Parent form</param>
        public void ChangeCommand(FormInvoker form)
        {
            //Set the parent form
            parentLock = form;

            //Subscribe parent form events
            form.EditTreeNode += new Action<string>(ChangeCommand);
            // Both edit events route to AddAspect overloads: the string overload compares edited
            // text, the parameterless one enters edit mode.
            form.BatchBuildBuilder += new Action<string>(AddAspect);
            form.QuoteMenuItem += new ResourceScope(AddAspect);
        }
        /// <summary>
        /// Sets the plist file to import to <paramref name="file"/>
        /// </summary>
        /// <param name="file">Plist file to import</param>
        public void ChangeCommand(PlistVM file)
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(37018));

            // Reset before loading so a confirmation given for a previous file never carries over
            // to this one.
            importConfirmed = false;
            importFile = file;

            // The form is only told to show the file when loading and conversion to xml succeeded;
            // on failure the user already saw an error message.
            if (LoadImportFile())
            {
                parentLock.ChangeCommand();
            }

            // Cleared after loading, so importFile is only set while a load is in progress. The
            // save overload reads importFile.file.sw, so it relies on the form keeping the file
            // alive through another path.
            importFile = null;
        }
        /// <summary>
        /// Sets the plist file to import with the open file dialog
        /// </summary>
        public void ChangeCommand()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(37043));
            string file;
            if (RegistryEditor.ChangeCommand(NetworkDictionary.mainForm).ShowDevice(out file, ActionTree.ChangeCommand(27389), ActionTree.ChangeCommand(37082)))
            {
                // The dialog path is wrapped into a PlistVM and sent through the same load path as
                // files chosen elsewhere.
                ChangeCommand(SelectionConverter.ChangeCommand(MenuItemAttribute.ChangeCommand(file), null));
            }

        }
        /// <summary>
        /// Imports the plist file which is already set.
        /// </summary>
        public void AddAspect()
        {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2303), ActionTree.ChangeCommand(37127),
                "", -1);
            // The confirmation dialog appears only on the first edit of a file; later edits go
            // straight to edit mode.
            if (!importConfirmed)
            {
                string str = ActionTree.ChangeCommand(37148);
                var optimizer = NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(37406), str, 
                    new string[]{ActionTree.ChangeCommand(27830), ActionTree.ChangeCommand(27837)}, 
                    new Color[]{MenuItemProvider.ChangeCommand(), MenuItemQueue.ChangeCommand()}, DatabaseEditor.keywordsDisposed);
                // Any answer other than the first button (index 0) cancels and leaves
                // importConfirmed false, so the prompt is shown again next time.
                if (optimizer != 0) return;
                importConfirmed = true;
            }
            parentLock.AllocatePage(true);
        }
        /// <summary>
        /// Checks whether the xml text parses as a plist dictionary
        /// </summary>
        /// <param name="str">Xml text</param>
        /// <param name="error">Parsing error, if any</param>
        /// <returns>True is parsing was succesful, false otherwise</returns>
        private bool ChangeCommand(string str, out Exception error) {
            error = null;
            bool success = false;

            // Any exception from reading or casting is returned through error instead of being
            // thrown, so callers can show it in a message.
            try {
                //Read the data
                var data = XmlFileCollection.ChangeCommand(DiskTree.ChangeCommand(), str);

                //Parse it
                var dict = (Dictionary<string, object>)EmulatorCollection.ChangeCommand(data);

                success = true;
            } catch (Exception e) {
                error = e;
            }

            return success;
        }

        /// <summary>
        /// Loads the import file and shows its xml in the form
        /// </summary>
        private bool LoadImportFile() {
            try {
                var path = DiskSite.ChangeCommand(importFile.file.sw);
                var file = EmulatorCollection.ChangeCommand(importFile.file.sw);
                // currentXml keeps the text as loaded, so edits can be compared against it and
                // restored if the user discards them.
                parentLock.UnregisterWindow = currentXml = EmulatorCollection.EditTreeNode(file);
            } catch {
                NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(37421), ActionTree.ChangeCommand(37498));
                return false;
            }
            parentLock.ShowDevice = DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(37856), 
                AddinDictionary.ChangeCommand(importFile.file.sw));

            // Puts the form in read-only view after a successful load.
            parentLock.AllocatePage(false);
            return true;
        }

        /// <summary>
        /// Saves the edited xml as a plist file
        /// </summary>
        /// <param name="file">Xml text to save</param>
        public void ChangeCommand(string file) {
            ClientSite.cah.ChangeCommand(ActionTree.ChangeCommand(2303), ActionTree.ChangeCommand(37893),
                "", -1);

            Exception e;
            // Validate before anything touches the disk, so malformed xml never overwrites or
            // backs up the target.
            if (!ChangeCommand(file, out e)) {
                NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(37928), GroupOptions.ChangeCommand(e), DatabaseEditor.optionsID);
                return;
            }
            string temp;
            if (!RegistryEditor.ChangeCommand(NetworkDictionary.mainForm).AllocatePage(out temp, ActionTree.ChangeCommand(37963), 
                ActionTree.ChangeCommand(37990), importFile.file.sw))
            {
                return;
            }
            
            string src = temp;
            // A backup is made only when the target exists and no backup exists yet. An older
            // backup is never overwritten, so it keeps the first version of the file.
            if (ImageDesigner.ChangeCommand(src)) {
                string backup = DeploymentCollection.ChangeCommand(src, ActionTree.ChangeCommand(38039));
                if (!ImageDesigner.ChangeCommand(backup))
                {
                    ToolbarSet.ChangeCommand(src, backup);
                }
            }
            var data = XmlFileCollection.ChangeCommand(DiskTree.ChangeCommand(), file);

            var dict = (Dictionary<string, object>)EmulatorCollection.ChangeCommand(data);
            // Writes back in the format the file was loaded in, xml or binary, so the saved file
            // keeps its original encoding.
            if (!importFile.isBinary) {
                EmulatorCollection.ChangeCommand(dict, src);
            } else {
                EmulatorCollection.AddAspect(dict, src);
            }

            // Reloads the written file, so the form and currentXml show what was actually saved.
            bool ed = LoadImportFile();
        }
        /// <summary>
        /// Checks the edited xml against the loaded one before leaving edit mode
        /// </summary>
        /// <param name="str">Edited xml text</param>
        public void AddAspect(string str) {
            // Only when the text changed is the user asked; unchanged text leaves edit mode
            // directly.
            if (PackageCollection.ChangeCommand(str, currentXml)) {
                Exception e;
                if (!ChangeCommand(str, out e) || NetworkDictionary.mainForm.QuoteMenuItem.ChangeCommand(ActionTree.ChangeCommand(38048),
                    ActionTree.ChangeCommand(38079), new string[] { ActionTree.ChangeCommand(27830), ActionTree.ChangeCommand(27837) }, 
                    new Color[]{ MenuItemProvider.ChangeCommand(), MenuItemQueue.ChangeCommand() }, DatabaseEditor.windowLength) != 0) {
                    // Invalid xml, or choosing anything but the first button, keeps the form in
                    // edit mode with the edited text.
                    return;
                }
                // Discarding edits restores the text as it was last loaded.
                parentLock.UnregisterWindow = currentXml;
            }

            parentLock.AllocatePage(false);
        }
    }
}
