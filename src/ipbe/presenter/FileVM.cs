/*
 * Defines a file view model and tagged subclasses for databases, plists, sounds, recordings,
 * videos and photos; only PlistVM adds members. The constructor splits file.so into domain, path
 * and file ID and passes path, separator and ID through MenuOptions.ChangeCommand to
 * ActionTokenLineSite.ChangeCommand. GetData fetches the file stream with keyBag on its first
 * call, reads it in 16384-byte chunks through ReadStream, and caches the resulting MemoryStream
 * for every later call.
 */
using System.IO;
using a;
using BackupExtractor;
using ipbe.data;
using MemoryStream = System.IO.MemoryStream;

namespace ipbe.presenter
{
    [DVMTag("Database", "Databases", "Databases")]
    public class SqliteDatabaseVM : FileVM
    {
        public SqliteDatabaseVM(MenuItemAttribute file, object keyBag)
            : base(file, keyBag)
        {
        }
    }
    [DVMTag("PList", "PLists", "PLists")]
    public class PlistVM : FileVM
    {
        /// <summary>
        /// Set once, in the constructor, and never refreshed afterwards.
        /// </summary>
        public bool isBinary;
        public PlistVM(MenuItemAttribute file, object keyBag)
            : base(file, keyBag)
        {
            // True only when DriveDesigner.ChangeCommand(file, keyBag) returns
            // MenuItemScope.windowLength. This runs after the base constructor has already set up
            // the FileVM fields.
            isBinary = DriveDesigner.ChangeCommand(file, keyBag) == DriveDesigner.MenuItemScope.windowLength;
        }
        /// <summary>
        /// Worked out again on every read as the negation of file.get_ChangeCommand().
        /// </summary>
        public bool CanModify { get { return !file.get_ChangeCommand(); } }
    }
    [DVMTag("File", "Files", "Files")]
    public class FileVM : FSBase
    {
        public bool hasData;
        public MenuItemAttribute file;
        //keyBag is for password or key store
        public object keyBag;

        /// <summary>
        /// Null until the first GetData call. After that it holds the same stream object for the
        /// life of this view model.
        /// </summary>
        private MemoryStream DataCache;

        public FileVM(MenuItemAttribute file, object keyBag)
        {
            this.file = file;

            string domain; string path; string fileID;
            DriveDesigner.ChangeCommand(file.so, out domain, out path, out fileID);

            string separator;
            // When VectorAttribute.ChangeCommand(fileID, string.Empty) returns true the separator
            // is left empty; otherwise it comes from ActionTree.ChangeCommand(26206).
            if (VectorAttribute.ChangeCommand(fileID, string.Empty))
            {
                separator = string.Empty;
            }
            else
            {
                separator = ActionTree.ChangeCommand(26206);
            }

            ActionTokenLineSite.ChangeCommand(this, MenuOptions.ChangeCommand(path, separator, fileID));
            CommandEventArgsLineSite.ChangeCommand(this, file.so);
            this.keyBag = keyBag;

            // Every FileVM sets this true at the end of construction, and nothing here resets it.
            hasData = true;

            // The explicit cast to StubManager has to succeed before outputList can be read.
            LineTokenLineSite.ChangeCommand(this, ((StubManager)file).outputList);
        }

        /* Reads stream into a MemoryStream, if not already cached.
         */
        public virtual Stream GetData()
        {
            // The stream is fetched and read only while nothing is cached. Later callers get the
            // very same MemoryStream object, so its position is wherever the previous reader left
            // it.
            if (DataCache == null)
            {
                Stream stream = null;
                stream = file.ChangeCommand(keyBag);
                DataCache = XmlFileScope.ChangeCommand(ReadStream(stream));
            }

            return DataCache;
        }

        private static byte[] ReadStream(Stream s)
        {
            // Each read asks for at most 16384 bytes. The loop ends at the first count that is
            // zero or less.
            byte[] buffer = new byte[16384];
            MemoryStream ms = VectorHelper.ChangeCommand();
            try
            {
                int read;
                while ((read = TreeNodeToken.ChangeCommand(s, buffer, 0, buffer.Length)) > 0)
                {
                    DiskService.ChangeCommand(ms, buffer, 0, read);
                }

                return EditorAttribute.ChangeCommand(ms);
            }
            finally
            {
                // The finally block runs whether reading succeeds or throws. On success it runs
                // after EditorAttribute.ChangeCommand(ms) has already produced the returned bytes,
                // so passing ms to DriveLayout.ChangeCommand does not affect the result.
                if (ms != null)
                {
                    DriveLayout.ChangeCommand(ms);

                }
            }
        }

    }
    /// <summary>
    /// DVMTagAttribute is Inherited and allows multiples, so inherited lookups on RecordingVM also
    /// return the Sound and File tags.
    /// </summary>
    [DVMTag("Recording", "Recordings", "Recordings")]
    public class RecordingVM : SoundVM
    {
        public RecordingVM(MenuItemAttribute file, object keyBag)
            : base(file, keyBag)
        {
        }
    }
    [DVMTag("Sound", "Sounds", "Sounds")]
    public class SoundVM : FileVM
    {
        public SoundVM(MenuItemAttribute file, object keyBag)
            : base(file, keyBag)
        {
        }
    }
    [DVMTag("Video", "Videos", "Videos")]
    public class VideoVM : FileVM
    {
        public VideoVM(MenuItemAttribute file, object keyBag)
            : base(file, keyBag)
        {
        }
    }
    [DVMTag("Photo", "Photos", "Photos")]
    public class ImageVM : FileVM
    {
        public ImageVM(MenuItemAttribute file, object keyBag)
            : base(file, keyBag)
        {
        }
    }
}
