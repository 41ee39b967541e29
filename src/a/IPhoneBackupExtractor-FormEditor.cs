/*
 * Reads and writes a binary backup index made of length-prefixed strings, byte blobs and
 * fixed-width big-endian integers, and wraps a client whose two-stage call fills output strings
 * and a status code. DeviceList opens the index under a folder, checks its four-byte header and
 * parses records into DeviceSite objects until the stream ends, using AssemblyLayout for the
 * multi-byte integers. Its writer emits fields in the same order the reader consumes them, so the
 * two must change together. FormEditor's EditTreeNode must run before BatchBuildBuilder, because
 * it saves the output that the second call sends back to the client.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Text;
using Activation;
using BackupExtractor;
using ipbe;
using ipbe.data;
using ipbe.presenter;
using IPhoneBackupUtil.a;
using Namespace;
using Path = System.IO.Path;
using Newtonsoft.Json.Linq;

namespace a
{
	internal sealed partial class FormEditor : IDisposable
	{
		private MenuList client;
		private ConditionDictionary settings;
		private AddinStream progressHandler;
		private ComponentTable completionHandler;
		public VectorSet ua;
		public string ub;
		public string outputList;
		private string previousOutput;
		public int uc;
		/// <summary>
		/// Callbacks for progress and completion are created here and attached to the client on
		/// each call, not in the constructor.
		/// </summary>
		public FormEditor(ConditionDictionary conditions, MenuFactory factory)
		{
			client = new MenuList();
			settings = conditions;
			progressHandler = new AddinStream(factory);
			completionHandler = new ComponentTable();
		}

		/// <summary>
		/// Releases the client first and then hands this instance to QueueLayout.
		/// </summary>
		public void Dispose()
		{
			ChangeCommand(true);
			QueueLayout.ChangeCommand(this);
		}

		protected void ChangeCommand(bool disposing)
		{
			if (disposing)
			{
				DatabaseManager.ChangeCommand(client);
			}
		}

		/// <summary>
		/// Attaches the progress callback, resets its flag and calls the client's first stage.
		/// outputList is kept in previousOutput for BatchBuildBuilder. A negative result means ub
		/// holds JSON: it is parsed, may gain one extra property when both progress flags are set,
		/// and is serialized back into ub. A zero or positive result builds ua from outputList. The
		/// status from the parameterless AddAspect is not used.
		/// </summary>
		public int EditTreeNode(string source, string options)
		{
			client.get_AddAspect().AddAspect(new ActivityResolver.ServerSite(progressHandler.ChangeCommand));
			int status = AddAspect();
			settings.set_QuoteMenuItem(18446744073709551615uL);
			progressHandler.parentLock = false;
			int result = client.get_AddAspect().ChangeCommand(source, options, out outputList, out this.ub, ClientSite.cag.cby);
			previousOutput = outputList;
			if (result < 0)
			{
				JObject activatorSite = JObject.Parse(this.ub);
				if (progressHandler.tu.get_ChangeCommand() && progressHandler.parentLock)
				{
					PcitureInvoker.ChangeCommand(activatorSite, ActionTree.ChangeCommand(24994), new JValue(ActionTree.ChangeCommand(25019)));
				}
				this.ub = TemplateStream.ChangeCommand(activatorSite);
			}
			else
			{
				ua = new VectorSet(outputList);
			}
			uc = result;
			return result;
		}

		public void AddAspect(ComponentTable.GroupStream handler)
		{
			completionHandler.add_ChangeCommand(handler);
		}

		/// <summary>
		/// Raises the completion handler's flag; BatchBuildBuilder clears it before each call, so
		/// it only matters while that call runs.
		/// </summary>
		public void cun()
		{
			completionHandler.parentLock = true;
		}

		/// <summary>
		/// Sends previousOutput from the last EditTreeNode together with the value EditTreeNode
		/// stored in settings. If EditTreeNode has not run, previousOutput is null.
		/// </summary>
		public int BatchBuildBuilder(string source, string options)
		{
			client.get_AddAspect().AddAspect(new ActivityResolver.ToolboxLoader(completionHandler.ChangeCommand));
			completionHandler.parentLock = false;
			int result = -1;
			try
			{
				result = client.get_AddAspect().ChangeCommand(previousOutput, source, settings.get_QuoteMenuItem(), options, out outputList, out this.ub, ClientSite.cag.cby);
			}
			catch (RemotingException)
			{
				DatabaseManager.ChangeCommand(client);
				client = null;
				throw ActivatorContext.ChangeCommand(ActionTree.ChangeCommand(25066));
			}
			uc = result;
			return result;
		}
	}

	internal sealed class ActivityAttribute
	{
		public string parentLock;
		public string outputList;
		public string windowLength;
		public string colorAvailable;
		public ulong ud;
		public DateTime ue;
		public string keywordsDisposed;
		/// <summary>
		/// Formats keywordsDisposed and windowLength with a resource string.
		/// </summary>
		public string DisplayName
		{
			get
			{
				return StoreService.ChangeCommand(ActionTree.ChangeCommand(25151), keywordsDisposed, windowLength);
			}
		}
	}

	public sealed class MenuItemTree : ApplicationException
	{
		public MenuItemTree(string message)
			: base(message)
		{
		}

		public MenuItemTree(string message, Exception inner)
			: base(message, inner)
		{
		}
	}

	public sealed class PageSettings : ApplicationException
	{
		public PageSettings(string message)
			: base(message)
		{
		}

		public PageSettings(string message, Exception inner)
			: base(message, inner)
		{
		}
	}

	public class MenuItemService : ApplicationException
	{
		public MenuItemService(string message)
			: base(message)
		{
		}

		public MenuItemService(string message, Exception inner)
			: base(message, inner)
		{
		}
	}

	public sealed class DeviceList
	{
		/// <summary>
		/// Timestamps in the index are counted in seconds from this UTC epoch.
		/// </summary>
		private static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		/// <summary>
		/// Magic bytes that every index must begin with; ChangeCommand(Stream) compares them with
		/// the first four bytes read.
		/// </summary>
		private static readonly byte[] header = new byte[] { 0x6D, 0x62, 0x64, 0x62 };
		public static int uj;
		public static int outputList;
		public static int windowLength;
		public DeviceList()
		{
		}

		/// <summary>
		/// Offsets the epoch by the given seconds; for example, 86400 gives one day past the epoch.
		/// </summary>
		public static DateTime ChangeCommand(uint seconds)
		{
			DateTime dateTime = epoch;
			return XmlFileSerializer.ChangeCommand(ref dateTime, seconds);
		}

		/// <summary>
		/// Inverse of the seconds-to-date conversion: the span since the epoch is cast to uint, so
		/// dates before the epoch or too far after it do not round-trip.
		/// </summary>
		public static uint AddAspect(DateTime time)
		{
			TimeSpan timeSpan = TreeNodeAttribute.ChangeCommand(ref time, epoch);
			return (uint)FunctionConverter.ChangeCommand(ref timeSpan);
		}

		private static bool ChangeCommand(Stream stream)
		{
			byte[] array = new byte[4];
			int read = TreeNodeToken.ChangeCommand(stream, array, 0, 4);
			return ProcessInfo.ShowDevice(array, header, 0) == 0;
		}

		/// <summary>
		/// Builds the same index path that the parsing overload opens and passes it to
		/// ImageDesigner.
		/// </summary>
		public static bool ChangeCommand(string folder)
		{
			return ImageDesigner.ChangeCommand(DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(21931), folder, Path.DirectorySeparatorChar, ActionTree.ChangeCommand(15512)));
		}

		/// <summary>
		/// Opens the index read-only and parses it; the finally block closes the stream even when
		/// parsing throws.
		/// </summary>
		public static DeviceSite[] ChangeCommand(string folder, object state, out long totalSize)
		{
			string text = DockingPaneContext.ChangeCommand(ActionTree.ChangeCommand(21931), folder, Path.DirectorySeparatorChar, ActionTree.ChangeCommand(15512));
			Stream stream = ActivatorType.ChangeCommand(text, FileMode.Open, FileAccess.Read);
			try
			{
				return ChangeCommand(folder, stream, text, state, out totalSize);
			}
			finally
			{
				if (stream != null)
				{
					DriveLayout.ChangeCommand(stream);
				}
			}
		}

		/// <summary>
		/// Reads a two-byte big-endian length followed by that many bytes. The pair 255, 255 marks
		/// an absent value and returns null. For example, a high byte of 1 and a low byte of 4
		/// gives a 260-byte array.
		/// </summary>
		private static byte[] cuo(Stream stream)
		{
			int high = ActivatorEventArgs.ChangeCommand(stream);
			int low = ActivatorEventArgs.ChangeCommand(stream);
			if (high == 255 && low == 255)
			{
				return null;
			}
			byte[] array = new byte[high * 256 + low];
			int read = TreeNodeToken.ChangeCommand(stream, array, 0, array.Length);
			return array;
		}

		/// <summary>
		/// Mirror of cuo: null writes the 255, 255 marker. Otherwise the length from the helper is
		/// split into a high byte (length / 256) and a low byte (length % 256); for example, 300
		/// becomes 1 and 44. Only that many bytes of data are written.
		/// </summary>
		private static void ChangeCommand(Stream stream, byte[] data)
		{
			if (data == null)
			{
				FunctionLoader.ChangeCommand(stream, 255);
				FunctionLoader.ChangeCommand(stream, 255);
			}
			else
			{
				int length = MemoryEventArgs.ChangeCommand(data.Length, 65280);
				byte value = (byte)(length / 256);
				byte value2 = (byte)(length % 256);
				FunctionLoader.ChangeCommand(stream, value);
				FunctionLoader.ChangeCommand(stream, value2);
				DiskService.ChangeCommand(stream, data, 0, length);
			}
		}

		/// <summary>
		/// Decodes a length-prefixed blob as text and normalizes it to form C; the absent marker
		/// becomes an empty string.
		/// </summary>
		private static string cup(Stream stream)
		{
			byte[] array = cuo(stream);
			if (array == null)
			{
				return string.Empty;
			}
			return DiskSet.ChangeCommand(ActionSettings.ChangeCommand(DiskTree.ChangeCommand(), array, 0, array.Length), NormalizationForm.FormC);
		}

		/// <summary>
		/// Null and empty strings both write the absent marker, so both read back as an empty
		/// string.
		/// </summary>
		private static void ChangeCommand(Stream stream, string value)
		{
			string text = value;
			if (value == null)
			{
				text = string.Empty;
			}
			if (VectorAttribute.ChangeCommand(text, string.Empty))
			{
				ChangeCommand(stream, (byte[])null);
			}
			else
			{
				ChangeCommand(stream, XmlFileCollection.ChangeCommand(DiskTree.ChangeCommand(), value));
			}
		}

		/// <summary>
		/// If every byte is in the 32 to 127 range, including the case of an empty array, the bytes
		/// are decoded as text with OptionsList's encoding. Otherwise ProcessInfo converts the raw
		/// bytes.
		/// </summary>
		private static string ChangeCommand(byte[] data)
		{
			if (data == null)
			{
				return string.Empty;
			}
			int i = 0;
			while (i < data.Length && data[i] >= 32 && data[i] < 128)
			{
				i++;
			}
			if (i == data.Length)
			{
				return ActionSettings.ChangeCommand(OptionsList.ChangeCommand(), data, 0, data.Length);
			}
			return ProcessInfo.ChangeCommand(data);
		}

		/// <summary>
		/// Throws MenuItemTree when the header does not match. Otherwise it passes offset
		/// header.Length + 2 (six) to FileSet before reading records until the position reaches the
		/// stream length. Each record stores its starting offset in parentLock, and its uu is added
		/// to totalSize. Any exception while reading is passed to ToolboxSerializer, and the
		/// records read so far are still returned.
		/// </summary>
		private static DeviceSite[] ChangeCommand(string folder, Stream stream, string path, object state, out long totalSize)
		{
			if (!ChangeCommand(stream))
			{
				throw new MenuItemTree(ActionTree.ChangeCommand(25238));
			}
			totalSize = 0L;
			List<DeviceSite> list = ViewCollection.ChangeCommand();
			FileSet.ChangeCommand(stream, header.Length + 2);
			try
			{
				while (XmlFileService.ChangeCommand(stream) < AssemblyDictionary.ChangeCommand(stream))
				{
					long position = XmlFileService.ChangeCommand(stream);
					DeviceSite deviceSite = cuq(stream);
					deviceSite.parentLock = position;
					ProcessQueue.ChangeCommand(list, deviceSite);
					totalSize = RegistryTree.ChangeCommand(totalSize, deviceSite.uu);
				}
			}
			catch (Exception ex)
			{
				ToolboxSerializer.ChangeCommand(TemplateStream.ChangeCommand(ex));
			}
			return ServerOptions.ChangeCommand(list);
		}

		/// <summary>
		/// Field order here defines the record layout and must match the writer below. It is three
		/// strings, two blobs, one 16-bit value, one 64-bit value, two 32-bit signed values, three
		/// 32-bit unsigned values, one 64-bit value and two single values. Then colorAvailable
		/// name/blob pairs follow.
		/// </summary>
		public static DeviceSite cuq(Stream stream)
		{
			DeviceSite deviceSite = new DeviceSite();
			deviceSite.uk = cup(stream);
			deviceSite.outputList = cup(stream);
			deviceSite.windowLength = cup(stream);
			deviceSite.ul = cuo(stream);
			deviceSite.um = cuo(stream);
			deviceSite.un = AssemblyLayout.cur(stream);
			deviceSite.uq = AssemblyLayout.cuu(stream);
			deviceSite.uo = AssemblyLayout.cus(stream);
			deviceSite.up = AssemblyLayout.cus(stream);
			deviceSite.us = AssemblyLayout.cut(stream);
			deviceSite.ur = AssemblyLayout.cut(stream);
			deviceSite.ut = AssemblyLayout.cut(stream);
			deviceSite.uu = AssemblyLayout.cuu(stream);
			deviceSite.uv = ActivatorEventArgs.ChangeCommand(stream);
			deviceSite.colorAvailable = ActivatorEventArgs.ChangeCommand(stream);
			for (int i = 0; i < deviceSite.colorAvailable; i++)
			{
				ReferenceToken.ChangeCommand(deviceSite.uw, new CommandResolver(cup(stream), cuo(stream)));
			}
			return deviceSite;
		}

		/// <summary>
		/// Writes a record in the exact order cuq reads it. Each integer is cut to its width (2, 4
		/// or 8 bytes), and uv and colorAvailable are cast to a single byte. A count above 255
		/// would be written truncated while the loop still writes every pair.
		/// </summary>
		public static void ChangeCommand(Stream stream, DeviceSite record)
		{
			ChangeCommand(stream, record.uk);
			ChangeCommand(stream, record.outputList);
			ChangeCommand(stream, record.windowLength);
			ChangeCommand(stream, record.ul);
			ChangeCommand(stream, record.um);
			DiskService.ChangeCommand(stream, AssemblyLayout.ChangeCommand(record.un), 0, 2);
			DiskService.ChangeCommand(stream, AssemblyLayout.ChangeCommand(record.uq), 0, 8);
			DiskService.ChangeCommand(stream, AssemblyLayout.ChangeCommand(record.uo), 0, 4);
			DiskService.ChangeCommand(stream, AssemblyLayout.ChangeCommand(record.up), 0, 4);
			DiskService.ChangeCommand(stream, AssemblyLayout.ChangeCommand(record.us), 0, 4);
			DiskService.ChangeCommand(stream, AssemblyLayout.ChangeCommand(record.ur), 0, 4);
			DiskService.ChangeCommand(stream, AssemblyLayout.ChangeCommand(record.ut), 0, 4);
			DiskService.ChangeCommand(stream, AssemblyLayout.ChangeCommand(record.uu), 0, 8);
			FunctionLoader.ChangeCommand(stream, (byte)record.uv);
			FunctionLoader.ChangeCommand(stream, (byte)record.colorAvailable);
			for (int i = 0; i < record.colorAvailable; i++)
			{
				ChangeCommand(stream, MenuItemType.ChangeCommand(QueueScope.ChangeCommand(record.uw, i)));
				ChangeCommand(stream, ToolbarToken.ChangeCommand(QueueScope.ChangeCommand(record.uw, i)));
			}
		}
	}

	public sealed class DeviceSite
	{
		/// <summary>
		/// Stream offset at which this record began, set by the parser; null for records not read
		/// from a stream.
		/// </summary>
		public long? parentLock;
		public string uk;
		public string outputList;
		public string windowLength;
		public byte[] ul;
		public byte[] um;
		public ushort un;
		public int uo;
		public int up;
		public long uq;
		public uint ur;
		public uint us;
		public uint ut;
		public long uu;
		public int uv;
		public int colorAvailable;
		public List<CommandResolver> uw = new List<CommandResolver>();
		/// <summary>
		/// Returns the top four bits of un; for example, 0x81A4 gives 8.
		/// </summary>
		public int get_ChangeCommand()
		{
			return (un & 0xF000) >> 12;
		}
	}
	public sealed class CommandResolver
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string keyName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte[] valueData;
		/// <summary>
		/// Both properties are set through helper calls rather than directly.
		/// </summary>
		public CommandResolver(string name, byte[] data)
		{
			CommandConverter.ChangeCommand(this, name);
			SolutionProvider.ChangeCommand(this, data);
		}
		public string key
		{
			get
			{
				return keyName;
			}
			private set
			{
				keyName = value;
			}
		}
		public byte[] value
		{
			get
			{
				return valueData;
			}
			internal set
			{
				valueData = value;
			}
		}
	}
	public sealed class AssemblyLayout
	{
		[ThreadStatic]
		private static BinaryWriter cachedWriter;
		private static BinaryWriter GetWriter()
		{
			BinaryWriter binaryWriter = cachedWriter;
			if (binaryWriter == null)
			{
				binaryWriter = PackageQueue.ChangeCommand(VectorHelper.ChangeCommand());
				cachedWriter = binaryWriter;
			}
			return binaryWriter;
		}

		/// <summary>
		/// Each reader fills a fixed-size buffer. On little-endian hosts it passes the buffer
		/// through AddinSite before conversion, so values in the stream are treated as big-endian.
		/// </summary>
		public static short ChangeCommand(Stream stream)
		{
			byte[] array = new byte[2];
			int read = TreeNodeToken.ChangeCommand(stream, array, 0, 2);
			if (BitConverter.IsLittleEndian)
			{
				AddinSite.ChangeCommand(array);
			}
			return ClientAttribute.ChangeCommand(array, 0);
		}

		/// <summary>
		/// Each writer rewinds the shared per-thread stream, writes the value, copies out the
		/// stream's bytes and passes them through AddinSite. Callers copy only the first 2, 4 or 8
		/// bytes, because the stream is rewound but not shortened.
		/// </summary>
		public static byte[] ChangeCommand(short value)
		{
			StubInfo.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()), 0L);
			BuilderResolver.ChangeCommand(GetWriter(), value);
			byte[] array = OutlineFactory.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()) as System.IO.MemoryStream);
			AddinSite.ChangeCommand(array);
			return array;
		}

		public static ushort cur(Stream stream)
		{
			byte[] array = new byte[2];
			int read = TreeNodeToken.ChangeCommand(stream, array, 0, 2);
			if (BitConverter.IsLittleEndian)
			{
				AddinSite.ChangeCommand(array);
			}
			return ProjectConverter.ChangeCommand(array, 0);
		}

		public static byte[] ChangeCommand(ushort value)
		{
			StubInfo.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()), 0L);
			CommandTree.ChangeCommand(GetWriter(), value);
			byte[] array = EditorAttribute.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()) as System.IO.MemoryStream);
			AddinSite.ChangeCommand(array);
			return array;
		}

		public static int cus(Stream stream)
		{
			byte[] array = new byte[4];
			int read = TreeNodeToken.ChangeCommand(stream, array, 0, 4);
			if (BitConverter.IsLittleEndian)
			{
				AddinSite.ChangeCommand(array);
			}
			return ActivitySite.ChangeCommand(array, 0);
		}

		public static byte[] ChangeCommand(int value)
		{
			StubInfo.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()), 0L);
			MethodHelper.ChangeCommand(GetWriter(), value);
			byte[] array = EditorAttribute.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()) as System.IO.MemoryStream);
			AddinSite.ChangeCommand(array);
			return array;
		}

		public static uint cut(Stream stream)
		{
			byte[] array = new byte[4];
			int read = TreeNodeToken.ChangeCommand(stream, array, 0, 4);
			if (BitConverter.IsLittleEndian)
			{
				AddinSite.ChangeCommand(array);
			}
			return NetworkScope.ChangeCommand(array, 0);
		}

		public static byte[] ChangeCommand(uint value)
		{
			StubInfo.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()), 0L);
			PluginManager.ChangeCommand(GetWriter(), value);
			byte[] array = EditorAttribute.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()) as System.IO.MemoryStream);
			AddinSite.ChangeCommand(array);
			return array;
		}

		public static long cuu(Stream stream)
		{
			byte[] array = new byte[8];
			int read = TreeNodeToken.ChangeCommand(stream, array, 0, 8);
			if (BitConverter.IsLittleEndian)
			{
				AddinSite.ChangeCommand(array);
			}
			return AssistantManager.ChangeCommand(array, 0);
		}

		public static byte[] ChangeCommand(long value)
		{
			StubInfo.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()), 0L);
			SolutionList.ChangeCommand(GetWriter(), value);
			byte[] array = EditorAttribute.ChangeCommand(RegistryCollection.ChangeCommand(GetWriter()) as System.IO.MemoryStream);
			AddinSite.ChangeCommand(array);
			return array;
		}
	}
	/// <summary>
	/// A more specific MenuItemService, so catch blocks for the base type also receive it.
	/// </summary>
	public sealed class StoreQueue : MenuItemService
	{
		public StoreQueue(string message)
			: base(message)
		{
		}

		public StoreQueue(string message, Exception inner)
			: base(message, inner)
		{
		}
	}
}
