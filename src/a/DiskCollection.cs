/*
 * Decodes a payload from a stream. The first value read, once inverted, selects DES decryption
 * (bit 2) and deflate decompression (bit 8). Each stage writes into a shared static memory stream
 * that the next stage reads from. The bytes of the last stage that ran are returned; if neither
 * ran, the input from its current position to its end is returned as is. A static lock wraps the
 * main entry point because both work streams are shared by all callers.
 */
using System;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;

namespace a
{
	[System.Security.SecuritySafeCritical]
	internal sealed class DiskCollection
	{
		/// <summary>
		/// Lock passed around the decoding call, since decryptedStream and inflatedStream are
		/// shared by every caller.
		/// </summary>
		private static readonly object parentLock = OutlineLayout.ChangeCommand();

		private static readonly int decryptedCapacity = int.MaxValue;

		private static readonly int inflatedCapacity = int.MinValue;

		private static readonly System.IO.MemoryStream decryptedStream = null;

		private static readonly System.IO.MemoryStream inflatedStream = null;

		/// <summary>
		/// Both work streams are created once here, with a capacity argument of 0, and reused by
		/// every call.
		/// </summary>
		static DiskCollection()
		{
			DiskCollection.decryptedStream = DatabaseEventArgsWindowAttribute.ChangeCommand(0);
			DiskCollection.inflatedStream = DatabaseEventArgsWindowAttribute.ChangeCommand(0);
		}

		public DiskCollection()
		{
		}

		/// <summary>
		/// Finds "PublicKeyToken=" in either spelling in the assembly's full name and skips a value
		/// starting with 'n', as in "null". It parses the next 16 characters as hex and returns
		/// WindowDictionary's bytes for that long after AddinSite processes them. Null is returned
		/// when no token is found or any step throws, for example when fewer than 16 characters
		/// follow.
		/// </summary>
		private static byte[] GetPublicKeyToken(System.Reflection.Assembly assembly)
		{
			try
			{
				string fullName = BookmarkLoaderLineSite.ChangeCommand(assembly);
				int index = ConfigTable.ChangeCommand(fullName, "PublicKeyToken=");
				if (index < 0)
				{
					index = ConfigTable.ChangeCommand(fullName, "publickeytoken=");
				}
				if (index >= 0)
				{
					index += "PublicKeyToken=".Length;
					if (AddinScope.ChangeCommand(fullName, index) != 'n' && AddinScope.ChangeCommand(fullName, index) != 'N')
					{
						string tokenText = SelectionInfo.ChangeCommand(fullName, index, 16);
						long value = DirectoryScopeWindowAttribute.ChangeCommand(tokenText, System.Globalization.NumberStyles.HexNumber);
						byte[] bytes = WindowDictionary.ChangeCommand(value);
						AddinSite.ChangeCommand(bytes);
						return bytes;
					}
				}
			}
			catch
			{
			}
			return null;
		}

		/// <summary>
		/// Passes parentLock to AssistantTree before decoding and to PluginHelper in finally, so
		/// the release step runs even when decoding throws.
		/// </summary>
		internal static byte[] ChangeCommand(System.IO.Stream stream)
		{
			object syncRoot;
			AssistantTree.ChangeCommand(syncRoot = DiskCollection.parentLock);
			byte[] result;
			try
			{
				result = DiskCollection.AddAspect(97L, stream);
			}
			finally
			{
				PluginHelper.ChangeCommand(syncRoot);
			}
			return result;
		}

