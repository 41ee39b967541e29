using System.IO;
using System.Security.Cryptography;

namespace a
{
    /// <summary>
    /// One file of a backup (or a loose file opened on its own): the index fields come from
    /// StubManager, sw is where its content lies on disk and parentLock its size in bytes.
    /// </summary>
    public sealed class MenuItemAttribute : StubManager
    {
        public string sw;

        public long parentLock;

        /// <summary>
        /// Entry for an index record of the backup in folder; the content file is named after the
        /// entry's key.
        /// </summary>
        public static MenuItemAttribute ChangeCommand(string folder, DeviceSite fileData)
        {
            MenuItemAttribute result = new MenuItemAttribute();
            StubManager.ChangeCommand(result, fileData);
            result.sw = System.IO.Path.Combine(folder, result.get_AddAspect());
            result.parentLock = fileData.uu;
            return result;
        }

        /// <summary>
        /// Entry for a file outside any backup; it has no domain and is never encrypted.
        /// </summary>
        public static MenuItemAttribute ChangeCommand(string path)
        {
            System.IO.FileInfo info = new System.IO.FileInfo(path);
            MenuItemAttribute result = new MenuItemAttribute();
            result.so = info.Name;
            result.outputList = string.Empty;
            result.sp = info.LastWriteTime;
            result.sw = path;
            result.parentLock = info.Length;
            return result;
        }

        /// <summary>
        /// The entry's id: the name of its content file.
        /// </summary>
        public string ChangeCommand()
        {
            return System.IO.Path.GetFileName(this.sw);
        }

        /// <summary>
        /// Opens the content for reading. An encrypted file can only be read with its class key
        /// unlocked from the keybag; this program asks for no backup password, so it throws
        /// CryptographicException, which the exporters answer by copying the raw file.
        /// </summary>
        public Stream ChangeCommand(object keyBag)
        {
            if (this.get_ChangeCommand())
            {
                throw new CryptographicException(this.so);
            }
            return new System.IO.FileStream(this.sw, FileMode.Open, FileAccess.Read, FileShare.Read);
        }

        /// <summary>
        /// Writes the content to path, replacing any file there.
        /// </summary>
        public void ChangeCommand(string path, object keyBag)
        {
            using (Stream source = this.ChangeCommand(keyBag))
            using (Stream target = new System.IO.FileStream(path, FileMode.Create, FileAccess.Write))
            {
                source.CopyTo(target);
            }
        }
    }
}
