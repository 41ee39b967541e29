/*
 * Holds one record of six values read from an object array, and offers a static check that a
 * database has the matching six-slot layout. The constructor converts values[0] to values[5] with
 * DriveDesigner.AssistantList.ChangeCommand. Five of the results go to helper calls that take
 * this, and values[3] is stored straight into the public colorAvailable field. UID, record_id,
 * property, label and value read and write the private fields. The static ChangeCommand(string)
 * returns false at the first failed step and returns true only after all six slots pass.
 */
using System;
using System.Xml.XPath;
using BackupExtractor;
using ipbe.data;
using IPhoneBackupUtil.a;
namespace a
{
public sealed class DatabaseSet : ipbe.presenter.SQL.EquatableRecord, BuilderConverter
{
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private long parentLock;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private long outputList;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private long windowLength;
public long colorAvailable;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private System.Nullable<long> aia;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private string aib;
/// <summary>
/// values must hold at least six elements, or the indexing throws IndexOutOfRangeException. Index 4
/// is read as long?, index 5 as string, and the rest as long.
/// </summary>
public DatabaseSet( object[] values )
{
StoreOptionsLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(values[0]));
AddinDesignerLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(values[1]));
DeploymentAttributeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(values[2]));
colorAvailable = DriveDesigner.AssistantList.ChangeCommand<long>(values[3]);
ContextFactoryLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long?>(values[4]));
MethodScopeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(values[5]));
}
public long UID
{
 get {
return parentLock;
 }
 set { parentLock = value; }
}
public long record_id
{
 get {
return outputList;
 }
 set { outputList = value; }
}
public long property
{
 get {
return windowLength;
 }
 set { windowLength = value; }
}
public long? label {
 get {
return aia;
 }
 set { aia = value; }
}
public string value {
 get {
return aib;
 }
 set { aib = value; }
}
public static string ChangeCommand()
{
return ActionTree.ChangeCommand(60240);
}
public static bool ChangeCommand( string database )
{
// arr_item[id] and colour[id] describe one slot. Element 1 of row id from tableInfo is checked
// against the first and element 2 against the second, so for id 5 the pair is 27361 and 49999.
string[] arr_item = {
 ActionTree.ChangeCommand(60165), ActionTree.ChangeCommand(60172), ActionTree.ChangeCommand(60191), ActionTree.ChangeCommand(60208), ActionTree.ChangeCommand(60229), ActionTree.ChangeCommand(27361)
};
string[] colour = {
 ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999)
};
if( !WindowSet.AddAspect(database, ActionTree.ChangeCommand(60392)) ){
return false;}
var tableInfo = WindowSet.ChangeCommand(database, ActionTree.ChangeCommand(60417));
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
