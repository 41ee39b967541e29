/*
 * A WinForms agreement dialog: ChangeCommand stores the caption and icon, fills the title and link
 * labels and shows the form. Checking the box switches the OK button between two states. OK and
 * the link each pass a different XmlFileToken value to the same helper chain, and OK and cancel
 * both end with DatabaseScope.AddAspect(this).
 */
using BackupExtractor;
using ipbe;
using ipbe.data;
using IPhoneBackupUtil.a;
using Namespace;
namespace a{public sealed class MenuCollection:System.Windows.Forms.Form{string title;System.Drawing.Icon icon;[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
bool agreeValue;[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
System.Action<XmlFileToken>actionValue;
System.ComponentModel.IContainer components;
System.Windows.Forms.Button okButton;
System.Windows.Forms.CheckBox agreeCheckBox;
System.Windows.Forms.LinkLabel linkLabel;
System.Windows.Forms.Button cancelButton;
System.Windows.Forms.Panel contentPanel;
System.Windows.Forms.Label titleLabel;
System.Windows.Forms.PictureBox noticePictureBox;
System.Windows.Forms.PictureBox iconPictureBox;
System.Windows.Forms.Label headerLabel;
System.Windows.Forms.Panel noticePanel;
System.Windows.Forms.Panel iconPanel;
System.Windows.Forms.Label noticeLabel;
System.Windows.Forms.Label descriptionLabel;public MenuCollection(){InitializeComponent();}
/// <summary>
/// Runs the same helper chain as OnOkClick but passes XmlFileToken.parentLock, and leaves the
/// dialog open.
/// </summary>
void OnLinkClicked(object sender,System.Windows.Forms.LinkLabelLinkClickedEventArgs e){ToolbarScopeWindowAttribute.ChangeCommand(BuilderInfoWindowAttribute.ChangeCommand(this),XmlFileToken.parentLock);
}
/// <summary>
/// The else branch applies exactly the values InitializeComponent gives okButton and agreeCheckBox,
/// so the button starts in that state. The first branch applies true and a different set of values.
/// </summary>
void OnAgreeCheckedChanged(object sender,System.EventArgs e){if(DomainDictionary.ChangeCommand(agreeCheckBox)){DirectoryDesigner.ChangeCommand(okButton,true);
ControlProvider.ChangeCommand(okButton,MenuItemProvider.ChangeCommand());
DomainToken.ChangeCommand(okButton,ClientStack.ChangeCommand());
DomainToken.ChangeCommand(agreeCheckBox,MenuStreamWindowAttribute.ChangeCommand());
}
else{DirectoryDesigner.ChangeCommand(okButton,false);
ControlProvider.ChangeCommand(okButton,ClientStack.ChangeCommand());
DomainToken.ChangeCommand(okButton,LineSerializer.ChangeCommand());
DomainToken.ChangeCommand(agreeCheckBox,AspectSiteWindowAttribute.ChangeCommand());
}
}
void OnCancelClick(object sender,System.EventArgs e){DatabaseScope.AddAspect(this);
}
/// <summary>
/// Passes XmlFileToken.outputList where the link handler passes parentLock, then ends the same way
/// cancel does.
/// </summary>
void OnOkClick(object sender,System.EventArgs e){ToolbarScopeWindowAttribute.ChangeCommand(BuilderInfoWindowAttribute.ChangeCommand(this),XmlFileToken.outputList);
DatabaseScope.AddAspect(this);
}
public bool agree{get{return agreeValue;
}
set{agreeValue=value;
}
}
/// <summary>
/// The icon is scaled to 64 by 64 but shown in a 48 by 48 picture box set to StretchImage, so it is
/// drawn smaller.
/// </summary>
public void ChangeCommand(string caption,System.Drawing.Icon image,string linkText){icon=image;
title=caption;
PcitureType.ChangeCommand(agreeCheckBox,false);
EditorProvider.ChangeCommand(this,image);
AssemblyQueue.ChangeCommand(iconPictureBox,BitmapScopeLineSite.ChangeCommand(FormSerializerWindowAttribute.ChangeCommand(image,64,64)));
ComponentInvoker.ChangeCommand(titleLabel,caption);
ComponentInvoker.ChangeCommand(linkLabel,linkText);
System.Windows.Forms.DialogResult x=BitmapTable.ChangeCommand(this);
}
public System.Action<XmlFileToken>action{private get{return actionValue;
}
set{actionValue=value;
}
}
protected override void Dispose(bool disposing){if(disposing&&components!=null){DriveLayout.ChangeCommand(components);
}
base.Dispose(disposing);
}
/// <summary>
/// contentPanel is 484 by 190, and the form's 10 and 11 padding on each side adds up to the 504 by
/// 212 size.
/// </summary>
void InitializeComponent(){okButton=PartitionManager.ChangeCommand();
agreeCheckBox=DeviceInvoker.ChangeCommand();
linkLabel=OutlineService.ChangeCommand();
cancelButton=PartitionManager.ChangeCommand();
contentPanel=EmulatorContext.ChangeCommand();
descriptionLabel=EditorDesigner.ChangeCommand();
noticeLabel=EditorDesigner.ChangeCommand();
noticePanel=EmulatorContext.ChangeCommand();
noticePictureBox=FormHelper.ChangeCommand();
iconPanel=EmulatorContext.ChangeCommand();
iconPictureBox=FormHelper.ChangeCommand();
headerLabel=EditorDesigner.ChangeCommand();
titleLabel=EditorDesigner.ChangeCommand();
MenuItemOptions.AddAspect(contentPanel);
MenuItemOptions.AddAspect(noticePanel);
DeploymentToken.ChangeCommand(noticePictureBox);
MenuItemOptions.AddAspect(iconPanel);
DeploymentToken.ChangeCommand(iconPictureBox);
MenuItemOptions.ChangeCommand(this);
SolutionConverter.ChangeCommand(okButton,System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right);
ControlProvider.ChangeCommand(okButton,ClientStack.ChangeCommand());
DirectoryDesigner.ChangeCommand(okButton,false);
ProjectAttribute.ChangeCommand(okButton,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,0));
DomainToken.ChangeCommand(okButton,LineSerializer.ChangeCommand());
QueueResolver.ChangeCommand(okButton,new System.Drawing.Point(298,160));
PartitionList.AddAspect(okButton,ActionTree.ChangeCommand(204987));
ViewHelper.AddAspect(okButton,new System.Drawing.Size(90,30));
BuilderDictionary.ChangeCommand(okButton,8);
ComponentInvoker.ChangeCommand(okButton,ActionTree.ChangeCommand(42200));
TextFileToken.ChangeCommand(okButton,false);
DeploymentHelper.ChangeCommand(okButton,new System.EventHandler(OnOkClick));
SolutionConverter.ChangeCommand(agreeCheckBox,System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left);
PathEventArgs.ChangeCommand(agreeCheckBox,true);
PackageInfo.ChangeCommand(agreeCheckBox,BitmapSerializer.ChangeCommand());
FileEditorWindowAttribute.ChangeCommand(agreeCheckBox,System.Windows.Forms.FlatStyle.Flat);
ProjectAttribute.ChangeCommand(agreeCheckBox,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,0));
DomainToken.ChangeCommand(agreeCheckBox,AspectSiteWindowAttribute.ChangeCommand());
QueueResolver.ChangeCommand(agreeCheckBox,new System.Drawing.Point(8,167));
PartitionList.AddAspect(agreeCheckBox,ActionTree.ChangeCommand(204998));
ViewHelper.AddAspect(agreeCheckBox,new System.Drawing.Size(172,19));
BuilderDictionary.ChangeCommand(agreeCheckBox,7);
ComponentInvoker.ChangeCommand(agreeCheckBox,ActionTree.ChangeCommand(205019));
TextFileToken.ChangeCommand(agreeCheckBox,true);
NetworkTreeWindowAttribute.ChangeCommand(agreeCheckBox,new System.EventHandler(OnAgreeCheckedChanged));
PcitureLoader.ChangeCommand(linkLabel,SymbolStack.ChangeCommand());
SolutionConverter.ChangeCommand(linkLabel,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);
PathEventArgs.ChangeCommand(linkLabel,true);
ProjectAttribute.ChangeCommand(linkLabel,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0));
ActivityTable.ChangeCommand(linkLabel,System.Windows.Forms.LinkBehavior.HoverUnderline);
FileInfo.ChangeCommand(linkLabel,SolutionFactory.ChangeCommand(0,50,230));
QueueResolver.ChangeCommand(linkLabel,new System.Drawing.Point(54,96));
PartitionList.AddAspect(linkLabel,ActionTree.ChangeCommand(205066));
ViewHelper.AddAspect(linkLabel,new System.Drawing.Size(142,15));
BuilderDictionary.ChangeCommand(linkLabel,6);
SolutionScope.ChangeCommand(linkLabel,true);
ComponentInvoker.ChangeCommand(linkLabel,ActionTree.ChangeCommand(205083));
AddinInfo.ChangeCommand(linkLabel,new System.Windows.Forms.LinkLabelLinkClickedEventHandler(OnLinkClicked));
SolutionConverter.ChangeCommand(cancelButton,System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right);
ControlProvider.ChangeCommand(cancelButton,LineSerializer.ChangeCommand());
PackageEventArgs.ChangeCommand(cancelButton,System.Windows.Forms.DialogResult.Cancel);
ProjectAttribute.ChangeCommand(cancelButton,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,0));
DomainToken.ChangeCommand(cancelButton,ClientStack.ChangeCommand());
QueueResolver.ChangeCommand(cancelButton,new System.Drawing.Point(394,161));
PartitionList.AddAspect(cancelButton,ActionTree.ChangeCommand(202332));
ViewHelper.AddAspect(cancelButton,new System.Drawing.Size(90,30));
BuilderDictionary.ChangeCommand(cancelButton,9);
ComponentInvoker.ChangeCommand(cancelButton,ActionTree.ChangeCommand(205132));
TextFileToken.ChangeCommand(cancelButton,false);
DeploymentHelper.ChangeCommand(cancelButton,new System.EventHandler(OnCancelClick));
PathEventArgs.ChangeCommand(contentPanel,true);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),descriptionLabel);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),noticeLabel);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),noticePanel);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),iconPanel);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),headerLabel);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),titleLabel);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),cancelButton);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),okButton);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),agreeCheckBox);
ImageSet.ChangeCommand(ActivityService.AddAspect(contentPanel),linkLabel);
TreeNodeInvoker.ChangeCommand(contentPanel,System.Windows.Forms.DockStyle.Fill);
QueueResolver.ChangeCommand(contentPanel,new System.Drawing.Point(10,11));
PartitionList.AddAspect(contentPanel,ActionTree.ChangeCommand(1312));
ViewHelper.AddAspect(contentPanel,new System.Drawing.Size(484,190));
BuilderDictionary.ChangeCommand(contentPanel,0);
PathEventArgs.ChangeCommand(descriptionLabel,true);
ProjectAttribute.ChangeCommand(descriptionLabel,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0));
QueueResolver.ChangeCommand(descriptionLabel,new System.Drawing.Point(54,33));
PartitionList.AddAspect(descriptionLabel,ActionTree.ChangeCommand(7139));
ViewHelper.AddAspect(descriptionLabel,new System.Drawing.Size(362,15));
BuilderDictionary.ChangeCommand(descriptionLabel,3);
ComponentInvoker.ChangeCommand(descriptionLabel,ActionTree.ChangeCommand(205145));
PathEventArgs.ChangeCommand(noticeLabel,true);
ProjectAttribute.ChangeCommand(noticeLabel,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0));
QueueResolver.ChangeCommand(noticeLabel,new System.Drawing.Point(54,81));
PartitionList.AddAspect(noticeLabel,ActionTree.ChangeCommand(4655));
ViewHelper.AddAspect(noticeLabel,new System.Drawing.Size(161,15));
BuilderDictionary.ChangeCommand(noticeLabel,5);
ComponentInvoker.ChangeCommand(noticeLabel,ActionTree.ChangeCommand(205272));
ImageSet.ChangeCommand(ActivityService.AddAspect(noticePanel),noticePictureBox);
QueueResolver.ChangeCommand(noticePanel,new System.Drawing.Point(0,71));
PartitionList.AddAspect(noticePanel,ActionTree.ChangeCommand(2161));
ViewHelper.AddAspect(noticePanel,new System.Drawing.Size(48,48));
BuilderDictionary.ChangeCommand(noticePanel,4);
TreeNodeInvoker.ChangeCommand(noticePictureBox,System.Windows.Forms.DockStyle.Fill);
AssemblyQueue.ChangeCommand(noticePictureBox,BitmapInvokerWindowAttribute.ChangeCommand());
QueueResolver.ChangeCommand(noticePictureBox,new System.Drawing.Point(0,0));
PartitionList.AddAspect(noticePictureBox,ActionTree.ChangeCommand(2174));
ViewHelper.AddAspect(noticePictureBox,new System.Drawing.Size(48,48));
OutlineTable.ChangeCommand(noticePictureBox,System.Windows.Forms.PictureBoxSizeMode.StretchImage);
TextFileDesigner.ChangeCommand(noticePictureBox,7);
RegistryResolver.ChangeCommand(noticePictureBox,false);
ImageSet.ChangeCommand(ActivityService.AddAspect(iconPanel),iconPictureBox);
QueueResolver.ChangeCommand(iconPanel,new System.Drawing.Point(0,0));
PartitionList.AddAspect(iconPanel,ActionTree.ChangeCommand(2148));
ViewHelper.AddAspect(iconPanel,new System.Drawing.Size(48,48));
BuilderDictionary.ChangeCommand(iconPanel,0);
TreeNodeInvoker.ChangeCommand(iconPictureBox,System.Windows.Forms.DockStyle.Fill);
QueueResolver.ChangeCommand(iconPictureBox,new System.Drawing.Point(0,0));
PartitionList.AddAspect(iconPictureBox,ActionTree.ChangeCommand(4611));
ViewHelper.AddAspect(iconPictureBox,new System.Drawing.Size(48,48));
OutlineTable.ChangeCommand(iconPictureBox,System.Windows.Forms.PictureBoxSizeMode.StretchImage);
TextFileDesigner.ChangeCommand(iconPictureBox,8);
RegistryResolver.ChangeCommand(iconPictureBox,false);
SolutionConverter.ChangeCommand(headerLabel,System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right);
PathEventArgs.ChangeCommand(headerLabel,true);
ProjectAttribute.ChangeCommand(headerLabel,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9.75F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0));
QueueResolver.ChangeCommand(headerLabel,new System.Drawing.Point(54,17));
PartitionList.AddAspect(headerLabel,ActionTree.ChangeCommand(4808));
ViewHelper.AddAspect(headerLabel,new System.Drawing.Size(226,15));
BuilderDictionary.ChangeCommand(headerLabel,2);
ComponentInvoker.ChangeCommand(headerLabel,ActionTree.ChangeCommand(205325));
PathEventArgs.ChangeCommand(titleLabel,true);
ProjectAttribute.ChangeCommand(titleLabel,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9.75F,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,0));
QueueResolver.ChangeCommand(titleLabel,new System.Drawing.Point(54,0));
PartitionList.AddAspect(titleLabel,ActionTree.ChangeCommand(205398));
ViewHelper.AddAspect(titleLabel,new System.Drawing.Size(98,15));
BuilderDictionary.ChangeCommand(titleLabel,1);
ComponentInvoker.ChangeCommand(titleLabel,ActionTree.ChangeCommand(203298));
StoreTree.ChangeCommand(this,new System.Drawing.SizeF(96F,96F));
LineOptions.ChangeCommand(this,System.Windows.Forms.AutoScaleMode.Dpi);
ControlProvider.ChangeCommand(this,ToolbarConverter.ChangeCommand());
NetworkDictionaryWindowAttribute.ChangeCommand(this,cancelButton);
NetworkDesigner.ChangeCommand(this,new System.Drawing.Size(504,212));
ImageSet.ChangeCommand(ActivityService.ChangeCommand(this),contentPanel);
ProjectAttribute.ChangeCommand(this,ResourceSettings.ChangeCommand(ActionTree.ChangeCommand(85),9F,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,0));
DeviceContext.ChangeCommand(this,false);
DockingPaneAttribute.ChangeCommand(this,false);
PartitionList.ChangeCommand(this,ActionTree.ChangeCommand(205419));
DatabaseStack.ChangeCommand(this,new System.Windows.Forms.Padding(10,11,10,11));
XmlFileProvider.ChangeCommand(this,System.Windows.Forms.FormStartPosition.CenterScreen);
ComponentInvoker.ChangeCommand(this,ActionTree.ChangeCommand(205438));
DomainInvoker.AddAspect(contentPanel,false);
ActivityList.ChangeCommand(contentPanel);
DomainInvoker.AddAspect(noticePanel,false);
LineStack.ChangeCommand(noticePictureBox);
DomainInvoker.AddAspect(iconPanel,false);
LineStack.ChangeCommand(iconPictureBox);
DomainInvoker.ChangeCommand(this,false);
ActivityList.AddAspect(this);}
}
}
