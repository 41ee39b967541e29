using System;
using IPhoneBackupUtil.a;

namespace a
{
    /// <summary>
    /// The edition comparison view: shows a dialog description, updates the countdown and the
    /// enabled columns, closes, and reports the chosen column or the footer link to its handlers.
    /// </summary>
    public interface RegistrySite
    {
        void ShowDevice(DialogStack window);

        void AllocatePage(int? columnIdentifier, bool[] definedColumns);

        void ChangeOutline();

        Action<PartitionService> ColumnAction { set; }

        NetworkStream FooterAction { set; }
    }
}