		/// <summary>
		/// On HostProtectionException from the locked path, the same decoding is run again without
		/// the lock.
		/// </summary>
		internal static byte[] ChangeCommand(long token, System.IO.Stream stream)
		{
			try
			{
				return DiskCollection.ChangeCommand(stream);
			}
			catch (System.Security.HostProtectionException)
			{
				return DiskCollection.AddAspect(97L, stream);
			}
		}

		
		internal static byte[] AddAspect(long token, System.IO.Stream stream) {
			System.IO.Stream source = stream;
			System.IO.MemoryStream result = null;
			// The first value is inverted and kept as 16 bits; two more reads then advance the
			// stream, so the DES key begins after them.
			ushort flags = (ushort)ActivatorEventArgs.ChangeCommand(stream);
			flags = (ushort)~flags;
			for (int i = 1; i < 3; i++) {
				int skipped = ActivatorEventArgs.ChangeCommand(stream);
			}
			// Key and IV are the next 8 bytes each; an IV of all zeros is replaced by the public
			// key token of the assembly returned by ConfigConverterLineSite.
			if ((flags & 2) != 0) {
				System.Security.Cryptography.DESCryptoServiceProvider des = TreeNodeStackWindowAttribute.ChangeCommand();
				byte[] key = new byte[8];
				TreeNodeToken.ChangeCommand(stream, key, 0, 8);
				OptionsInvoker.ChangeCommand(des, key);
				byte[] iv = new byte[8];
				TreeNodeToken.ChangeCommand(stream, iv, 0, 8);
				bool ivIsEmpty = true;
				foreach (byte b in iv) {
					if (b != 0) {
						ivIsEmpty = false;
						break;
					}
				}
				if (ivIsEmpty) {
					iv = DiskCollection.GetPublicKeyToken(ConfigConverterLineSite.ChangeCommand());
				}
				EditorStack.ChangeCommand(des, iv);
				if (DiskCollection.decryptedStream == null) {
					if (DiskCollection.decryptedCapacity == int.MaxValue) {
						ToolboxOptionsWindowAttribute.ChangeCommand(DiskCollection.decryptedStream, (int)AssemblyDictionary.ChangeCommand(stream));
					} else {
						ToolboxOptionsWindowAttribute.ChangeCommand(DiskCollection.decryptedStream, DiskCollection.decryptedCapacity);
					}
				}
				FileSet.ChangeCommand(DiskCollection.decryptedStream, 0L);
				System.Security.Cryptography.ICryptoTransform decryptor = PathContext.ChangeCommand(des);
				int inputBlockSize = AssistantListWindowAttribute.ChangeCommand(decryptor);
				int outputBlockSize = MenuItemScopeWindowAttribute.ChangeCommand(decryptor);
				byte[] outputBuffer = new byte[MenuItemScopeWindowAttribute.ChangeCommand(decryptor)];
				byte[] inputBuffer = new byte[AssistantListWindowAttribute.ChangeCommand(decryptor)];
				int position = (int)XmlFileService.ChangeCommand(stream);
				// Whole blocks are transformed while more than one block remains: with block size
				// 8, position 20 and length 44, blocks at 20 and 28 are handled, and the last 8
				// bytes from 36 go through the final-block call, so that call never gets more than
				// one block.
				while ((long)position + (long)inputBlockSize < AssemblyDictionary.ChangeCommand(stream)) {
					int read = TreeNodeToken.ChangeCommand(stream, inputBuffer, 0, inputBlockSize);
					int count = EditorOptionsLineSite.ChangeCommand(decryptor, inputBuffer, 0, inputBlockSize, outputBuffer, 0);
					DiskService.ChangeCommand(DiskCollection.decryptedStream, outputBuffer, 0, count);
					position += inputBlockSize;
				}
				int lastRead = TreeNodeToken.ChangeCommand(stream, inputBuffer, 0, (int)(AssemblyDictionary.ChangeCommand(stream) - (long)position));
				byte[] finalBlock = PluginSerializerLineSite.ChangeCommand(decryptor, inputBuffer, 0, (int)(AssemblyDictionary.ChangeCommand(stream) - (long)position));
				DiskService.ChangeCommand(DiskCollection.decryptedStream, finalBlock, 0, finalBlock.Length);
				// The rewound decrypted stream becomes the input for decompression and the
				// candidate result.
				source = DiskCollection.decryptedStream;
				FileSet.ChangeCommand(source, 0L);
				result = DiskCollection.decryptedStream;
			}
			// Decompresses from source, either the decrypted stream or the original input, in
			// 1000-byte reads, stopping after the first read that returns fewer than 1000 bytes;
			// any exception leaves result as it was.
			if ((flags & 8) != 0) {
				try {
					if (DiskCollection.inflatedStream == null) {
						if (DiskCollection.inflatedCapacity == int.MinValue) {
							ToolboxOptionsWindowAttribute.ChangeCommand(DiskCollection.inflatedStream, (int)AssemblyDictionary.ChangeCommand(source) * 2);
						} else {
							ToolboxOptionsWindowAttribute.ChangeCommand(DiskCollection.inflatedStream, DiskCollection.inflatedCapacity);
						}
					}
					FileSet.ChangeCommand(DiskCollection.inflatedStream, 0L);
					System.IO.Compression.DeflateStream deflateStream = RegistryStreamWindowAttribute.ChangeCommand(source, System.IO.Compression.CompressionMode.Decompress);
					int bufferSize = 1000;
					byte[] buffer = new byte[bufferSize];
					int bytesRead;
					do {
						bytesRead = TreeNodeToken.ChangeCommand(deflateStream, buffer, 0, bufferSize);
						if (bytesRead > 0) {
							DiskService.ChangeCommand(DiskCollection.inflatedStream, buffer, 0, bytesRead);
						}
					}
					while (bytesRead >= bufferSize);
					result = DiskCollection.inflatedStream;
				}
				catch (System.Exception) {
				}
			}
			// Returns the contents EditorAttribute takes from the last stage's stream; with
			// neither flag set, the remaining input bytes are read and returned instead.
			if (result != null) {
				return EditorAttribute.ChangeCommand(result);
			}
			byte[] remaining = new byte[AssemblyDictionary.ChangeCommand(stream) - XmlFileService.ChangeCommand(stream)];
			int remainingRead = TreeNodeToken.ChangeCommand(stream, remaining, 0, remaining.Length);
			return remaining;
		}
	}
}
