/*
 * Holds one record of seven values read from an object array, and offers a static check for a
 * seven-slot layout in a database. It has DatabaseSet's shape plus the public aie field, filled
 * from values[6]. Its check expects a seventh slot, 60480 with colour 49999. The static check
 * returns false at the first failed step and returns true only when all seven slots pass.
 */
using System;
using System.Xml.XPath;
using BackupExtractor;
using ipbe;
using IPhoneBackupUtil.a;
namespace a
{
public sealed class NetworkTable : ipbe.presenter.SQL.EquatableRecord, BuilderConverter
{
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private long parentLock;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private long outputList;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private long windowLength;
public long colorAvailable;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private System.Nullable<long> aic;
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
private string aid;
public string aie;
/// <summary>
/// values needs at least seven elements. Indexes 0 to 3 are read as long, 4 as long?, and 5 and 6
/// as string. values[3] and values[6] go straight into public fields, while the rest go through
/// helper calls that take this.
/// </summary>
public NetworkTable( object[] values )
{
FunctionTypeLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(values[0]));
ImageStreamLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(values[1]));
MenuItemStackLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long>(values[2]));
colorAvailable = DriveDesigner.AssistantList.ChangeCommand<long>(values[3]);
DriveEventArgsLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<long?>(values[4]));
DriveCollectionLineSite.ChangeCommand(this, DriveDesigner.AssistantList.ChangeCommand<string>(values[5]));
aie = DriveDesigner.AssistantList.ChangeCommand<string>(values[6]);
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
return aic;
 }
 set { aic = value; }
}
public string value {
 get {
return aid;
 }
 set { aid = value; }
}
public static string ChangeCommand()
{
return ActionTree.ChangeCommand(60489);
}
public static bool ChangeCommand( string database )
{
string[] arr_item = {
 ActionTree.ChangeCommand(60165), ActionTree.ChangeCommand(60172), ActionTree.ChangeCommand(60191), ActionTree.ChangeCommand(60208), ActionTree.ChangeCommand(60229), ActionTree.ChangeCommand(27361), ActionTree.ChangeCommand(60480)
};
string[] colour = {
 ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49984), ActionTree.ChangeCommand(49999), ActionTree.ChangeCommand(49999)
};
// A false from AddAspect ends the check before WindowSet.ChangeCommand fetches tableInfo.
if( !WindowSet.AddAspect(database, ActionTree.ChangeCommand(60392)) ){
return false;}
var tableInfo = WindowSet.ChangeCommand(database, ActionTree.ChangeCommand(60417));
// Any count other than seven fails here, so the loop below runs only when the count equals
// arr_item.Length.
if( arr_item.Length != BookmarkSettingsLineSite.ChangeCommand(FunctionLineSite.ChangeCommand(tableInfo)) ){
return false;}
for(int id = 0; id < arr_item.Length; id++){
// For id 6, element 1 of that row is checked against 60480 and element 2 against 49999. A true
// from PackageCollection.ChangeCommand on either one ends the check with false.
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
