/*
 * Holds one record of three values, two numbers and a string, read from an object array. It also
 * offers a static check that a database has the matching three-slot layout. The constructor passes
 * each converted value to a helper call with this, and parent_id, key and value then read and
 * write the private fields. The check takes DatabaseSet's steps with its own ids: 60057 for the
 * AddAspect gate and 60092 for the tableInfo query.
 */
using System.Xml.XPath;
using BackupExtractor;
using IPhoneBackupUtil.a;
namespace a
{
public sealed class PcitureStream : ipbe.presenter.SQL.EquatableRecord, OptionsTable
{
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private long parentLock;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private long outputList;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private string ahz;
/// <summary>
/// values needs at least three elements. Indexes 0 and 1 are read as long, and index 2 as string.
/// </summary>
public PcitureStream( object[] values )
{
BookmarkHelperLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(values[0]));
WindowCollectionLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(values[1]));
QueueTableLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(values[2]));
}
public long parent_id
{
 get {
return parentLock;
 }
 set { parentLock = value; }
}
public long key
{
 get {
return outputList;
 }
 set { outputList = value; }
}
public string value {
 get {
return ahz;
 }
 set { ahz = value; }
}
public static string ChangeCommand()
{
return ActionTree.ChangeCommand(59954);
}
public static bool ChangeCommand( string database )
{
// For id 2, element 1 of the row is compared with 27361 and element 2 with 49999. A mismatch on
// either returns false.
string[] arr_item = {
 ActionTree.ChangeCommand(59935), ActionTree.ChangeCommand(24524), ActionTree.ChangeCommand(27361)
};
string[] colour = {
 ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999)
};
if( !WindowSet.AddAspect(database, ActionTree.ChangeCommand(60057)) ){
return false;}
var tableInfo = WindowSet.ChangeCommand(database, ActionTree.ChangeCommand(60092));
if( arr_item.Length != BookmarkSettingsLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(tableInfo)) ){
return false;}
for(int id = 0; id < arr_item.Length; id++){
if( PackageCollection.ChangeCommand(arr_item[id], DeviceResolver.ChangeCommand(tableInfo, id)[1]))
{
return false;
}
if( PackageCollection.ChangeCommand(colour[id], DeviceResolver.ChangeCommand(tableInfo, id)[2]))
{
return false;
}
}
return true;
}
}
}
