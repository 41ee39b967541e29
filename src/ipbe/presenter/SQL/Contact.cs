/*
 * Holds one contact's name fields, birthday, categories and lists of emails, telephones, urls,
 * addresses and tags. ToString chooses a display name by falling through the name, nickname,
 * company and first email in turn. GetTelephoneIfPresent and HasNumber scan Telephones, and
 * HasNumber normalises both sides before comparing. CleanNumber reduces a number with a regex and
 * keeps at most its last seven characters.
 */
namespace ipbe.presenter.SQL {
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;

    [DVMTag("Contact", "Contacts", "Contacts")]
    public class Contact: DataViewModel {
        public static string TELEPHONE_WORK, TELEPHONE_HOME, TELEPHONE_PAGER, TELEPHONE_MOBILE;
        public string Title;
        public string Forename;
        public string Middlename;
        public string Surname;
        public string Suffix;
        public string Nickname;
        public string Company;
        public string Department;
        public string JobTitle;
        public string Note;
        public DateTime? Birthday;
        /// <summary>
        /// The lists are created at construction, so callers can add to them at once. Categories
        /// has no initialiser and stays null after the parameterless constructor.
        /// </summary>
        public List<a.ActivatorFactory> Emails = new List<a.ActivatorFactory>();
        public List<a.MenuInfo> Telephones = new List<a.MenuInfo>();
        public List<a.DatabaseAttribute> Urls = new List<a.DatabaseAttribute>();
        public List<a.StubSet> Addresses = new List<a.StubSet>();
        public string[] Categories;
        public List<a.ToolbarFactory> Tags = new List<a.ToolbarFactory>();

        /// <summary>
        /// Leaves every string, Birthday and Categories null; only the lists are ready.
        /// </summary>
        public Contact() { }
        public Contact(string title, string forename, string middleName, string surname, string suffix,
                       string nickname, string company, string department, string jobTitle, string note,
                       DateTime? birthday, string[] categories) {
            this.Title = title;
            this.Forename = forename;
            this.Middlename = middleName;
            this.Surname = surname;
            this.Suffix = suffix;
            this.Nickname = nickname;
            this.Company = company;
            this.Department = department;
            this.JobTitle = jobTitle;
            this.Note = note;
            this.Birthday = birthday;
            this.Categories = categories;
        }

        /// <summary>
        /// Compiled once for the type and used only by CleanNumber.
        /// </summary>
        private static readonly Regex RE_ALL_BUT_NUMBERS = a.BitmapLayoutLineSite.ChangeCommand(a.ActionTree.ChangeCommand(58001));
        public override string ToString() {
            // Joins Forename and Surname with a fixed separator. The check below decides whether
            // this joined text is returned or the next candidate is tried.
            var sb = a.MenuOptions.ChangeCommand(a.ProcessInfo.ChangeCommand((object)this.Forename), a.ActionTree.ChangeCommand(28684), a.ProcessInfo.ChangeCommand((object)this.Surname));
            if (IPhoneBackupUtil.a.PackageCollection.ChangeCommand(sb, a.ActionTree.ChangeCommand(28684)))
                return sb;
            if (this.Nickname != null && IPhoneBackupUtil.a.PackageCollection.ChangeCommand(this.Nickname, string.Empty))
                return this.Nickname;
            if (this.Company != null && IPhoneBackupUtil.a.PackageCollection.ChangeCommand(this.Company, string.Empty))
                return this.Company;
            // Reached only when the name, nickname and company checks all fail. It uses element 0
            // of a call made on the first email's outputList with the '@' character.
            if (0 < a.XmlFileStreamLineSite.ChangeCommand(this.Emails))
                return a.SymbolConverter.ChangeCommand(Namespace.PluginScopeLineSite.ChangeCommand(this.Emails, 0).outputList, new char[] { '@' })[0];
            // Fixed fallback text for a contact that has no usable name, nickname, company or
            // email.
            return a.ActionTree.ChangeCommand(57981);
        }

        /// <summary>
        /// Returns the outputList of the first telephone whose parentLock matches key, or null when
        /// no telephone matches or the list is empty.
        /// </summary>
        public string GetTelephoneIfPresent(string key) {
            foreach (var item in Telephones)
                if (a.VectorAttribute.ChangeCommand(item.parentLock, key))
                    return item.outputList;
            return null;
        }

        /// <summary>
        /// The given number and each stored number pass through the same call before they are
        /// compared, so both sides are normalised alike. The method returns true on the first match
        /// and false for an empty Telephones list.
        /// </summary>
        public bool HasNumber(string number) {
            var cleaned = ipbe.DockingPaneDictionaryLineSite.ChangeCommand(number);
            foreach (var item in Telephones)
                if (ipbe.DomainContextLineSite.ChangeCommand(cleaned, ipbe.DockingPaneDictionaryLineSite.ChangeCommand(item.outputList)))
                    return true;
            return false;
        }

        public static string CleanNumber(string number) {
            // Each match of the regex is replaced with an empty string.
            var cleaned = ipbe.DriveDictionary.ChangeCommand(RE_ALL_BUT_NUMBERS, number, string.Empty);
            // When this check passes, the first two characters are dropped and a fixed string is
            // put in front of the remainder.
            if (a.SymbolSet.ChangeCommand(cleaned, a.ActionTree.ChangeCommand(24322))) {
                cleaned = a.DeploymentCollection.ChangeCommand(a.ActionTree.ChangeCommand(57998), a.SelectionInfo.ChangeCommand(cleaned, 2, a.FormSet.ChangeCommand(cleaned) - 2));
            }
            // Keeps only the last seven characters. For example, a cleaned length of 10 gives
            // start 10 - 7 = 3 and length 7, which is characters 3 through 9. Shorter results are
            // returned whole.
            if (a.FormSet.ChangeCommand(cleaned) >= 7)
                return a.SelectionInfo.ChangeCommand(cleaned, a.FormSet.ChangeCommand(cleaned) - 7, 7);
            return cleaned;
        }
    }
}
