/*
 * Turns backup-relative paths into local output paths. Text is composed to Unicode form C and
 * leftover combining marks are dropped, and a path is split into directory, name and extension,
 * with each part cleaned. The export method joins the target folder, optional domain folders, the
 * cleaned directory and the name, and inserts a counter before the extension while
 * ImageDesigner.ChangeCommand accepts the candidate. It then prepares the file's location and
 * calls the item's own write method, turning the listed I/O and crypto errors into FileConverter
 * exceptions.
 */
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;
namespace a
	{
	  using System;
	  using System.Globalization;
	  using System.Text;
	  using System.Collections.Generic;
	  using System.IO;
	  using System.Security.Cryptography;

	  public static class TextFileInvoker
	  {
		/// <summary>
		/// parentLock splits on the host separator; outputList splits on '/' and also turns host
		/// separators inside a segment into '_'.
		/// </summary>
		public enum NodeToken
		{
		  parentLock,
		  outputList
		}

		public static string ChangeCommand(string text)
		{
		  // After composition, a character such as e with an acute accent is a single code point
		  // and survives, so only marks that have no precomposed form are removed.
		  string normalizedString = string.Format("{0}", DiskSet.ChangeCommand(text, NormalizationForm.FormC));
		  StringBuilder stringBuilder = new StringBuilder();

		  for (int i = 0; i < normalizedString.Length; i++)
		  {
			UnicodeCategory cat = char.GetUnicodeCategory(normalizedString[i]);
			if (UnicodeCategory.NonSpacingMark != cat)
			{
			  stringBuilder.Append(normalizedString[i]);
			}
		  }

		  return string.Format("{0}", stringBuilder);
		}

		public static string ChangeCommand(string path, NodeToken separatorMode)
		{
		  string text;
		  string text2;
		  string text3;
		  TextFileInvoker.ChangeCommand(path, out text, out text2, out text3, separatorMode);

		  string text4 = string.Empty;
		  if (text != string.Empty)
		  {
			text4 = string.Format("{0}{1}{2}", text4, text, Path.DirectorySeparatorChar);
		  }

		  text4 = string.Format("{0}{1}", text4, text2);

		  // The marker from ActionTree.ChangeCommand(26206) goes between name and extension when
		  // there is an extension, or when PackageManager.ChangeCommand(path, marker) is true even
		  // with an empty extension.
		  if (text3 != string.Empty || PackageManager.ChangeCommand(path, ActionTree.ChangeCommand(26206)))
		  {
			text4 = string.Format("{0}{1}{2}", text4, ActionTree.ChangeCommand(26206), text3);
		  }
		  return text4;
		}

		public static void ChangeCommand(string path, out string directory, out string name, out string extension, NodeToken separatorMode)
		{
		  char c;
		  char windowsChar;

		  // Converting operating system directory separators to the right one according to input string :
		  switch (separatorMode)
		  {
		  case NodeToken.outputList:
			c = '/';
			windowsChar = Path.DirectorySeparatorChar;
			break;
		  default:
			c = Path.DirectorySeparatorChar;
			windowsChar = Path.DirectorySeparatorChar;
			break;
		  }

		  string first;
		  string second;
		  string third;

		  DriveDesigner.ChangeCommand(path, out first, out second, out third, c);

		  string cleanName = TextFileInvoker.ChangeCommand(second);
		  string cleanExtension = TextFileInvoker.ChangeCommand(third);

		  List<string> list = new List<string>();
		  bool flag = true;

		  foreach (string text3 in ProcessConverter.ChangeCommand(first, new char[] {c}, StringSplitOptions.RemoveEmptyEntries))
		  {
			string b2 = text3;
			if (flag)
			{
			  // Empty entries are dropped, so a leading '/' would otherwise leave no trace, and
			  // the first segment gets the ActionTree.ChangeCommand(20890) prefix instead.
			  if (first[0] == '/')
			  {
				b2 = string.Format("{0}{1}", ActionTree.ChangeCommand(20890), text3);
			  }
			  flag = false;
			}
			string text5 = TextFileInvoker.ChangeCommand(b2);
			if (text5.Length > 256)
			{
			  text5 = SelectionInfo.ChangeCommand(text5, 0, 256);
			}
			text5 = TextFileInvoker.ToFolderName(text5, separatorMode);
			list.Add(text5);
		  }
		  string mix = SelectionSite.ChangeCommand(windowsChar.ToString(), ToolbarQueue.ChangeCommand(list));

		  string mix2 = TextFileInvoker.AddAspect(cleanName);
		  string mix3 = TextFileInvoker.AddAspect(cleanExtension);
		  string mix4 = TextFileInvoker.AddAspect(mix);

		  // Name and extension are screened against the AssemblyFactory set and the directory
		  // against the ConditionToken set, and each listed character becomes '_'.
		  string mix5 = TextFileInvoker.ChangeCommand(mix2, AssemblyFactory.ChangeCommand());
		  string mix6 = TextFileInvoker.ChangeCommand(mix3, AssemblyFactory.ChangeCommand());
		  string mix7 = TextFileInvoker.ChangeCommand(mix4, ConditionToken.ChangeCommand());

		  name = mix5;
		  directory = mix7;
		  extension = mix6;
		}

		private static string AddAspect(string text)
		{
		  return text;
		}

		private static string ToFolderName(string segment, NodeToken separatorMode)
		{
		  if (separatorMode == NodeToken.outputList)
		  {
			segment = segment.Replace(Path.DirectorySeparatorChar, '_').Replace(Path.AltDirectorySeparatorChar, '_');
		  }
		  // In a segment of only dots and spaces the dots become '_', so '..' becomes '__' and
		  // cannot name the parent folder.
		  if (segment.Trim('.', ' ').Length == 0)
		  {
			segment = segment.Replace('.', '_');
		  }
		  return segment;
		}

		/// <summary>
		/// Example: with ':' in invalidChars, 'a:b' becomes 'a_b'.
		/// </summary>
		private static string ChangeCommand(string text, params char[] invalidChars)
		{
		  List<char> list = new List<char>(invalidChars);
		  StringBuilder stringBuilder = new StringBuilder();
		  for (int i = 0; i < text.Length; i++)
		  {
			if (list.Contains(text[i]))
			{
			  stringBuilder.Append('_');
			}
			else
			{
			  stringBuilder.Append(text[i]);
			}
		  }
		  return string.Format("{0}", stringBuilder);
		}

		/// <summary>
		/// The first candidate is path itself. Each retry is rebuilt from the original path, with
		/// the ActionTree.ChangeCommand(26209) marker and a counter starting at 0 inserted at
		/// extensionIndex, and the loop stops once ImageDesigner.ChangeCommand returns false.
		/// </summary>
		public static string ChangeCommand(string path, int extensionIndex)
		{
		  int num = 0;
		  string text = path;
		  while (ImageDesigner.ChangeCommand(text))
		  {
			int num2 = num;
			num = num2 + 1;
			text = TemplateDictionary.ChangeCommand(new object[]
			{
			  SelectionInfo.ChangeCommand(path, 0, extensionIndex),
			  ActionTree.ChangeCommand(26209),
			  num2,
			  CommandStack.ChangeCommand(path, extensionIndex)
			});
		  }
		  return text;
		}

		/// <summary>
		/// Gives one or two folder names: a fixed name plus the text after the BitmapAttribute '-'
		/// position when SymbolSet.ChangeCommand matches, the domain minus its last six characters
		/// plus a fixed string when the 26270 check passes, and otherwise the domain unchanged.
		/// </summary>
		public static string[] cuz(string domain)
		{
		  if (SymbolSet.ChangeCommand(domain, ActionTree.ChangeCommand(26212)))
		  {
			return new string[]
			{
			  ActionTree.ChangeCommand(26231),
			  CommandStack.ChangeCommand(domain, BitmapAttribute.ChangeCommand(domain, '-') + 1)
			};
		  }
		  if (PackageManager.ChangeCommand(ProjectInvoker.ChangeCommand(domain), ActionTree.ChangeCommand(26270)))
		  {
			return new string[]
			{
			  DeploymentCollection.ChangeCommand(SelectionInfo.ChangeCommand(domain, 0, domain.Length - 6), ActionTree.ChangeCommand(26283))
			};
		  }
		  return new string[]
		  {
			domain
		  };
		}

		public static void ChangeCommand(MenuItemAttribute item, string targetFolder, bool fileNameOnly, bool omitDomain, object state, out string outputPath)
		{
		  // Getting a file path from an iTunes-type relative path string
		  string text;
		  string domain;
		  string mix;
		  // Despite their names, text receives the directory, domain the file name and mix the
		  // extension.
		  TextFileInvoker.ChangeCommand(item.so, out text, out domain, out mix, NodeToken.outputList);
		  // A name and extension made only of dots and spaces get a leading '_' so that they
		  // cannot resolve to a dot folder.
		  if (string.Concat(domain, mix).Trim('.', ' ').Length == 0)
		  {
			domain = string.Concat("_", domain);
		  }
		  if (fileNameOnly)
		  {
			outputPath = TemplateDictionary.ChangeCommand(new object[]
			{
			  targetFolder,
			  Path.DirectorySeparatorChar,
			  domain
			});
		  }
		  else
		  {
			if (omitDomain)
			{
			  outputPath = TemplateDictionary.ChangeCommand(new object[]
			  {
				targetFolder,
				Path.DirectorySeparatorChar,
				text,
				Path.DirectorySeparatorChar,
				domain
			  });
			}
			else
			{
			  // The cast requires item to be a StubManager or it throws InvalidCastException, and
			  // each domain part is cleaned like a path segment.
			  string[] domainParts = cuz(((StubManager)item).outputList);
			  for (int i = 0; i < domainParts.Length; i++)
			  {
				domainParts[i] = TextFileInvoker.ToFolderName(domainParts[i], NodeToken.outputList);
			  }
			  outputPath = TemplateDictionary.ChangeCommand(new object[]
			  {
				targetFolder,
				Path.DirectorySeparatorChar,
				SelectionSite.ChangeCommand(Path.DirectorySeparatorChar.ToString(), domainParts),
				Path.DirectorySeparatorChar,
				text,
				Path.DirectorySeparatorChar,
				domain
			  });
			}
		  }
		  // outputPath.Length is taken before the extension is appended, so any counter lands
		  // between the name and the extension, and outputPath and text2 end up as the same final
		  // path.
		  string text2 = outputPath = TextFileInvoker.ChangeCommand(MenuOptions.ChangeCommand(outputPath, ActionTree.ChangeCommand(26206), mix), outputPath.Length);
		  System.IO.FileInfo fileInfo;
		  try
		  {
			fileInfo = BitmapConverter.ChangeCommand(text2);
		  }
		  catch (PathTooLongException ex)
		  {
			throw new FileConverter(MenuOptions.ChangeCommand(ActionTree.ChangeCommand(26298), text2, ActionTree.ChangeCommand(26345)), ex);
		  }
		  if (!AssistantCollection.ChangeCommand(FileList.ChangeCommand(fileInfo)))
		  {
			try
			{
			  System.IO.DirectoryInfo directoryInfo = NetworkEditor.ChangeCommand(FileList.ChangeCommand(fileInfo));
			}
			catch (UnauthorizedAccessException ex2)
			{
			  throw new FileConverter(MenuOptions.ChangeCommand(ActionTree.ChangeCommand(13546), text2, ActionTree.ChangeCommand(26533)), ex2);
			}
		  }
		  if (ActivatorInvoker.ChangeCommand(fileInfo))
		  {
			try
			{
			  PaneConverter.ChangeCommand(MethodProvider.ChangeCommand(fileInfo));
			}
			catch (Exception)
			{
			  // This wrapper carries only the message, without the caught exception.
			  throw new FileConverter(MenuOptions.ChangeCommand(ActionTree.ChangeCommand(13546), text2, ActionTree.ChangeCommand(26630)));
			}
		  }
		  try
		  {
			// FileNotFoundException has to be caught before IOException, its base type, and
			// exceptions of any type not listed pass through unchanged.
			item.ChangeCommand(text2, state);
		  }
		  catch (FileNotFoundException ex3)
		  {
			throw new FileConverter(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(26707), GroupOptions.ChangeCommand(ex3)), ex3);
		  }
		  catch (IOException ex4)
		  {
			throw new FileConverter(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(26780), GroupOptions.ChangeCommand(ex4)), ex4);
		  }
		  catch (StoreQueue ex5)
		  {
			throw new FileConverter(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(26905), GroupOptions.ChangeCommand(ex5)), ex5);
		  }
		  catch (UnauthorizedAccessException ex6)
		  {
			throw new FileConverter(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(27035), GroupOptions.ChangeCommand(ex6)), ex6);
		  }
		  catch (CryptographicException ex7)
		  {
			throw new FileConverter(DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(27148), GroupOptions.ChangeCommand(ex7)), ex7);
		  }
		}

		/// <summary>
		/// Hands the exception to ClientSite.ChangeCommand twice, the second time with the message
		/// from ActionTree.ChangeCommand(27215).
		/// </summary>
		public static void ChangeCommand(Exception exception)
		{
		  ClientSite.ChangeCommand(exception);
		  ClientSite.ChangeCommand(exception, ActionTree.ChangeCommand(27215));
		}
	  }
	}
