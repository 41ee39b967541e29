using System.Collections.Generic;
using System.Text;
using System.IO;
using ipbe.presenter.SQL;
using ipbe;
using ipbe.data;
using ipbe.presenter.Plugins;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;
using Namespace;
using Path = System.IO.Path;

namespace a
{
	/// <summary>
	/// Static entry points that turn extracted backup records into output files; every export
	/// shares the same optional count limit and newline handling.
	/// </summary>
	public static class ToolboxEditor
	{
		public static bool ChangeCommand(string path, string text, Encoding encoding)
		{
			// Three passes normalise line endings: first the value from 42016 and then the one
			// from 47143 are rewritten to the one from 24431, and only after that is the 24431
			// value rewritten to the WindowQueue result. If the last pass ran first, the earlier
			// rewrites would escape it.
			text = XmlFileTable.ChangeCommand(text, ActionTree.ChangeCommand(42016), ActionTree.ChangeCommand(24431));
			text = XmlFileTable.ChangeCommand(text, ActionTree.ChangeCommand(47143), ActionTree.ChangeCommand(24431));
			text = XmlFileTable.ChangeCommand(text, ActionTree.ChangeCommand(24431), WindowQueue.ChangeCommand());
			PcitureInfoLineSite.ChangeCommand(path, text, encoding);
			return true;
		}

		/// <summary>
		/// Records must arrive grouped by parentLock. A new output file is opened each time the
		/// group value changes, so a group that comes back later would recreate its file with
		/// FileMode.Create and overwrite what was written before.
		/// </summary>
		public static bool ChangeCommand(string folder, IEnumerable<PcitureSettings> records, Encoding encoding)
		{
			string line;
			System.IO.FileStream stream = null;
			string currentGroup = null;
			string outputFolder = null;

			foreach (PcitureSettings record in records){
				if (PackageCollection.ChangeCommand(record.parentLock, currentGroup)){
					string filePath = TextFileInvoker.ChangeCommand(SelectionQueue.ChangeCommand(folder, DeploymentCollection.ChangeCommand(record.parentLock, ActionTree.ChangeCommand(103212))), TextFileInvoker.NodeToken.parentLock);
					outputFolder = StreamScope.ChangeCommand(filePath);

					// The previous group's stream is closed before the next is opened, so at most
					// one file is held open.
					if (stream != null) {
						ServerSettings.ChangeCommand(stream);
					}

					currentGroup = record.parentLock;
					stream = TextFileStreamLineSite.ChangeCommand(filePath, FileMode.Create);
				}

				line = record.outputList;
				line = XmlFileTable.ChangeCommand(line, ActionTree.ChangeCommand(42016), ActionTree.ChangeCommand(24431));
				line = XmlFileTable.ChangeCommand(line, ActionTree.ChangeCommand(47143), ActionTree.ChangeCommand(24431));
				line = XmlFileTable.ChangeCommand(line, ActionTree.ChangeCommand(24431), WindowQueue.ChangeCommand());

				byte[] bytes = XmlFileCollection.ChangeCommand(encoding, line);
				DiskService.ChangeCommand(stream, bytes, 0, bytes.Length);

				// Attachments are copied into the folder of the group's file, and the copy
				// overwrites an existing target.
				foreach (KeyValuePair<string, System.IO.FileInfo> pair in record.Files){
					KeyValuePair<string, System.IO.FileInfo> entry = pair;
					string targetPath = SelectionQueue.ChangeCommand(outputFolder, DockingPaneFactoryLineSite.ChangeCommand(ref entry));
					string targetFolder = StreamScope.ChangeCommand(targetPath);
					System.IO.DirectoryInfo createdFolder = NetworkEditor.ChangeCommand(targetFolder);
					System.IO.FileInfo sourceFile = FormStackLineSite.ChangeCommand(ref entry);
					System.IO.FileInfo copiedFile = ResourceToken.ChangeCommand(sourceFile, targetPath, true);
				}
			}

			// The final group's stream is closed here, because no later group change will close
			// it. With no records, no stream was opened.
			if (stream != null) {
				ServerSettings.ChangeCommand(stream);
			}

			return true;
		}

		/// <summary>
		/// Creates or truncates the file, then writes each line with the same newline normalisation
		/// as the single-text overload.
		/// </summary>
		public static bool ChangeCommand(string path, IEnumerable<string> lines, Encoding encoding)
		{
			string line;
			System.IO.FileStream stream = TextFileStreamLineSite.ChangeCommand(path, FileMode.Create);

			foreach (string text in lines){
				line = text;
				line = XmlFileTable.ChangeCommand(line, ActionTree.ChangeCommand(42016), ActionTree.ChangeCommand(24431));
				line = XmlFileTable.ChangeCommand(line, ActionTree.ChangeCommand(47143), ActionTree.ChangeCommand(24431));
				line = XmlFileTable.ChangeCommand(line, ActionTree.ChangeCommand(24431), WindowQueue.ChangeCommand());

				byte[] bytes = XmlFileCollection.ChangeCommand(encoding, line);
				DiskService.ChangeCommand(stream, bytes, 0, bytes.Length);
			}

			ServerSettings.ChangeCommand(stream);
			return true;
		}

