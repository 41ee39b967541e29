/*
 * Holds four unrelated static helpers that share the overloaded name ChangeCommand and only call
 * outside helpers: one builds a LinkArea from two strings, one positions a form from
 * half-differences, one computes and applies a size for a control, and one is a pure integer range
 * test. None of them keeps state between calls.
 */
using System.Windows.Forms;
using System.Drawing;
using a;
using BackupExtractor;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;
using Control = System.Windows.Forms.Control;


namespace App
{
    /// <summary>
    /// Helpers for link ranges, form placement and control sizing.
    /// </summary>
    internal static class PageConverter
    {

        /// <summary>
        /// Changes the command.
        /// </summary>
        /// <param name="Utilities">The utilities.</param>
        /// <param name="EventArg">The event arg.</param>
        /// <returns>
        /// LinkArea
        /// </returns>
        public static LinkArea ChangeCommand(string Utilities, string EventArg)
        {
            // Utilities is rewritten twice, with each result fed into the next call, before the
            // search runs, so the position below refers to the rewritten text rather than the
            // caller's original string.
            Utilities = XmlFileTable.ChangeCommand(XmlFileTable.ChangeCommand(Utilities, ActionTree.ChangeCommand(47143), string.Empty), ActionTree.ChangeCommand(24431), string.Empty);
            int CurrentLocation = ConfigTable.ChangeCommand(Utilities, EventArg);
            // A negative position yields an empty LinkArea(0, 0) instead of passing the negative
            // start to the LinkArea constructor.
            if (CurrentLocation < 0)
                return new LinkArea(0, 0);
            return new LinkArea(CurrentLocation, FormSet.ChangeCommand(EventArg));
        }

        /// <summary>
        /// Changes the command.
        /// </summary>
        /// <param name="AppPool">The app pool.</param>
        public static void ChangeCommand(Form AppPool)
        {
            // Устанавливаем позицию формы - центрирование
            Rectangle Winform_Rect = QueueHelperWindowAttribute.ChangeCommand(AddinResolverWindowAttribute.ChangeCommand());
            // The offset is half the gap between the two values, and integer division truncates
            // it; for example, 1920 and 800 give 560, and 1921 and 800 also give 560.
            ServerHelper.ChangeCommand(AppPool, (ConnectionListWindowAttribute.ChangeCommand(ref Winform_Rect) - ProjectSite.ChangeCommand(AppPool)) / 2);
            PaneType.ChangeCommand(AppPool, (WindowSetWindowAttribute.ChangeCommand(ref Winform_Rect) - MemoryFactory.ChangeCommand(AppPool)) / 2);
        }

        /// <summary>
        /// Changes the command.
        /// </summary>
        /// <param name="WebReference">The web reference.</param>
        /// <returns>
        /// Control
        /// </returns>
        public static Control ChangeCommand(Control WebReference)
        {
            // The size is built in steps: both dimensions start at int.MaxValue, and the control's
            // own values can replace one of them.
            Size DayElement = new Size();

            PathEventArgs.ChangeCommand(WebReference, false);

            SolutionSet.ChangeCommand(ref DayElement, int.MaxValue, int.MaxValue);
            Size ModelBinder = ToolboxDesignerWindowAttribute.ChangeCommand(WebReference);
            // When one dimension read from ModelBinder is zero, only the other dimension is copied
            // into DayElement, and the zero one stays at int.MaxValue.
            if (DeploymentSettings.ChangeCommand(ref ModelBinder) == 0)
                FileLoader.ChangeCommand(ref DayElement, Solution.ChangeCommand(ref ModelBinder));
            else if (Solution.ChangeCommand(ref ModelBinder) == 0)
                Command.ChangeCommand(ref DayElement, DeploymentSettings.ChangeCommand(ref ModelBinder));


            DayElement = QueueTokenWindowAttribute.ChangeCommand(StreamEventArgs.ChangeCommand(WebReference), StreamConverter.ChangeCommand(WebReference), DayElement, TextFormatFlags.WordBreak);
            
            // Both dimensions grow by 2 after the word-break measurement, so a 100x20 result
            // becomes 102x22.
            Command.ChangeCommand(ref DayElement, DeploymentSettings.ChangeCommand(ref DayElement) + 2);
            FileLoader.ChangeCommand(ref DayElement, Solution.ChangeCommand(ref DayElement) + 2);

            Size LowerBound = PackageFactoryWindowAttribute.ChangeCommand(WebReference);
            // Each dimension is combined separately with the matching dimension of LowerBound.
            Command.ChangeCommand(ref DayElement, GroupTable.ChangeCommand(DeploymentSettings.ChangeCommand(ref DayElement), DeploymentSettings.ChangeCommand(ref LowerBound)));
            FileLoader.ChangeCommand(ref DayElement, GroupTable.ChangeCommand(Solution.ChangeCommand(ref DayElement), Solution.ChangeCommand(ref LowerBound)));
            // The same control is returned after its size is applied, so callers can chain the
            // call.
            ViewHelper.AddAspect(WebReference, DayElement);
            return WebReference;
        }

        /// <summary>
        /// Changes the command.
        /// </summary>
        /// <param name="SceneManager">The scene manager.</param>
        /// <param name="StackHandler">The stack handler.</param>
        /// <param name="PositionCalculator">The position calculator.</param>
        /// <returns></returns>
        public static bool ChangeCommand(int SceneManager, int StackHandler, int PositionCalculator)
        {
            // Only values 3 through 11 can pass. Values 4 to 10 always pass, 3 passes if
            // SceneManager minus PositionCalculator is at least 8, and 11 passes if that
            // difference is 0 or less; for example, (20, 3, 10) gives 10 and returns true.
            if(StackHandler >= 3 && StackHandler <= 11)
            {
                if(StackHandler > 3 && StackHandler < 11)
                    return true;
                int Frame = SceneManager - PositionCalculator;
                if(StackHandler == 3)
                    return Frame >= 8;
                return Frame <= 0;
            }
            return false;
        }
    }
}
