using System.Collections.Generic;
using System.Text;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;

namespace a
{
	/// <summary>
	/// Transliterates Cyrillic to Latin, and encodes text with '=' escapes and soft line breaks for
	/// contact cards.
	/// </summary>
	internal sealed class StoreStream
	{
		private static Dictionary<char, string> transliterations;

		static StoreStream()
		{
			Dictionary<char, string> dictionary = DiskAttributeLineSite.ChangeCommand();

			AssistantTokenLineSite.ChangeCommand(dictionary, 'А', ActionTree.ChangeCommand(103294));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Б', ActionTree.ChangeCommand(103297));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'В', ActionTree.ChangeCommand(103300));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Г', ActionTree.ChangeCommand(103303));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Д', ActionTree.ChangeCommand(103306));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Е', ActionTree.ChangeCommand(103309));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ё', ActionTree.ChangeCommand(103312));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ж', ActionTree.ChangeCommand(103317));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'З', ActionTree.ChangeCommand(103322));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'И', ActionTree.ChangeCommand(103325));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Й', ActionTree.ChangeCommand(103328));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'К', ActionTree.ChangeCommand(103331));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Л', ActionTree.ChangeCommand(103334));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'М', ActionTree.ChangeCommand(103337));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Н', ActionTree.ChangeCommand(103340));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'О', ActionTree.ChangeCommand(103343));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'П', ActionTree.ChangeCommand(103346));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Р', ActionTree.ChangeCommand(103349));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'С', ActionTree.ChangeCommand(103352));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Т', ActionTree.ChangeCommand(103355));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'У', ActionTree.ChangeCommand(103358));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ф', ActionTree.ChangeCommand(103361));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Х', ActionTree.ChangeCommand(103364));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ц', ActionTree.ChangeCommand(103367));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ч', ActionTree.ChangeCommand(103372));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ш', ActionTree.ChangeCommand(103377));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Щ', ActionTree.ChangeCommand(103382));
			// The hard and soft signs map to an empty string, so they are dropped from the output.
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ъ', string.Empty);
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ы', ActionTree.ChangeCommand(103389));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ь', string.Empty);
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Э', ActionTree.ChangeCommand(103392));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Ю', ActionTree.ChangeCommand(103397));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'Я', ActionTree.ChangeCommand(103402));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'а', ActionTree.ChangeCommand(103407));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'б', ActionTree.ChangeCommand(103410));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'в', ActionTree.ChangeCommand(103413));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'г', ActionTree.ChangeCommand(103416));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'д', ActionTree.ChangeCommand(103419));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'е', ActionTree.ChangeCommand(103422));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ё', ActionTree.ChangeCommand(103425));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ж', ActionTree.ChangeCommand(103430));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'з', ActionTree.ChangeCommand(103435));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'и', ActionTree.ChangeCommand(103438));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'й', ActionTree.ChangeCommand(103441));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'к', ActionTree.ChangeCommand(103444));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'л', ActionTree.ChangeCommand(103447));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'м', ActionTree.ChangeCommand(103450));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'н', ActionTree.ChangeCommand(103453));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'о', ActionTree.ChangeCommand(103456));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'п', ActionTree.ChangeCommand(103459));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'р', ActionTree.ChangeCommand(103462));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'с', ActionTree.ChangeCommand(830));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'т', ActionTree.ChangeCommand(103465));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'у', ActionTree.ChangeCommand(46445));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ф', ActionTree.ChangeCommand(103468));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'х', ActionTree.ChangeCommand(103471));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ц', ActionTree.ChangeCommand(103474));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ч', ActionTree.ChangeCommand(103479));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ш', ActionTree.ChangeCommand(103484));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'щ', ActionTree.ChangeCommand(103489));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ъ', string.Empty);
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ы', ActionTree.ChangeCommand(103496));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ь', string.Empty);
			AssistantTokenLineSite.ChangeCommand(dictionary, 'э', ActionTree.ChangeCommand(103499));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'ю', ActionTree.ChangeCommand(103504));
			AssistantTokenLineSite.ChangeCommand(dictionary, 'я', ActionTree.ChangeCommand(103509));
			transliterations = dictionary;
		}

		public static string ChangeCommand(string text)
		{
			return ChangeCommand(text, DiskTree.ChangeCommand());
		}

		/// <summary>
		/// The byte count is taken in the given encoding, so one multi-byte character gives several
		/// escapes.
		/// </summary>
		public static string ChangeCommand(string text, Encoding encoding)
		{
			StringBuilder builder = ContextAttribute.ChangeCommand();
			// lineLength starts at 50, not 0, which leaves room on the first line for the prefix
			// added at the end.
			int lineLength = 50;
			byte[] bytes = XmlFileCollection.ChangeCommand(encoding, text);

			for (int index = 0; index < bytes.Length; index++){
				byte value = bytes[index];

				// Printable ASCII passes through unchanged except '=' (61), which must be escaped
				// because it marks escapes itself. An escape takes 3 columns.
				if (value >= 32 && value <= 127 && value != 61){
					StringBuilder appended = Package.ChangeCommand(builder, (char)value);
					lineLength++;
				} else{
					StringBuilder encoded = MenuTable.ChangeCommand(builder, ControlTable.ChangeCommand(ActionTree.ChangeCommand(103223), (int)value));
					lineLength += 3;
				}

				// Past 70 columns the line is broken. The soft-break marker is left out after the
				// last byte, so the output does not end with a dangling continuation.
				if (lineLength > 70){
					if (index < bytes.Length - 1){
						StringBuilder softBreak = MenuTable.ChangeCommand(builder, ActionTree.ChangeCommand(103238));
					}

					StringBuilder lineBreak = MenuTable.ChangeCommand(builder, ActionTree.ChangeCommand(24431));
					lineLength = 0;
				}
			}

			return DeploymentCollection.ChangeCommand(ActionTree.ChangeCommand(103241), TemplateStream.ChangeCommand(builder));
		}

		public static string AddAspect(string text)
		{
			StringBuilder builder = ContextAttribute.ChangeCommand();

			for (int index = 0; index < FormSet.ChangeCommand(text); index++){
				char character = AddinScope.ChangeCommand(text, index);

				// Characters with no table entry, including all Latin text, are copied as they
				// are.
				if (MenuConverterLineSite.ChangeCommand(transliterations, character)){
					StringBuilder replaced = MenuTable.ChangeCommand(builder, NodeLineSite.ChangeCommand(transliterations, character));
				} else{
					StringBuilder kept = Package.ChangeCommand(builder, character);
				}
			}

			return TemplateStream.ChangeCommand(builder);
		}
	}
}
