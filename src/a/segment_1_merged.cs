/*
 * Shows a MenuCollection through a closure. ChangeCommand captures the caption, icon, link and
 * owner, then hands ShowDialogClosure.Show to HidePage.
 */
using App;
using ipbe;
namespace a{public sealed class NetworkInvoker:PartitionToken,DockingPaneTable{
MenuCollection dialog;[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
System.Action<XmlFileToken>actionValue;public NetworkInvoker(){}
public void ChangeCommand(string caption,System.Drawing.Icon image,string linkText){var k=new ShowDialogClosure();k.title=caption;k.icon=image;k.link=linkText;k.owner=this;HidePage(new System.Windows.Forms.MethodInvoker(k.Show));
}
public System.Action<XmlFileToken>action{internal get{return actionValue;
}
set{actionValue=value;
}
}sealed class ShowDialogClosure{internal string title;internal System.Drawing.Icon icon;internal string link;internal NetworkInvoker owner;public ShowDialogClosure(){}
/// <summary>
/// Each call replaces owner.dialog with a new form, so the field refers only to the latest one.
/// </summary>
internal void Show(){owner.dialog=new MenuCollection();
ResourceEditorWindowAttribute.ChangeCommand(owner.dialog,StreamSetWindowAttribute.ChangeCommand(owner));owner.dialog.ChangeCommand(title,icon,link);}
}
}
}
