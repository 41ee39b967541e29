/*
 * Builds a directory view model from a PcitureScope. It passes this instance, together with
 * map.outputList, map.so and the df part split from map.so, to three LineSite helpers.
 */
using a;
using BackupExtractor;
using ipbe.data;
namespace ipbe.presenter
{
    [DVMTag("Directory", "Directories", "Directories")]
    public class DirectoryVM : FSBase
    {
        public DirectoryVM(PcitureScope map)
        {
            LineTokenLineSite.ChangeCommand(this, map.outputList);

            string domain, df, fileID;
            // Only df is used after this call; domain and fileID are dropped.
            DriveDesigner.ChangeCommand(map.so, out domain, out df, out fileID);
            CommandEventArgsLineSite.ChangeCommand(this, map.so);
            ActionTokenLineSite.ChangeCommand(this, df);
        }
    }
}