		public static void ChangeCommand(string path, MemoryHelper source, int limit)
		{
			Sms[] items = MenuEventArgs.ChangeCommand(source);

			// A limit of 0 means no limit. Otherwise only the first limit items are kept, so with
			// 500 items and a limit of 100, items 0 through 99 are written.
			if (limit != 0 && items.Length > limit){
				Sms[] limited = new Sms[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, MenuEventArgs.ChangeCommand(items), DiskTree.ChangeCommand());
		}

		public static void AddAspect(string path, MemoryHelper source, int limit)
		{
			Sms[] items = MenuEventArgs.ChangeCommand(source);

			if (limit != 0 && items.Length > limit){
				Sms[] limited = new Sms[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, MenuEventArgs.ChangeCommand(items), DiskTree.ChangeCommand());
		}

		public static void ChangeCommand(string path, string source, int limit)
		{
			Appointment[] items = QueueToken.cwe(source);

			if (limit != 0 && items.Length > limit){
				Appointment[] limited = new Appointment[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, QueueToken.EditTreeNode(items), DiskTree.ChangeCommand());
		}

		public static void AddAspect(string path, string source, int limit)
		{
			Location[] items = QueueTable.BatchBuildBuilder(source);

			if (limit != 0 && items.Length > limit){
				Location[] limited = new Location[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, QueueTable.QuoteMenuItem(items), DiskTree.ChangeCommand());
		}

		public static void EditTreeNode(string path, string source, int limit)
		{
			Location[] items = QueueTable.BatchBuildBuilder(source);

			if (limit != 0 && items.Length > limit){
				Location[] limited = new Location[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, QueueTable.UnregisterWindow(items), DiskTree.ChangeCommand());
		}

		public static void BatchBuildBuilder(string path, string source, int limit)
		{
			Appointment[] items = QueueToken.cwe(source);

			if (limit != 0 && items.Length > limit){
				Appointment[] limited = new Appointment[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			string text = QueueToken.AddAspect(items);
			// This export uses different newline handling: the 47143 value is removed and the
			// 24431 value becomes the 42016 value, before the text goes through the normalising
			// overload.
			text = XmlFileTable.ChangeCommand(XmlFileTable.ChangeCommand(text, ActionTree.ChangeCommand(47143), string.Empty), ActionTree.ChangeCommand(24431), ActionTree.ChangeCommand(42016));
			bool written = ChangeCommand(path, text, (Encoding)ActivatorToken.ChangeCommand(false));
		}

		public static void QuoteMenuItem(string path, string source, int limit)
		{
			Note[] items = StoreOptions.ChangeCommand(source);

			if (limit != 0 && items.Length > limit){
				Note[] limited = new Note[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			int index = 0;

			foreach (Note note in items){
				// Each note gets its own file, numbered from 1, and deleted notes get an extra
				// marker in the name.
				bool written = ChangeCommand(PathConverter.ChangeCommand(ActionTree.ChangeCommand(42522), new object[4]{ path, Path.DirectorySeparatorChar, ++index, note.deleted ? ActionTree.ChangeCommand(42567) : string.Empty }), StoreOptions.ChangeCommand(note), DiskTree.ChangeCommand());
			}
		}

		public static void ChangeCommand(string path, string source, int limit, bool alternate)
		{
			Contact[] items;
			items = alternate ? AspectLoader.BatchBuildBuilder(source) : AspectLoader.ChangeCommand(source);

			if (limit != 0 && items.Length > limit){
				Contact[] limited = new Contact[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, AspectLoader.AddAspect(items), DiskTree.ChangeCommand());
		}

		public static void UnregisterWindow(string path, string source, int limit)
		{
			Contact[] items = AspectLoader.ChangeCommand(source);

			if (limit != 0 && items.Length > limit){
				Contact[] limited = new Contact[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, AspectLoader.EditTreeNode(items), ProcessInfo.parentLock);
		}

		public static void ChangeCommand(ref string folder, string source, int limit)
		{
			Contact[] items = AspectLoader.ChangeCommand(source);

			if (limit != 0 && items.Length > limit){
				Contact[] limited = new Contact[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			// The folder is created if it is absent, so the per-contact files can be written into
			// it.
			if (!AssistantCollection.ChangeCommand(folder)) {
				System.IO.DirectoryInfo createdFolder = NetworkEditor.ChangeCommand(folder);
			}

			foreach (Contact contact in items){
				// The contact's display text is shortened with the value 50 before it becomes the
				// file name.
				string name = ProcessInfo.ChangeCommand(ActivatorManager.ChangeCommand(TemplateStream.ChangeCommand(contact)), 50);
				string filePath = ProcessInfo.ChangeCommand(TemplateDictionary.ChangeCommand(new object[4]{ folder, Path.DirectorySeparatorChar, name, ActionTree.ChangeCommand(42857) }));
				bool written = ChangeCommand(filePath, AspectLoader.ChangeCommand(contact), ProcessInfo.parentLock);
			}
		}

		public static void ShowDevice(string path, string source, int limit)
		{
			Call[] items = ipbe.presenter.SQL.CallHistoryReader.ReadCalls(source);

			if (limit != 0 && items.Length > limit){
				Call[] limited = new Call[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, ipbe.presenter.SQL.CallHistoryReader.ToCsv(items), DiskTree.ChangeCommand());
		}

		public static void AddAspect(string path, string source, int limit, bool alternate)
		{
			WhatsAppMessage[] items;
			items = alternate ? OptionsResolver.EditTreeNode(source) : OptionsResolver.cwp(source);

			if (limit != 0 && items.Length > limit){
				WhatsAppMessage[] limited = new WhatsAppMessage[limit];
				QueueContextLineSite.ChangeCommand(items, limited, limit);
				items = limited;
			}

			bool written = ChangeCommand(path, OptionsResolver.AddAspect(items), DiskTree.ChangeCommand());
		}
	}
}
