/*
 * Stores named settings as values under a subkey of HKEY_CURRENT_USER that is specific to each
 * instance. There are typed overloads for strings, raw bytes, DateTime, float, int, string lists
 * and ClientDesigner records. Each typed write turns its value into bytes or a string and passes
 * it to the raw byte or string writer. Each typed read goes back through the byte or string reader
 * and then converts the result. The encrypted flag sends data through XmlFileInfo transforms.
 * Exceptions from registry access are caught: reads return null or DateTime.MinValue, and writes
 * return false.
 */
using a;
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;
namespace iPhoneBackupExtractor
{
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;

    public sealed class ImageQueue
    {
        /// <summary>
        /// Base subkey path. The constructor replaces it with DeploymentCollection's combination of
        /// this base and the given name, so each name gets its own subkey.
        /// </summary>
        protected string parentLock = ActionTree.ChangeCommand(195101);
        protected RegistryKey cfd = Registry.CurrentUser;
        /// <summary>
        /// Both dhy and the list writer use this character, so changing it breaks the reading of
        /// lists already stored with the old one.
        /// </summary>
        private static char listSeparator = '♠';

        public ImageQueue(string name)
        {
            this.parentLock = DeploymentCollection.ChangeCommand(this.parentLock, name);
        }

        /// <summary>
        /// Calls AddinTypeWindowAttribute with the key and name only when
        /// DirectoryDictionary.AddAspect finds the name in the collection built from the key. An
        /// absent name still returns true; false means an exception was caught.
        /// </summary>
        public bool ChangeCommand(string name)
        {
            try
            {
                RegistryKey rk = FunctionOptionsWindowAttribute.ChangeCommand(this.cfd, this.parentLock);
                if (DirectoryDictionary.AddAspect(MemoryConverter.ChangeCommand(ProcessListWindowAttribute.ChangeCommand(rk)), name))
                {
                    AddinTypeWindowAttribute.ChangeCommand(rk, name);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null when the read throws and also when the stored value is not a byte array,
        /// because the as-cast gives null for any other type.
        /// </summary>
        private byte[] ReadRawValue(string name)
        {
            byte[] buffer;
            try
            {
                RegistryKey rk = ToolboxEventArgsWindowAttribute.ChangeCommand(this.cfd, this.parentLock);
                return (PluginStreamWindowAttribute.ChangeCommand(rk, name) as byte[]);
            }
            catch
            {
                buffer = null;
            }
            return buffer;
        }

        /// <summary>
        /// Opens the subkey through FunctionOptionsWindowAttribute, while the readers use
        /// ToolboxEventArgsWindowAttribute.
        /// </summary>
        private bool WriteRawValue(string name, byte[] value)
        {
            try
            {
                SymbolEditorWindowAttribute.ChangeCommand(FunctionOptionsWindowAttribute.ChangeCommand(this.cfd, this.parentLock), name, value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public byte[] AddAspect(string name, bool encrypted = false)
        {
            // The buffer may be null after a failed read and is passed to XmlFileInfo.dhe as it
            // is. The result is what the DateTime, float and int readers convert.
            byte[] buffer = this.ReadRawValue(name);
            return new XmlFileInfo().dhe(buffer);
        }

        public bool AddAspect(string name, byte[] value, bool encrypted = false)
        {
            if (encrypted)
            {
                value = new XmlFileInfo().ChangeCommand(value);
                // If the XmlFileInfo transform returns null, the method returns false and writes
                // nothing.
                if (value == null)
                {
                    return false;
                }
            }
            return this.WriteRawValue(name, value);
        }

        public string ChangeCommand(string name, bool encrypted = false)
        {
            string str;
            if (encrypted)
            {
                byte[] buffer = this.ReadRawValue(name);
                return new XmlFileInfo().AddAspect(buffer);
            }
            try
            {
                RegistryKey rk = ToolboxEventArgsWindowAttribute.ChangeCommand(this.cfd, this.parentLock);
                // If the stored value is not a string, for example a byte array from
                // WriteRawValue, the cast throws InvalidCastException and the catch returns null.
                return (string) PluginStreamWindowAttribute.ChangeCommand(rk, name);
            }
            catch
            {
                str = null;
            }
            return str;
        }

        public bool ChangeCommand(string name, string value, bool encrypted = false)
        {
            if (encrypted)
            {
                // The encrypted form is stored as raw bytes. Reading it back with encrypted false
                // hits the failing cast above and returns null.
                return this.WriteRawValue(name, new XmlFileInfo().ChangeCommand(value));
            }
            try
            {
                RegistryKey rk = FunctionOptionsWindowAttribute.ChangeCommand(this.cfd, this.parentLock);
                SymbolEditorWindowAttribute.ChangeCommand(rk, name, value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stores the DateTime as bytes through the byte overload. dhv reverses this by reading a
        /// long at offset 0 and passing it to new DateTime as ticks.
        /// </summary>
        public bool ChangeCommand(string name, DateTime value, bool encrypted = false) => 
            this.AddAspect(name, WindowDictionary.ChangeCommand(StubInvokerLineSite.ChangeCommand(ref value)), encrypted);

        public DateTime dhv(string name, bool encrypted = false)
        {
            byte[] buffer = this.AddAspect(name, encrypted);
            if (buffer == null)
            {
                return DateTime.MinValue;
            }
            try
            {
                // If the ticks are outside DateTime's range, the constructor throws and the catch
                // returns DateTime.MinValue, the same value a missing entry gives.
                return new DateTime(AssistantManager.ChangeCommand(buffer, 0));
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        public bool ChangeCommand(string name, float value, bool encrypted = false) => 
            this.AddAspect(name, DomainOptionsWindowAttribute.ChangeCommand(value), encrypted);

        public float? dhw(string name, bool encrypted = false)
        {
            // There is no null check on buffer here, so a null buffer reaches
            // NetworkProvider.ChangeCommand, and only an exception there turns into null.
            byte[] buffer = this.AddAspect(name, encrypted);
            try
            {
                return NetworkProvider.ChangeCommand(buffer, 0);
            }
            catch
            {
                return null;
            }
        }

        public bool ChangeCommand(string name, int value, bool encrypted = false) => 
            this.AddAspect(name, TemplateAttribute.ChangeCommand(value), encrypted);

        public int? dhx(string name, bool encrypted = false)
        {
            byte[] buffer = this.AddAspect(name, encrypted);
            if (buffer == null)
            {
                return null;
            }
            try
            {
                return ActivitySite.ChangeCommand(buffer, 0);
            }
            catch
            {
                return null;
            }
        }

        public List<string> dhy(string name, bool encrypted = false)
        {
            // Encrypted lists are stored as bytes and decoded to text with PackageTree and
            // DiskTree; plain lists are read as a registry string.
            string str = !encrypted ? this.ChangeCommand(name, false) : PackageTree.ChangeCommand(DiskTree.ChangeCommand(), this.AddAspect(name, true));
            if (str == null)
            {
                return null;
            }
            List<string> list = TreeNodeStream.ChangeCommand();
            // Adds each piece that SymbolConverter produces for listSeparator to the list, in
            // order.
            foreach (string part in SymbolConverter.ChangeCommand(str, new char[] { listSeparator }))
            {
                BuilderLoader.ChangeCommand(list, part);
            }
            return list;
        }

        public bool ChangeCommand(string name, List<string> values, bool encrypted = false)
        {
            // Joins the items with listSeparator. Encrypted lists are encoded to bytes with
            // XmlFileCollection and DiskTree and stored through the encrypted byte writer; plain
            // lists are stored as a registry string.
            string str = SelectionSite.ChangeCommand(listSeparator.ToString(), ToolbarQueue.ChangeCommand(values));
            if (encrypted)
            {
                return this.AddAspect(name, XmlFileCollection.ChangeCommand(DiskTree.ChangeCommand(), str), true);
            }
            return this.ChangeCommand(name, str, false);
        }

        /// <summary>
        /// Serializes the value to a string with PathOptions.AddAspect and stores it with the
        /// string writer. dhz reverses this and returns null when no string is found.
        /// </summary>
        public bool ChangeCommand(string name, ClientDesigner value, bool encrypted = false) => 
            this.ChangeCommand(name, PathOptions.AddAspect(value), encrypted);

        public ClientDesigner dhz(string name, bool encrypted = false)
        {
            string str = this.ChangeCommand(name, encrypted);
            return ((str != null) ? PathOptions.ChangeCommand<ClientDesigner>(str) : null);
        }
    }
}
