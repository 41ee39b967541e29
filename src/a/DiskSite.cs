using System.Collections.Generic;
using System.Text;
using ipbe.data;
using IPhoneBackupUtil.a;

namespace a
{
    public sealed class DiskSite
    {
        public static readonly string parentLock = "NSString";
        public static readonly string outputList = "NSData";
        public static readonly string windowLength = "__NSCFBoolean";
        public static readonly string colorAvailable = "NSDictionary";
        public static readonly string keywordsDisposed = "NSArray";
        public static readonly string optionsID = "__NSDate";
        public static readonly string activeWindow = "NSMutableData";
        public static readonly string fontPosition = "__NSCFData";
        public static readonly string fontLength = "__NSCFString";
        public static readonly string previousManager = "__NSCFNumber";

        public string handlerHandle;
        public object to;

        public DiskSite(string b, object e)
        {
            handlerHandle = b;
            to = e;
        }

        public static DiskSite ChangeCommand(string b)
        {
            byte[] ifExists = ActivityCollection.ChangeCommand(b);
            if (BookmarkSettings.ChangeCommand(ifExists))
            {
                return BookmarkSettings.cuj(ifExists);
            }
            if (EmulatorList.cuk(ifExists))
            {
                return EmulatorList.ChangeCommand(ifExists);
            }
            throw new MenuItemService("File type unknown");
        }

        public Dictionary<string, DiskSite> ChangeCommand()
        {
            return (Dictionary<string, DiskSite>)to;
        }

        public override string ToString()
        {
            return DialogSite.ChangeCommand(handlerHandle, "\0", to);
        }

        public string cui()
        {
            if (VectorAttribute.ChangeCommand(handlerHandle, colorAvailable))
            {
                StringBuilder stringBuilder = ContextAttribute.ChangeCommand();
                var stringBuilder2 = MenuTable.ChangeCommand(MenuTable.ChangeCommand(stringBuilder, handlerHandle), "\0");
                Dictionary<string, DiskSite> dict = (Dictionary<string, DiskSite>)to;
                Dictionary<string, DiskSite>.KeyCollection.Enumerator enumerator = TemplateContext.ChangeCommand(StreamInfo.ChangeCommand(dict));
                try
                {
                    while (MenuResolver.ChangeCommand(ref enumerator))
                    {
                        string title = DeploymentEventArgs.ChangeCommand(ref enumerator);
                        if (XmlFileType.ChangeCommand(TemplateScope.AddAspect(AspectService.ChangeCommand(dict, title)), ServerResolver.ChangeCommand(typeof(DiskSite).TypeHandle)))
                        {
                            Package.ChangeCommand(MenuTable.ChangeCommand(MenuTable.ChangeCommand(stringBuilder, "\t"), AspectService.ChangeCommand(dict, title).cui()), '\n');
                        }
                        else
                        {
                            Package.ChangeCommand(AddinSerializer.ChangeCommand(Package.ChangeCommand(stringBuilder, '\t'), AspectService.ChangeCommand(dict, title)), '\n');
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
                return TemplateStream.ChangeCommand(stringBuilder);
            }
            if (VectorAttribute.ChangeCommand(handlerHandle, keywordsDisposed))
            {
                StringBuilder stringBuilder3 = ContextAttribute.ChangeCommand();
                foreach (object item in (object[])to)
                {
                    if (XmlFileType.ChangeCommand(TemplateScope.AddAspect(item), ServerResolver.ChangeCommand(typeof(DiskSite).TypeHandle)))
                    {
                        Package.ChangeCommand(MenuTable.ChangeCommand(Package.ChangeCommand(stringBuilder3, '\t'), ((DiskSite)item).cui()), '\n');
                    }
                    else
                    {
                        Package.ChangeCommand(AddinSerializer.ChangeCommand(Package.ChangeCommand(stringBuilder3, '\t'), item), '\n');
                    }
                }
                return TemplateStream.ChangeCommand(stringBuilder3);
            }
            if (VectorAttribute.ChangeCommand(handlerHandle, activeWindow))
            {
                if (BookmarkSettings.ChangeCommand((byte[])to))
                {
                    return TemplateDictionary.ChangeCommand(new object[]
                    {
                handlerHandle,
                "\0",
                to,
                "\01",
                BookmarkSettings.cuj((byte[])to).cui()
                    });
                }
            }
            return DialogSite.ChangeCommand(handlerHandle, "\0", to);
        }
    }
}
