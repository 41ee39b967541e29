/*
 * Copies a source stream into a file at path. The file is opened with FileMode.Create, so an
 * existing file is overwritten. Both streams are then passed to ServerSettings.ChangeCommand.
 */
using a;
using ipbe;
using ipbe.data;
namespace iPhoneBackupExtractor
{
    using System.IO;

    public sealed class NetworkFactory
    {
        public static void ChangeCommand(Stream source, string path)
        {
            FileStream stream = ActivatorType.ChangeCommand(path, FileMode.Create, FileAccess.ReadWrite);
            // Reads in chunks of 0x4000 (16384) bytes. When AssemblyDictionary minus
            // XmlFileService on source is smaller than count, count is cut to that difference; for
            // example, 1000 limits the next read to 1000 bytes. count is never raised again
            // afterwards.
            byte[] buffer = new byte[0x4000];
            int count = buffer.Length;
            while (true)
            {
                if (AssemblyDictionary.ChangeCommand(source) - XmlFileService.ChangeCommand(source) < count)
                {
                    count = (int) (AssemblyDictionary.ChangeCommand(source) - XmlFileService.ChangeCommand(source));
                }
                int num2 = TreeNodeToken.ChangeCommand(source, buffer, 0, count);
                // A read of zero bytes or fewer ends the loop, and only the bytes actually read
                // are written.
                if (num2 <= 0)
                {
                    break;
                }
                DiskService.ChangeCommand(stream, buffer, 0, num2);
            }
            ServerSettings.ChangeCommand(source);
            ServerSettings.ChangeCommand(stream);
        }
    }
}
