using System.IO;
using System.Security.Cryptography;
using BackupExtractor;
using ipbe;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
    public sealed partial class FormSerializer
    {
        private byte[] parentLock;
        private byte[] outputList;

        /// <summary>
        /// Wraps and unwraps with key b (16, 24 or 32 bytes) and the standard initial value
        /// A6A6A6A6A6A6A6A6.
        /// </summary>
        public FormSerializer(byte[] b)
        {
            checkKey(b);
            outputList = b;
            parentLock = new byte[] { 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6 };
        }

        public byte[] ChangeCommand(byte[] b)
        {
            checkInput(b, "cipherTag");
            var transform = new TextFileList(parentLock);
            TextFileList[] val = TextFileList.ChangeCommand(b);
            long count = val.Length;
            for (long m = 0; m < 6; m++)
            {
                for (long i = 0; i < count; i++)
                {
                    long num = count * m + i + 1;
                    TextFileList[] array = this.exclude(transform.ChangeCommand(val[i]));
                    transform = glueList(array);
                    val[i] = getItem(array);
                    transform = TextFileList.ChangeCommand(transform, num);
                }
            }
            TextFileList[] result = new TextFileList[count + 1];
            result[0] = transform;
            for (long j = 1; j <= count; j++)
            {
                result[j] = val[j - 1];
            }
            return TextFileList.AddAspect(result);
        }

        public byte[] AddAspect(byte[] b)
        {
            checkInput(b, "cipherTagInverse");
            TextFileList[] array = TextFileList.ChangeCommand(b);
            TextFileList transform = array[0];
            var val = new TextFileList[array.Length - 1];
            for (int k = 1; k < array.Length; k++)
            {
                val[k - 1] = array[k];
            }
            long count = val.Length;
            for (long j = 5; j >= 0; j--)
            {
                for (long m = count - 1; m >= 0; m--)
                {
                    long offset = count * j + m + 1;
                    transform = TextFileList.ChangeCommand(transform, offset);
                    TextFileList[] array2 = this.glueList(transform.ChangeCommand(val[m]));
                    transform = glueList(array2);
                    val[m] = getItem(array2);
                }
            }
            if (!arrayEqual(parentLock, transform.get_ChangeCommand()))
            {
                throw ToolbarCollection.ChangeCommand("MAC tag does not match");
            }
            return TextFileList.AddAspect(val);
        }

        public static byte[] ChangeCommand(byte[] b, byte[] e)
        {
            FormSerializer val = new FormSerializer(b);
            return val.ChangeCommand(e);
        }

        public static byte[] AddAspect(byte[] b, byte[] e)
        {
            FormSerializer val = new FormSerializer(b);
            return val.AddAspect(e);
        }

        private static void checkKey(byte[] b)
        {
            if (b == null)
            {
                throw PageResolver.ChangeCommand("Input must not be null or empty");
            }
            if (b.Length != 16 && b.Length != 24 && b.Length != 32)
            {
                throw FormAttribute.ChangeCommand("Input must not be null or empty");
            }
        }

        private static void checkInput(byte[] b, string e)
        {
            if (b == null)
            {
                throw PageResolver.ChangeCommand(e);
            }
            if (b.Length < 16)
            {
                throw FormAttribute.ChangeCommand(e);
            }
            if (b.Length % 8 != 0)
            {
                throw LineLayout.ChangeCommand("Input length must be divisible by 8", e);
            }
        }

        private TextFileList[] exclude(byte[] b)
        {
            RijndaelManaged val = ViewManager.ChangeCommand();
            WindowEditor.ChangeCommand(val, PaddingMode.None);
            SolutionResolver.ChangeCommand(val, CipherMode.ECB);
            EditorStack.ChangeCommand(val, outputList);
            if (b == null)
            {
                throw PageResolver.ChangeCommand("cipherTag");
            }
            if (b.Length != StoreManager.ChangeCommand(val) / 8)
            {
                throw FormAttribute.ChangeCommand("cipherTag");
            }
            byte[] array = new byte[StoreManager.ChangeCommand(val) / 8];
            System.IO.MemoryStream stream = XmlFileScope.ChangeCommand(b);
            try
            {
                ICryptoTransform transform = BuilderSettings.ChangeCommand(val);
                try
                {
                    CryptoStream cryptoStream = OutlineTree.ChangeCommand(stream, transform, CryptoStreamMode.Read);
                    try
                    {
                        TreeNodeToken.ChangeCommand(cryptoStream, array, 0, StoreManager.ChangeCommand(val) / 8);
                    }
                    finally
                    {
                        if (cryptoStream != null)
                        {
                            DriveLayout.ChangeCommand(cryptoStream);
                        }
                    }
                }
                finally
                {
                    if (transform != null)
                    {
                        DriveLayout.ChangeCommand(transform);
                    }
                }
            }
            finally
            {
                if (stream != null)
                {
                    DriveLayout.ChangeCommand(stream);
                }
            }
            return TextFileList.ChangeCommand(array);
        }

        private TextFileList[] glueList(byte[] b)
        {
            RijndaelManaged val = ViewManager.ChangeCommand();
            WindowEditor.ChangeCommand(val, PaddingMode.None);
            SolutionResolver.ChangeCommand(val, CipherMode.ECB);
            EditorStack.ChangeCommand(val, outputList);
            if (b == null)
            {
                throw PageResolver.ChangeCommand("cipherTagInverse");
            }
            if (b.Length != StoreManager.ChangeCommand(val) / 8)
            {
                throw FormAttribute.ChangeCommand("cipherTagInverse");
            }
            byte[] array;
            var memoryStream = VectorHelper.ChangeCommand();
            try
            {
                ICryptoTransform transform = PathContext.ChangeCommand(val);
                try
                {
                    CryptoStream cryptoStream = OutlineTree.ChangeCommand(memoryStream, transform, CryptoStreamMode.Write);
                    try
                    {
                        DiskService.ChangeCommand(cryptoStream, b, 0, StoreManager.ChangeCommand(val) / 8);
                        array = EditorAttribute.ChangeCommand(memoryStream);
                    }
                    finally
                    {
                        if (cryptoStream != null)
                        {
                            DriveLayout.ChangeCommand(cryptoStream);
                        }
                    }
                }
                finally
                {
                    if (transform != null)
                    {
                        DriveLayout.ChangeCommand(transform);
                    }
                }
            }
            finally
            {
                if (memoryStream != null)
                {
                    DriveLayout.ChangeCommand(memoryStream);
                }
            }
            return TextFileList.ChangeCommand(array);
        }

        private static TextFileList glueList(TextFileList[] val)
        {
            return val[0];
        }

        private static TextFileList getItem(TextFileList[] val)
        {
            return val[1];
        }

        private static bool arrayEqual(byte[] a1, byte[] a2)
        {
            if (a1.Length != a2.Length)
            {
                return false;
            }
            for (int i = 0; i < a1.Length; i++)
            {
                if (a1[i] != a2[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
