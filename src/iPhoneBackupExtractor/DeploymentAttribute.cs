using System;
using ipbe.presenter.SQL;
using a;
using IPhoneBackupUtil.a;
using Namespace;

namespace iPhoneBackupExtractor
{
    public static class DeploymentAttribute
    {
        /// <summary>
        /// Builds a Note from a loaded row object, or returns null when the resulting body, summary
        /// and title are all blank, so empty rows never reach the caller's list.
        /// </summary>
        public static Note ChangeCommand(ipbe.presenter.SQL.EquatableRecord o)
        {
            Note note;
            // Dispatch is by runtime type; any record that is neither kind falls back to
            // the default note.
            if (o is BookmarkHelper)
                note = ChangeCommand(o as BookmarkHelper);
            else if (o is WindowCollection)
                note = ChangeCommand(o as WindowCollection);
            else
                note = PcitureFactoryLineSite.ChangeCommand();

            // All three fields must be blank to drop the note; one non-blank field keeps it.
            if (ChangeCommand(note.Body) && ChangeCommand(note.Summary) && ChangeCommand(note.Title ))
                return null;

            return note;
        }

        /// <summary>
        /// Treats null, empty, and strings made only of characters at or below the space character
        /// (control characters included) as blank.
        /// </summary>
        private static bool ChangeCommand(string s)
        {
            if (s == null) return true;

            // Any character above ' ' makes the string non-blank, so "\t\n " counts as blank and "
            // a" does not.
            foreach (var c in s)
                if (c > ' ') return false;

            return true;
        }

        private static Note ChangeCommand(BookmarkHelper sms)
        {
            // Only the pane text is carried over; the date is DateTime.MinValue and the other
            // strings are empty.
            return PaneProviderLineSite.ChangeCommand(string.Empty, DateTime.MinValue, string.Empty, sms.valueText);
        }

        private static Note ChangeCommand(WindowCollection mms)
        {
            // The valueText field is passed in the same position the SMS overload uses for its pane
            // text.
            return PaneProviderLineSite.ChangeCommand(string.Empty, DateTime.MinValue, string.Empty, mms.valueText);
        }
    }
}
