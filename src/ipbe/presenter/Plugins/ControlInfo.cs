/*
 * Turns message records of three kinds into Sms objects and enriches them from two lookups built
 * out of a backup: contact names keyed by phone number or email, and extracted attachment files
 * keyed by message id. The static dictionaries are shared by every method, so the parameterless
 * ChangeCommand must run first to create them. Next, AddAspect(MemoryHelper) fills Emails and
 * ChangeCommand(MemoryHelper) fills Attachments, and only after that does
 * ChangeCommand(DriveEventArgs) find names and attachments. Both databases are copied to temporary
 * paths that are passed to PaneConverter afterwards, while extracted attachment files keep their
 * temporary paths inside the attachment records.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using ipbe.presenter.SQL;
using a;
using ipbe.data;
using iPhoneBackupExtractor;
using IPhoneBackupUtil.a;

namespace ipbe.presenter.Plugins
{
    public static class ControlInfo
    {
        /// <summary>
        /// Keyed by the int value of an EditorDictionary client_timestamp, and element 1 of the
        /// array is used as the actor.
        /// </summary>
        public static Dictionary<int, string[]> Services;
        /// <summary>
        /// Maps a phone number (both as written and pattern-cleaned) or an email address to a
        /// display name, and is filled by AddAspect(MemoryHelper).
        /// </summary>
        public static Dictionary<string, string> Emails;
        /// <summary>
        /// Holds the attachments for each message id and is appended to by the version 6 reader, so
        /// one message may hold several.
        /// </summary>
        public static Dictionary<int, List<DriveCollection>> Attachments;

        /// <summary>
        /// Every match of this pattern is removed by ChangeCommand(string), so phone keys and actor
        /// lookups are normalised in the same way.
        /// </summary>
        private static Regex AddressPattern = new Regex(ActionTree.ChangeCommand(68753));

        /// <summary>
        /// Returns null when the record is none of the three handled types or the chosen converter
        /// returns null. It also returns null when no actor is known and AddUnknownActor is false,
        /// or when the text starts with an inline object but no attachment was found.
        /// </summary>
        public static Sms ChangeCommand(DriveEventArgs Message, bool AddUnknownActor = false)
        {
            Sms Output = null;
            
            // These are separate if checks rather than else-if, so a record matching more than one
            // type ends up with the last converter's result.
            if(Message is MenuItemStack) {
                Output = ChangeCommand(Message as MenuItemStack);
            }
            if(Message is ImageStream) {
                Output = ChangeCommand(Message as ImageStream);
            }
            if(Message is EditorDictionary) {
                Output = ChangeCommand(Message as EditorDictionary);
            }
            if (Output == null)
            {
                return null;
            }

            string text = Output.Message;
            if (text != null)
            {
                if (text.Length >= 1)
                {
                    // U+FFFC is the Unicode object replacement character, which stands in the text
                    // where an inline object sits.
                    if (text[0] == '\uFFFC')
                    {
                        Output.StartsWithInlineAttachmentObject = true;
                    }
                }
            }

            if (Output.Actor == null)
            {
                if (AddUnknownActor)
                {
                    // Substituting a fixed label keeps the message instead of dropping it.
                    Output.Actor = ActionTree.ChangeCommand(68351);
                }
                else
                {
                    return null;
                }
            }

            // The lookup tries the raw actor first and then the cleaned form. Either way the
            // display name is combined with the original, uncleaned actor through the format
            // string.
            string cleanActor = ChangeCommand(Output.Actor);
            if (Emails.ContainsKey(Output.Actor))
            {
                Output.Actor = Emails[Output.Actor] + string.Format(ActionTree.ChangeCommand(68366), Output.Actor);
            }
            else if (Emails.ContainsKey(cleanActor))
            {
                Output.Actor = Emails[cleanActor] + string.Format(ActionTree.ChangeCommand(68366), Output.Actor);
            }

            // The key is computed from the record's parentLock by the same call in both the test
            // and the read.
            if (Attachments.ContainsKey(FunctionInvokerLineSite.ChangeCommand(ref Message.parentLock)))
            {
                Output.Attachment = Attachments[FunctionInvokerLineSite.ChangeCommand(ref Message.parentLock)];
            }
            else
            {
                // Uses an empty list rather than null, so the Count check below and later users
                // never meet null.
                Output.Attachment = new List<DriveCollection>();
            }

            // A message whose text starts with an inline object but has no attachment is dropped.
            if (Output.Attachment.Count == 0 && Output.StartsWithInlineAttachmentObject)
            {
                return null;
            }

            return Output;
        }

        public static Sms ChangeCommand(MenuItemStack Message)
        {
            Sms Output = new Sms();
            Output.Actor = Message.parentLock;
            Output.Received = Message.date;
            Output.Message = Message.outputList;
            Output.iMessage = false;
            // Incoming, Undelivered and Archived come from ConvertFlagsResult, and this record
            // type is never marked iMessage.
            ConvertFlagsResult(Output, Message.flags);
            return Output;
        }

        public static Sms ChangeCommand(ImageStream Message)
        {
            Sms Output = new Sms();
            // When parentLock is null or empty, the sender falls back to created_date.
            Output.Actor = string.IsNullOrEmpty(Message.parentLock) ? Message.created_date : Message.parentLock;
            Output.Received = Message.date;
            // A non-empty uti goes before the text, followed by a fixed separator.
            string prefix = string.IsNullOrEmpty(Message.uti) ? string.Empty : Message.uti + ActionTree.ChangeCommand(15413);
            Output.Message = prefix + Message.outputList;
            // A previousCategory of 1 marks an iMessage, and any other value does not.
            Output.iMessage = Message.previousCategory == 1;
            // Here attachmentID is the value passed to ConvertFlagsResult, which sets all three
            // status fields before the handle test below.
            ConvertFlagsResult(Output, Message.attachmentID);
            
            // Runs after ConvertFlagsResult, so it can only turn Incoming on. For example, a
            // helper result of 0x0001 has bit 0x8000 clear and marks the message incoming, while
            // 0x8001 leaves the flag result as it was.
            if (Message.handlerHandle.HasValue)
            {
                if ((AddinCollectionLineSite.ChangeCommand(Message.handlerHandle.Value) & 0x8000) == 0)
                {
                    Output.Incoming = true;
                }
            }

            return Output;
        }

        public static Sms ChangeCommand(EditorDictionary Message)
        {
            Sms Output = new Sms();
            // Without a known client_timestamp, the actor stays null, and the caller then either drops the
            // message or uses the unknown label.
            if (Message.client_timestamp.HasValue && Services.ContainsKey((int)Message.client_timestamp.Value))
            {
                Output.Actor = Services[ActivityEditorLineSite.ChangeCommand(Message.client_timestamp.Value)][1];
            }
            else
            {
                Output.Actor = null;
            }
            Output.Received = Message.record_modification_date;
            // A null or whitespace-only body makes this converter return null, and the caller then
            // drops the record.
            string text = (Message.client_source_identifier ?? string.Empty).Trim();
            if (text == string.Empty)
            {
                return null;
            }
            Output.Message = text;
            // Only a false can_has_topic marks the message undelivered.
            Output.Undelivered = Message.can_has_topic == false;
            // Incoming is the inverse of acknowledge.
            Output.Incoming = !Message.acknowledge;
            Output.Archived = Message.has_been_caught_up_with;
            // iMessage is true only when keywordsDisposed equals a fixed ActionTree string.
            Output.iMessage = Message.keywordsDisposed == ActionTree.ChangeCommand(68379);
            return Output;
        }

        /// <summary>
        /// Copies the database returned by csr() to a temporary file, reads its version number and
        /// routes it to one reader: 4 or below, exactly 5, or 6 and above. Every int therefore
        /// picks exactly one branch, and Attachments must already exist.
        /// </summary>
        public static void ChangeCommand(MemoryHelper Backup)
        {
            string tempPath = GroupType.ChangeCommand();
            try
            {
                Backup.csr().ChangeCommand(tempPath, Backup.ou);
                int version = MenuEventArgs.ChangeCommand(tempPath);
                if (version <= 4)
                {
                    ReadAttachmentsUpToVersion4(Backup, tempPath);
                }
                else if (version == 5)
                {
                    ReadAttachmentsVersion5(Backup, tempPath);
                }
                else if (version >= 6)
                {
                    ReadAttachmentsFromVersion6(Backup, tempPath);
                }
            }
            finally
            {
                // Placed in finally so the temporary copy reaches PaneConverter even when copying
                // or reading throws, and the exception still propagates to the caller.
                PaneConverter.ChangeCommand(tempPath);
            }
        }

        private static void ReadAttachmentsUpToVersion4(MemoryHelper Backup, string databasePath)
        {
        }

        private static void ReadAttachmentsVersion5(MemoryHelper Backup, string databasePath)
        {
        }

        /// <summary>
        /// For each row with string columns 1 and 2, maps the stored path to a backup entry and
        /// extracts that file to a new temporary path. It also extracts matching companion files
        /// from the same domain, then appends one DriveCollection under the row's message id.
        /// </summary>
        private static void ReadAttachmentsFromVersion6(MemoryHelper Backup, string databasePath)
        {
            // The index is built once per call, so each row costs two dictionary lookups instead
            // of a scan over the whole backup.
            Dictionary<string, Dictionary<string, MenuItemAttribute>> filesByDomain = GetFilesByDomain(Backup);
            foreach (KeyValuePair<int, object[]> row in WindowSet.cwc(databasePath, ActionTree.ChangeCommand(68396)))
            {
                // Skips rows where the path (column 1) or the transfer name (column 2) is not a
                // string.
                if (!(row.Value[1] is string && row.Value[2] is string))
                {
                    continue;
                }

                string path = XmlFileTable.ChangeCommand(XmlFileTable.ChangeCommand(ProjectInvoker.ChangeCommand(row.Value[1] as string), ActionTree.ChangeCommand(68706), string.Empty), ActionTree.ChangeCommand(68711), string.Empty);
                string domain, directory, fileName;
                DriveDesigner.ChangeCommand(path, out domain, out directory, out fileName);
                // Built with the same separator and order as in GetFilesByDomain, and changing one
                // without the other makes every lookup below miss.
                string relativePath = string.Concat(directory, ActionTree.ChangeCommand(26206), fileName);
                if (!filesByDomain.ContainsKey(domain))
                {
                    continue;
                }
                if (!filesByDomain[domain].ContainsKey(relativePath))
                {
                    continue;
                }

                string transferName = ProjectInvoker.ChangeCommand(row.Value[2] as string);
                string extractedPath = GroupType.ChangeCommand();
                // If extraction throws, the row is skipped and no attachment is recorded for it.
                try
                {
                    filesByDomain[domain][relativePath].ChangeCommand(extractedPath, Backup.ou);
                }
                catch
                {
                    continue;
                }

                // Every file in the domain whose key passes the SymbolSet test against the
                // directory plus a fixed suffix is extracted to this one path. Failures are
                // ignored, and hasRelated ends true if at least one extraction succeeded.
                string relatedPath = GroupType.ChangeCommand();
                bool hasRelated = false;
                foreach (KeyValuePair<string, MenuItemAttribute> file in filesByDomain[domain])
                {
                    if (SymbolSet.ChangeCommand(file.Key, directory + ActionTree.ChangeCommand(68736)))
                    {
                        try
                        {
                            file.Value.ChangeCommand(relatedPath, Backup.ou);
                            hasRelated = true;
                        }
                        catch
                        {
                        }
                    }
                }

                // Column 0 is converted to int by Convert.ChangeType, and a value that cannot
                // convert throws out of the loop, ending the read for the remaining rows.
                int messageId = (int)Convert.ChangeType(row.Value[0], typeof(int));
                // Each list is created on first use, so several rows for one message accumulate.
                if (!Attachments.ContainsKey(messageId))
                {
                    Attachments.Add(messageId, new List<DriveCollection>());
                }
                List<DriveCollection> messageAttachments = Attachments[messageId];
                DriveCollection attachment = new DriveCollection();
                attachment.parentLock = relativePath;
                attachment.outputList = extractedPath;
                attachment.colorAvailable = transferName;
                // windowLength stays null when no related file was extracted.
                attachment.windowLength = hasRelated ? relatedPath : null;
                messageAttachments.Add(attachment);
            }
        }

        /// <summary>
        /// Indexes every backup entry by domain and then by directory-plus-file path, splitting the
        /// entry's so path with DriveDesigner, while ViewType.ChangeCommand performs the inner
        /// insertion.
        /// </summary>
        private static Dictionary<string, Dictionary<string, MenuItemAttribute>> GetFilesByDomain(MemoryHelper Backup)
        {
            Dictionary<string, Dictionary<string, MenuItemAttribute>> result = new Dictionary<string, Dictionary<string, MenuItemAttribute>>();
            foreach (KeyValuePair<string, MenuItemAttribute> entry in Backup.get_ChangeCommand())
            {
                string domain, directory, fileName;
                DriveDesigner.ChangeCommand(ProjectInvoker.ChangeCommand(entry.Value.so), out domain, out directory, out fileName);
                string relativePath = string.Concat(directory, ActionTree.ChangeCommand(26206), fileName);
                if (!result.ContainsKey(domain))
                {
                    result.Add(domain, new Dictionary<string, MenuItemAttribute>());
                }
                ViewType.ChangeCommand(result[domain], relativePath, entry.Value);
            }
            return result;
        }

        /// <summary>
        /// Converts the message flags to a more generic flags setup
        /// </summary>
        private static void ConvertFlagsResult(Sms Output, long? DataIntergerFlag)
        {
            // All three fields are overwritten on every call. A value of 2 sets Incoming, 33 sets
            // Archived and 35 sets Undelivered, while 3, any other value and a missing value leave
            // all three false.
            bool Incoming = false;
            bool Undelivered = false;
            bool Archived = false;

            if (DataIntergerFlag.HasValue)
            {
                switch (DataIntergerFlag.Value)
                {
                case 2:
                    Incoming = true;
                    break;
                case 3:
                    break;
                case 33:
                    Archived = true;
                    break;
                case 35:
                    Undelivered = true;
                    break;
                }
            }

            Output.Incoming = Incoming;
            Output.Undelivered = Undelivered;
            Output.Archived = Archived;
        }

        /// <summary>
        /// Replaces all three dictionaries with empty ones. It must run before any other member,
        /// because the others read or write them, and running it again discards earlier names and
        /// attachments.
        /// </summary>
        public static void ChangeCommand()
        {
            Emails = new Dictionary<string, string>();
            Services = new Dictionary<int, string[]>();
            Attachments = new Dictionary<int, List<DriveCollection>>();
        }

        /// <summary>
        /// Copies the contacts database from csn() to a temporary file and parses it. If either
        /// step throws, the temporary path goes to PaneConverter and Emails stays unchanged.
        /// </summary>
        public static void AddAspect(MemoryHelper Backup)
        {
            string tempPath = GroupType.ChangeCommand();
            Contact[] contacts;
            try
            {
                Backup.csn().ChangeCommand(tempPath, Backup.ou);
                contacts = AspectLoader.ChangeCommand(tempPath);
            }
            catch
            {
                PaneConverter.ChangeCommand(tempPath);
                return;
            }

            foreach (Contact contact in contacts)
            {
                // The name is the nickname, or else the forename and surname joined by a fixed
                // separator and trimmed, or else the company. A missing forename or surname
                // contributes an empty string, and a contact with none of these fields is skipped.
                string name;
                if (!IsBlank(contact.Nickname))
                {
                    name = contact.Nickname;
                }
                else if (!IsBlank(contact.Forename) || !IsBlank(contact.Surname))
                {
                    name = string.Concat(contact.Forename ?? string.Empty, ActionTree.ChangeCommand(28684), contact.Surname ?? string.Empty).Trim();
                }
                else if (!IsBlank(contact.Company))
                {
                    name = contact.Company;
                }
                else
                {
                    continue;
                }

                foreach (MenuInfo telephone in contact.Telephones)
                {
                    // Each number is stored both as written and as cleaned by the address pattern,
                    // so ChangeCommand(DriveEventArgs) finds it in whichever form the actor has.
                    // Emails are stored only as written.
                    VectorSettingsLineSite.ChangeCommand(Emails, telephone.outputList, name);
                    VectorSettingsLineSite.ChangeCommand(Emails, ChangeCommand(telephone.outputList), name);
                }

                foreach (ActivatorFactory email in contact.Emails)
                {
                    VectorSettingsLineSite.ChangeCommand(Emails, email.outputList, name);
                }
            }

            PaneConverter.ChangeCommand(tempPath);
        }

        /// <summary>
        /// Removes every AddressPattern match, and a null Address makes Regex.Replace throw
        /// ArgumentNullException.
        /// </summary>
        public static string ChangeCommand(string Address)
        {
            return AddressPattern.Replace(Address, string.Empty);
        }

        /// <summary>
        /// True for null, empty or whitespace-only values.
        /// </summary>
        private static bool IsBlank(string Value)
        {
            if (Value == null)
            {
                return true;
            }
            if (Value.Trim() == string.Empty)
            {
                return true;
            }
            return false;
        }
    }
}
