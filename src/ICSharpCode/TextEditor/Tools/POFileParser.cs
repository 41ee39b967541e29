/*
 * Finds top-level windows owned by other processes that run under this program's name and brings a
 * matching one to the front, using Win32 window enumeration and a cached lookup of this process's
 * id and name. The entry point either hands a data file named on the command line to a processor
 * and exits, or builds the editor context and runs it. That context creates one template provider
 * first and passes it to the dialog host and other helpers it registers, and two flags record
 * whether the provider's CloseLine event or a ChangeOutline call came first. The remaining types
 * supply image bytes (including the 256x256, 32-bit frame cut from an icon), forward message
 * requests as option objects, run dialog work through a callback helper, and wrap a lock object or
 * a timer behind small interfaces.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using a;
using App;
using BackupExtractor;
using ipbe;
using ipbe.data;
using ipbe.presenter;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;
using MemoryStream = System.IO.MemoryStream;
using DriveType = ipbe.DriveType;
using MethodInvoker = System.Windows.Forms.MethodInvoker;
using Icon = System.Drawing.Icon;

namespace ICSharpCode.TextEditor.Tools
{
	/// <summary>
	/// Static Win32 helpers: window lists are built by walking FindWindowEx from a parent handle,
	/// which gives top-level windows when the parent is IntPtr.Zero, and SetDebuggedProcessOnTop
	/// combines the lookups.
	/// </summary>
	public sealed class WindowsEnumerator
	{
		[DllImport("user32.dll", CharSet=CharSet.Unicode)]
		public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string lclassName, string windowTitle);
		
		[DllImport("user32.dll")]
		public static extern int SendMessage(IntPtr handle, IntPtr wMsg, IntPtr wParam, IntPtr lParam);
		
		[DllImport("user32.dll")]
		public static extern bool AllowSetForegroundWindow(int procId);
		
		[DllImport("user32.dll")] 
		public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow); 
		
		[DllImport("user32.dll")]
		public static extern IntPtr SetForegroundWindow(IntPtr hWnd); 
		
		[DllImport("user32.dll")]
		public static extern int GetClassName(IntPtr hWnd, StringBuilder s, int nMaxCount); 
		
		[DllImport("user32.dll")]
		public static extern int GetWindowText(IntPtr hWnd, StringBuilder windowText, int maxText);
		
		/// <summary>
		/// Returns the titleOccerance-th child of startWindow whose title equals title (null
		/// matches any title), or IntPtr.Zero once FindWindowEx runs out of windows. Each call
		/// continues after the previous handle, and the count is checked after each step, so 0 and
		/// 1 both return the first match, 2 returns the second, and asking for 0 when nothing
		/// matches returns IntPtr.Zero.
		/// </summary>
		public static IntPtr GetWindowHandle(IntPtr startWindow, string title, int titleOccerance) {
			bool run = true;
			int counter = 0;
			IntPtr handle = IntPtr.Zero;
			do {
				handle = FindWindowEx(startWindow, handle, null, title);
				if (handle != IntPtr.Zero) {
					++counter;
				}
				if (counter >= titleOccerance) {
					return handle;
				}
				run = handle != IntPtr.Zero;
			} while (run);
			return handle;
		}
		
		/// <summary>
		/// Keeps, in input order, the windows whose owning process name equals processName exactly
		/// (ordinal, case-sensitive). Windows of this process and windows whose owner can't be
		/// resolved both map to an empty name in GetProcessOfHWND, so they drop out for any
		/// non-empty processName.
		/// </summary>
		public static List<IntPtr> GetWindowHandles(List<IntPtr> startWindows, string processName)
		{
			List<IntPtr> result = new List<IntPtr>();
			
			foreach(IntPtr hWnd in startWindows) {
				string procName = ProcessList.GetProcessOfHWND(hWnd, true);
				if (String.Equals(procName, processName)) {
					result.Add(hWnd);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Asks GetWindowHandle for occurrence 0, 1, 2 and so on until it returns IntPtr.Zero.
		/// Every request restarts the walk from the first window, so the cost grows with the square
		/// of the window count.
		/// </summary>
		public static List<IntPtr> GetWindowHandlesForProcessId(IntPtr startWindow) {
			List<IntPtr> ret = new List<IntPtr>();
			int titleOccerance = 0;
			while (true) {
				IntPtr result = GetWindowHandle(startWindow, null, titleOccerance++);
				if (result == IntPtr.Zero)
					break;
				ret.Add(result);
			}
			return ret;
		}
		
		public static bool SetDebuggedProcessOnTop() {
			// AllowSetForegroundWindow with -1 (ASFW_ANY) lets any process set the foreground
			// window, so the other instance can take focus.
			bool pfat = AllowSetForegroundWindow(-1);
			string name = ProcessList.GetCurrentProcessName();
			
			Process[] procs = Process.GetProcessesByName(name);
			// A count of one means only this process runs under the name, so there is no other
			// instance to raise and false is returned. Otherwise the result is true whether or not
			// a window was actually shown.
			if (procs.Length <= 1) {
				return false;
			}
			
			List<IntPtr> dbgWindow = WindowsEnumerator.GetWindowHandlesForProcessId(IntPtr.Zero);
			
			// This process's own windows are already excluded by GetProcessOfHWND, so only windows
			// of other same-named processes reach this loop.
			foreach(IntPtr wnd in WindowsEnumerator.GetWindowHandles(dbgWindow, name)) {
				StringBuilder className = new StringBuilder(256);
				GetClassName(wnd, className, className.Capacity);
				
				StringBuilder wTitle = new StringBuilder(256);
				int wLen = GetWindowText(wnd, wTitle, wTitle.Capacity);
				
				// Only windows whose class name equals the string from ActionTree and that have a
				// non-empty title are raised. ShowWindow with 5 is SW_SHOW, and
				// SetForegroundWindow then gives the window focus. Both buffers hold up to 256
				// characters including the terminator.
				if (String.Equals(className.ToString(), ActionTree.ChangeCommand(12746))) {
					if (wTitle.Length > 0) {
						bool srfg = ShowWindow(wnd, 5);
						IntPtr ppFocus = SetForegroundWindow(wnd);
					}
				}
			}
			
			return true;
		}
	}
	
	/// <summary>
	/// Caches this process's id and name in static fields; zero and null act as the not-yet-read
	/// markers.
	/// </summary>
	internal sealed class ProcessList
	{
		[DllImport("user32.dll")]
		public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int procId);
		
		private static int currentProcessId = 0;
		
		private static string currentProcessName;
		
		public static int GetCurrentProcessId() {
			if (currentProcessId == 0) {
				currentProcessId = Process.GetCurrentProcess().Id;
			}
			return currentProcessId;
		}
		
		public static string GetCurrentProcessName() {
			if (currentProcessName == null) {
				currentProcessName = Process.GetProcessById(GetCurrentProcessId()).ProcessName;
			}
			return currentProcessName;
		}
		
		/// <summary>
		/// Resolves the name of the process that owns hWnd. GetWindowThreadProcessId leaves procId
		/// at 0 for an invalid handle, and the throw sends that case to the catch. As a result,
		/// invalid handles, this process (when ignoreMyProcess is set) and processes that exit
		/// before GetProcessById all yield string.Empty rather than an exception.
		/// </summary>
		public static string GetProcessOfHWND(IntPtr hWnd, bool ignoreMyProcess) {
			try {
				int procId = 0;
				int tId = GetWindowThreadProcessId(hWnd, out procId);
				if (procId == 0) {
					throw new InvalidOperationException();
				}
				if (ignoreMyProcess) {
					if (procId == GetCurrentProcessId()) {
						return string.Empty;
					}
				}
				return Process.GetProcessById(procId).ProcessName;
			} catch {
				return string.Empty;
			}
		}
	}
	
	internal sealed class FunctionOptions
	{
		public static ToolboxEventArgs context;
		
		[STAThread]
		public static void Main()
		{
			// GetCommandLineArgs puts the program path at index 0, and the marker search below
			// also covers that entry.
			List<string> result = new List<string>(Environment.GetCommandLineArgs());
			
			// When the marker argument is present, the next argument is the data file name. The
			// program processes that file and exits without opening the window. A marker with no
			// value after it leaves nothing to process.
			if (result.Contains(ActionTree.ChangeCommand(12771))) {
				int dataFileNameOccurence = 0;
				for (int i = 0; i < result.Count; i++) {
					if (result[i] == ActionTree.ChangeCommand(12771)) {
						dataFileNameOccurence = i + 1;
						break;
					}
				}
				// The value sits at i + 1. Example: [exe, marker, f.dat] gives 2, which is f.dat;
				// [exe, marker] gives 2, which equals Count, so Main returns without processing
				// anything.
				if (dataFileNameOccurence == result.Count) {
					return;
				}
				string fileName = result[dataFileNameOccurence];
				MenuList fileCreator = new MenuList();
				fileCreator.AddAspect(fileName);
				return;
			}
			context = new ToolboxEventArgs();
			NetworkDictionary.ChangeCommand(context, context.packageSettings);
		}
	}
	
	internal sealed class PluginStream
	{
		public static string GetText()
		{
			return MenuOptions.ChangeCommand(ActionTree.ChangeCommand(12794), ReferenceStack.ChangeCommand(), ActionTree.ChangeCommand(12809));
		}
	}
	
	/// <summary>
	/// Main editor context. It owns one TemplateProvider and exposes it and its helpers through the
	/// interface properties. closeLineRaised and outputList are read and written between calls made
	/// with syncRoot.
	/// </summary>
	internal sealed class ToolboxEventArgs : TextFileEditor
	{
		public PackageSettings packageSettings;
		
		StoreList storeList;
		
		TemplateProvider templateProvider;
		
		DomainOptions domainOptions;
		
		DirectoryProvider directoryProvider = new DirectoryProvider();
		
		bool closeLineRaised;
		
		bool outputList;
		
		object syncRoot = new object();
		
		public event OptionsTree AllocatePage = delegate { };
		
		/// <summary>
		/// Order matters here. templateProvider must exist before its members are registered and
		/// before the dialog host and client dictionary receive it, and packageSettings must exist
		/// before domainOptions is built from it.
		/// </summary>
		public ToolboxEventArgs()
		{
			LineLoader.ChangeCommand();
			ToolboxContext.ChangeCommand(false);
			templateProvider = new TemplateProvider();
			BitmapDictionary.ChangeCommand(templateProvider.eu, AssemblyProvider.EditTreeNode);
			BitmapDictionary.ChangeCommand(templateProvider.et, AssemblyProvider.AddAspect);
			templateProvider.CloseLine += OnCloseLine;
			MethodSettings.ChangeCommand(this, new SymbolEditor());
			Pciture.ChangeCommand(this, new DeploymentEditor(templateProvider));
			DomainDesigner designer = templateProvider.ep;
			// BatchBuildBuilder is evaluated here, after the registrations above; the as cast
			// yields null if DeviceManager returns something that is not a ProjectTable.
			// SetDebuggedProcessOnTop is wrapped as a method reference and is not called here.
			packageSettings = new PackageSettings(designer, new AspectContext(WindowsEnumerator.SetDebuggedProcessOnTop), BatchBuildBuilder);
			domainOptions = new DomainOptions(Partition.ChangeCommand(packageSettings));
			StreamTable.ChangeCommand(this, new ClientDictionary(templateProvider));
			BookmarkLoader.ChangeCommand(this, new ViewDesigner());
			storeList = new StoreList();
		}
		
		public string ChangeCommand {
			get {
				return PluginStream.GetText();
			}
		}
		
		public PcitureTable resources { get; private set; }
		
		public DockingPaneType AddAspect {
			get {
				return templateProvider;
			}
		}
		
		public ResourceTree EditTreeNode {
			get {
				return templateProvider;
			}
		}
		
		public RegistrySite nagView { get; private set; }
		
		public FileCollection uiFactory { get; private set; }
		
		public ProjectTable BatchBuildBuilder {
			get {
				return DeviceManager.ChangeCommand(this) as ProjectTable;
			}
		}
		
		public ActionAttribute CloseLine {
			get { return templateProvider.gf; }
		}
		
		public IconSet QuoteMenuItem {
			get {
				return domainOptions;
			}
		}
		
		public RegistryContext UnregisterWindow {
			get {
				return storeList;
			}
		}
		
		public PaneProvider iCloudDownloaderView { get; private set; }
		
		public FormInvoker ShowDevice {
			get {
				return directoryProvider;
			}
		}
		
		/// <summary>
		/// If ChangeOutline ran before CloseLine fired, outputList is set and the first branch
		/// runs; otherwise templateProvider goes to GroupManager. The flag is read between the two
		/// syncRoot calls.
		/// </summary>
		public void SearchDockingPane()
		{
			AssistantTree.ChangeCommand(syncRoot);
			if (outputList) {
				WindowStream.ChangeCommand();
				PluginHelper.ChangeCommand(syncRoot);
			} else {
				GroupManager.ChangeCommand(templateProvider);
			}
		}
		
		/// <summary>
		/// Records that CloseLine fired, so a later ChangeOutline runs UpdateTemplate through
		/// NetworkOptions instead of setting outputList.
		/// </summary>
		void OnCloseLine()
		{
			closeLineRaised = true;
			PluginHelper.ChangeCommand(syncRoot);
		}
		
		/// <summary>
		/// The effect depends on order. After CloseLine, it runs UpdateTemplate against
		/// templateProvider through NetworkOptions and discards the result. Before CloseLine, it
		/// only sets outputList, which switches SearchDockingPane to its first branch.
		/// </summary>
		public void ChangeOutline()
		{
			AssistantTree.ChangeCommand(syncRoot);
			if (closeLineRaised) {
				object result = NetworkOptions.ChangeCommand(templateProvider, new MethodInvoker(UpdateTemplate));
			} else {
				outputList = true;
			}
			PluginHelper.ChangeCommand(syncRoot);
		}
		
		/// <summary>
		/// Both arrays are rebuilt on every read, so a caller that changes one does not affect
		/// later reads.
		/// </summary>
		public NetworkTree[] Enable {
			get {
				return new NetworkTree[] {
					templateProvider.et, templateProvider.fb
				};
			}
		}
		
		public NetworkTree[] TestDatabase {
			get {
				return new NetworkTree[] {
					templateProvider.eu
				};
			}
		}
		
		void UpdateTemplate()
		{
			DeviceToken.ChangeCommand(templateProvider, PathSite.ChangeCommand(default(Rectangle)));
		}
	}
	
	/// <summary>
	/// Each property calls its source on every read, so no byte array is cached. Only EditTreeNode
	/// and ShowFile convert images here; the others return what their sources produce.
	/// </summary>
	internal sealed class SymbolEditor : PcitureTable
	{
		public string ChangeCommand {
			get { return EmulatorStream.ChangeCommand(); }
		}
		
		public string AddAspect {
			get { return ViewDictionary.ChangeCommand(); }
		}
		
		/// <summary>
		/// ImageToBytes needs a bitmap. An icon without a 256x256, 32-bit entry makes
		/// ExtractLargeBitmap return null, and the Save call in ImageToBytes then throws
		/// NullReferenceException.
		/// </summary>
		public byte[] EditTreeNode {
			get { return IconToBytes(VectorDictionary.ChangeCommand()); }
		}
		
		public byte[] BatchBuildBuilder {
			get { return ProjectProvider.ChangeCommand(); }
		}
		
		public byte[] QuoteMenuItem {
			get { return TreeNodeEventArgs.ChangeCommand(); }
		}
		
		public byte[] UnregisterWindow {
			get { return ConnectionOptions.ChangeCommand(); }
		}
		
		public byte[] ShowDevice {
			get { return CommandOptions.ChangeCommand(); }
		}
		
		public byte[] AllocatePage {
			get { return ImageSerializer.ChangeCommand(); }
		}
		
		public byte[] SearchDockingPane {
			get { return ToolboxTree.ChangeCommand(); }
		}
		
		public byte[] ChangeOutline {
			get { return ViewSite.ChangeCommand(); }
		}
		
		public byte[] Enable {
			get { return ActionContext.ChangeCommand(); }
		}
		
		public byte[] TestDatabase {
			get { return AddinOptions.ChangeCommand(); }
		}
		
		public byte[] CloseLine {
			get { return IconAttribute.ChangeCommand(); }
		}
		
		public byte[] ReduceDevice {
			get { return IconSettings.ChangeCommand(); }
		}
		
		public byte[] SplitCommand {
			get { return StreamCollection.ChangeCommand(); }
		}
		
		public byte[] ReduceXmlFile {
			get { return DomainList.ChangeCommand(); }
		}
		
		public byte[] FormatControl {
			get { return PaneInfo.ChangeCommand(); }
		}
		
		public byte[] ShowBuilder {
			get { return DeviceTree.ChangeCommand(); }
		}
		
		public byte[] BatchBuildImage {
			get { return ActionFactory.ChangeCommand(); }
		}
		
		public byte[] HidePage {
			get { return DirectoryList.ChangeCommand(); }
		}
		
		public byte[] HidePath {
			get { return RegistryConverter.ChangeCommand(); }
		}
		
		public byte[] ExitProject {
			get { return DockingPaneToken.ChangeCommand(); }
		}
		
		public byte[] CleanCondition {
			get { return AssemblyAttribute.ChangeCommand(); }
		}
		
		public byte[] GenerateProject {
			get { return PluginInvoker.ChangeCommand(); }
		}
		
		public byte[] FindCommand {
			get { return ProjectQueue.ChangeCommand(); }
		}
		
		public byte[] QuoteProcess {
			get { return PartitionDictionary.ChangeCommand(); }
		}
		
		public byte[] ListDevice {
			get { return ControlTree.ChangeCommand(); }
		}
		
		public byte[] SplitDeployment {
			get { return IconLoader.ChangeCommand(); }
		}
		
		public byte[] ClearPlugin {
			get { return EditorQueue.ChangeCommand(); }
		}
		
		public byte[] FreeDomain {
			get { return MemoryAttribute.ChangeCommand(); }
		}
		
		public byte[] CleanToolbar {
			get { return DockingPaneSerializer.ChangeCommand(); }
		}
		
		public byte[] SaveAddin {
			get { return ActionService.ChangeCommand(); }
		}
		
		public byte[] ShowFile {
			get { return ImageToBytes(DriveType.ChangeCommand(), VectorType.ChangeCommand()); }
		}
		
		byte[] IconToBytes(Icon icon)
		{
			return ImageToBytes(ExtractLargeBitmap(icon), ProjectManager.ChangeCommand());
		}
		
		/// <summary>
		/// Saves the icon in ICO layout and scans its directory: a 6-byte header with the entry
		/// count at offset 4, then 16-byte entries. In each entry, byte 0 is the width and byte 1
		/// the height (0 meaning 256), bytes 6-7 the bit depth, bytes 8-11 the data length and
		/// bytes 12-15 the data offset. Any exception, including one from a short array, returns
		/// null, as does an icon with no matching entry.
		/// </summary>
		Bitmap ExtractLargeBitmap(Icon icon)
		{
			Bitmap bitmap = null;
			try {
				byte[] data = null;
				using (MemoryStream stream = new MemoryStream()) {
					icon.Save(stream);
					data = stream.ToArray();
				}
				// only 256x256 support
				int count = BitConverter.ToInt16(data, 4);
				// Example: for i = 2 the entry starts at 6 + 32 = 38, so the depth is read at 44,
				// the length at 46 and the offset at 50.
				for (int i = 0; i < count; i++) {
					int width = data[6 + 16 * i];
					int height = data[6 + 16 * i + 1];
					int depth = BitConverter.ToInt16(data, 6 + 16 * i + 6);
					
					if (width == 0 && height == 0 && depth == 32) {
						int length = BitConverter.ToInt32(data, 6 + 16 * i + 8);
						int offset = BitConverter.ToInt32(data, 6 + 16 * i + 12);
						
						// imageStream is not disposed, because GDI+ requires a Bitmap's source
						// stream to stay open for the bitmap's lifetime.
						MemoryStream imageStream = new MemoryStream();
						BinaryWriter binaryWriter = new BinaryWriter(imageStream);
						binaryWriter.Write(data, offset, length);
						// Writing leaves the position at the end. The rewind is needed because
						// Bitmap reads from the current position.
						long position = imageStream.Seek(0, SeekOrigin.Begin);
						bitmap = new Bitmap(imageStream);
						break;
					}
				}
			} catch {
				return null;
			}
			return bitmap;
		}
		
		/// <summary>
		/// ToArray copies the whole buffer regardless of position, so no rewind is needed after
		/// Save. image must not be null.
		/// </summary>
		byte[] ImageToBytes(Bitmap image, ImageFormat format)
		{
			MemoryStream stream = new MemoryStream();
			image.Save(stream, format);
			return stream.ToArray();
		}
		
		public byte[] InsertGroup {
			get { return NodeStream.ChangeCommand(); }
		}
		
		public byte[] ChangeQueue {
			get { return PageToken.ChangeCommand(); }
		}
		
		public byte[] QuoteContext {
			get { return SymbolTree.ChangeCommand(); }
		}
		
		public byte[] CheckDomain {
			get { return SymbolService.ChangeCommand(); }
		}
		
		public byte[] EditNode {
			get { return BitmapList.ChangeCommand(); }
		}
		
		public byte[] ChangeConnection {
			get { return ProcessTree.ChangeCommand(); }
		}
		
		public byte[] QuoteServer {
			get { return ImageDictionary.ChangeCommand(); }
		}
		
		public byte[] DeleteNode {
			get { return StreamInvoker.ChangeCommand(); }
		}
		
		public byte[] SortTemplate {
			get { return FileSerializer.ChangeCommand(); }
		}
		
		public byte[] CloseAddin {
			get { return VectorContext.ChangeCommand(); }
		}
		
		public byte[] SelectControl {
			get { return SelectionResolver.ChangeCommand(); }
		}
		
		public byte[] DisposePlugin {
			get { return DeploymentSet.ChangeCommand(); }
		}
		
		public byte[] RebuildDevice {
			get { return MenuItem.ChangeCommand(); }
		}
		
		public byte[] DeployAssistant {
			get { return FormOptions.ChangeCommand(); }
		}
		
		public byte[] QuoteView {
			get { return EditorLoader.ChangeCommand(); }
		}
		
		public byte[] ConnectReference {
			get { return AssistantProvider.ChangeCommand(); }
		}
		
		public byte[] RegisterDevice {
			get { return DomainResolver.ChangeCommand(); }
		}
		
		public byte[] ResolveActivity {
			get { return MethodEditor.ChangeCommand(); }
		}
		
		public byte[] IncreaseFunction {
			get { return PathService.ChangeCommand(); }
		}
		
		public byte[] JoinPath {
			get { return ConnectionType.ChangeCommand(); }
		}
		
		public byte[] DeleteAssistant {
			get { return XmlFileSite.ChangeCommand(); }
		}
		
		public byte[] TestBitmap {
			get { return AssemblySettings.ChangeCommand(); }
		}
		
		public byte[] IncreaseDirectory {
			get { return OutlineSettings.ChangeCommand(); }
		}
	}
	
	/// <summary>
	/// Turns each request into one OptionsManager that carries a title and text plus optional
	/// items, colors and editor, and forwards it to receiver. Fields left unset keep their
	/// defaults. The void overloads drop the int that receiver returns; the others pass it back.
	/// </summary>
	internal sealed class DomainOptions : IconSet
	{
		ConditionEventArgs receiver;
		
		public DomainOptions(ConditionEventArgs receiver)
		{
			this.receiver = receiver;
		}
		
		public void ChangeCommand(string title, string text)
		{
			int result = receiver.ChangeCommand(new OptionsManager() { parentLock = title, outputList = text });
		}
		
		public int ChangeCommand(string title, string text, string[] items)
		{
			return receiver.ChangeCommand(new OptionsManager() { parentLock = title, outputList = text, cfy = items });
		}
		
		public int ChangeCommand(string title, string text, string[] items, Color[] colors)
		{
			return receiver.ChangeCommand(new OptionsManager() { parentLock = title, outputList = text, cfy = items, cfz = colors });
		}
		
		public void ChangeCommand(string title, string text, DatabaseEditor editor)
		{
			int result = receiver.ChangeCommand(new OptionsManager() { parentLock = title, outputList = text, cfv = editor });
		}
		
		public int ChangeCommand(string title, string text, string[] items, Color[] colors, DatabaseEditor editor)
		{
			return receiver.ChangeCommand(new OptionsManager() { parentLock = title, outputList = text, cfy = items, cfz = colors, cfv = editor });
		}
	}
	
	/// <summary>
	/// Dialog host bound to the main form. The three dialogs are created once and reused. Each
	/// dialog method runs its work as a callback through ChangeCommand and then reads the values
	/// that callback stored in captured locals.
	/// </summary>
	internal sealed class DeploymentEditor : FileCollection, ProjectTable
	{
		TemplateProvider mainForm;
		
		FolderBrowserDialog folderBrowser;
		
		OpenFileDialog openFileDialog;
		
		SaveFileDialog saveFileDialog;
		
		public DeploymentEditor(TemplateProvider mainForm)
		{
			folderBrowser = new FolderBrowserDialog();
			PackageDesigner.ChangeCommand(folderBrowser, ActionTree.ChangeCommand(12902));
			openFileDialog = new OpenFileDialog();
			saveFileDialog = new SaveFileDialog();
			ReferenceSite.ChangeCommand(saveFileDialog, ActionTree.ChangeCommand(12971));
			this.mainForm = mainForm;
			// OnMainFormClosed is static, so the subscription keeps no reference to this instance
			// alive through the form.
			StubList.ChangeCommand(mainForm, new FormClosedEventHandler(OnMainFormClosed));
		}
		
		/// <summary>
		/// Runs callback against mainForm through NetworkOptions and returns on success. An
		/// ObjectDisposedException or InvalidOperationException is rethrown, with its stack
		/// preserved, only when the check on mainForm holds. Otherwise control falls through and
		/// the callback runs directly through FunctionSite. Any other exception propagates
		/// unchanged.
		/// </summary>
		public void ChangeCommand(NetworkStream callback)
		{
			try {
				object result = NetworkOptions.ChangeCommand(mainForm, callback);
				return;
			} catch (ObjectDisposedException ex) {
				if (PackageCollection.ChangeCommand(DomainFactory.ChangeCommand(ex), ContextCollection.ChangeCommand(TemplateScope.AddAspect(mainForm)))) {
					throw;
				}
			} catch (InvalidOperationException) {
				if (PathQueue.AddAspect(mainForm)) {
					throw;
				}
			}
			FunctionSite.ChangeCommand(callback);
		}
		
		public void AddAspect(NetworkStream callback)
		{
			// Hands the callback over as a WaitCallback and returns without waiting; whether it
			// was queued is discarded.
			bool queued = ClientType.ChangeCommand(new System.Threading.WaitCallback(state => FunctionSite.ChangeCommand(callback)));
		}
		
		public void EditTreeNode(int milliseconds)
		{
			RegistryLayout.ChangeCommand(milliseconds);
		}
		
		public SelectionCollection BatchBuildBuilder()
		{
			return new StubTree();
		}
		
		public ResourceEditor[] QuoteMenuItem()
		{
			return new ResourceEditor[0];
		}
		
		/// <summary>
		/// accepted and path are set inside the callback. The out value and the return reflect the
		/// dialog only if the callback has run by the time ChangeCommand returns; otherwise they
		/// stay false and null. The path is read even after a cancel, so callers must check the
		/// return first.
		/// </summary>
		public bool UnregisterWindow(out string selectedPath)
		{
			bool accepted = false;
			string path = null;
			ChangeCommand(new NetworkStream(() => {
				Icon icon = ClientSite.cag.cbr;
				DialogResult result = MemoryToken.ChangeCommand(folderBrowser);
				// The form icon is cleared and then set again to the icon saved before the dialog
				// opened.
				EditorProvider.AddAspect(mainForm, null);
				EditorProvider.AddAspect(mainForm, icon);
				path = PathHelper.ChangeCommand(folderBrowser);
				accepted = result == DialogResult.OK;
			}));
			selectedPath = path;
			return accepted;
		}
		
		public bool ShowDevice(out string fileName, string title, string filter)
		{
			bool accepted = false;
			string selectedFile = null;
			ChangeCommand(new NetworkStream(() => {
				Icon icon = DialogSettings.ChangeCommand(mainForm);
				DockingPaneInvoker.ChangeCommand(openFileDialog, title);
				ReferenceSite.ChangeCommand(openFileDialog, filter);
				DialogResult result = MemoryToken.ChangeCommand(openFileDialog);
				accepted = result == DialogResult.OK;
				EditorProvider.AddAspect(mainForm, null);
				EditorProvider.AddAspect(mainForm, icon);
				selectedFile = ToolboxService.ChangeCommand(openFileDialog);
			}));
			fileName = selectedFile;
			return accepted;
		}
		
		/// <summary>
		/// Follows the same pattern as ShowDevice, using the save dialog. defaultName goes through
		/// StreamScope to one setter and unchanged to another, and FileName is read straight from
		/// the dialog.
		/// </summary>
		public bool AllocatePage(out string fileName, string title, string filter, string defaultName)
		{
			bool accepted = false;
			string selectedFile = null;
			ChangeCommand(new NetworkStream(() => {
				Icon icon = DialogSettings.ChangeCommand(mainForm);
				DockingPaneInvoker.ChangeCommand(saveFileDialog, title);
				WindowScope.ChangeCommand(saveFileDialog, StreamScope.ChangeCommand(defaultName));
				DeploymentInfo.ChangeCommand(saveFileDialog, defaultName);
				ReferenceSite.ChangeCommand(saveFileDialog, filter);
				DialogResult result = MemoryToken.ChangeCommand(saveFileDialog);
				accepted = result == DialogResult.OK;
				EditorProvider.AddAspect(mainForm, null);
				EditorProvider.AddAspect(mainForm, icon);
				selectedFile = saveFileDialog.FileName;
			}));
			fileName = selectedFile;
			return accepted;
		}
		
		public void SearchDockingPane(bool busy)
		{
			Cursor cursor;
			if (busy) {
				cursor = CommandAttribute.ChangeCommand();
			} else {
				cursor = ActivatorAttribute.ChangeCommand();
			}
			DirectoryConverter.ChangeCommand(cursor);
		}
		
		/// <summary>
		/// Returns a new wrapper on every call, so separate results never share a lock object.
		/// </summary>
		public AssemblyTable ChangeOutline()
		{
			return new ToolbarDictionary();
		}
		
		public AssemblyInfo Enable(NetworkStream callback, int interval)
		{
			return new StubEditor(callback, interval);
		}
		
		static void OnMainFormClosed(object sender, FormClosedEventArgs e)
		{
			NetworkDictionary.ChangeCommand();
		}
	}
	
	/// <summary>
	/// ChangeCommand and AddAspect make the same two syncRoot calls that bracket flag access in
	/// ToolboxEventArgs. EditTreeNode replaces the first call with timed attempts.
	/// </summary>
	public sealed class ToolbarDictionary : AssemblyTable
	{
		object syncRoot = new object();
		
		public void ChangeCommand()
		{
			AssistantTree.ChangeCommand(syncRoot);
		}
		
		public void AddAspect()
		{
			PluginHelper.ChangeCommand(syncRoot);
		}
		
		/// <summary>
		/// Retries StreamTree.ChangeCommand on syncRoot with timeout until it returns true. Between
		/// attempts it calls DeploymentProvider when Registry.ChangeCommand reports true, then
		/// pauses for pause through the same call that DeploymentEditor.EditTreeNode uses. After
		/// success it makes the AddAspect call. There is no overall limit, so repeated false
		/// results keep the loop running.
		/// </summary>
		public void EditTreeNode(int timeout, int pause)
		{
			while (!StreamTree.ChangeCommand(syncRoot, timeout)) {
				if (Registry.ChangeCommand()) {
					DeploymentProvider.ChangeCommand();
				}
				RegistryLayout.ChangeCommand(pause);
			}
			PluginHelper.ChangeCommand(syncRoot);
		}
	}
	
	/// <summary>
	/// Holds one timer set up at construction with interval and a handler that runs callback
	/// through FunctionSite on each event. ChangeCommand and AddAspect each apply one operation to
	/// that timer.
	/// </summary>
	public sealed class StubEditor : AssemblyInfo
	{
		Timer timer;
		
		public StubEditor(NetworkStream callback, int interval)
		{
			timer = new Timer();
			ConfigInfo.ChangeCommand(timer, interval);
			ToolbarStack.ChangeCommand(timer, new EventHandler((sender, e) => FunctionSite.ChangeCommand(callback)));
		}
		
		public void ChangeCommand()
		{
			LineQueue.ChangeCommand(timer);
		}
		
		public void AddAspect()
		{
			PaneTable.ChangeCommand(timer);
		}
	}
}
