using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;

namespace a
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
	internal sealed class MemoryTree
	{
		internal MemoryTree()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				bool flag = ServerSet.ChangeCommand(MemoryTree.cloudToken, null);
				if (flag)
				{
					System.Resources.ResourceManager resourceManager = NodeInfo.ChangeCommand(ActionTree.ChangeCommand(10423), BookmarkContext.ChangeCommand(ServerResolver.ChangeCommand(typeof(MemoryTree).TypeHandle)));
					MemoryTree.cloudToken = resourceManager;
				}
				return MemoryTree.cloudToken;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return MemoryTree.resourceCulture;
			}
			set
			{
				MemoryTree.resourceCulture = value;
			}
		}

		internal static Bitmap accept_big
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10502), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap blank_blue
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10523), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap blank_blue16
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10544), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap cloud24
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10569), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap comment_big
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10584), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap comment16
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10607), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap domain2
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10626), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static byte[] downloadImage
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10641), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] downloadMisc
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10668), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] downloadVCF
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10693), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] downloadVideo
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10716), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static Bitmap file2
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10743), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap folder_image
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10754), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap folder2
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10779), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap iCloudLogo
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10794), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap iCloudNext
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10815), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static byte[] iconCalendar_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10836), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconcall_history_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10869), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconContacts_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10910), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconFile_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10943), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconiCloud_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10968), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconLocation_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(10997), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconMany_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11030), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconMessages_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11055), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconNotes_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11088), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconPhotos_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11115), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconPlist_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11144), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconRecordings_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11171), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconRPin_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11208), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconSound_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11233), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconSqliteDB_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11260), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconVideos_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11293), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconVoicemails_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11322), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] iconwhatsapp_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11359), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static Bitmap info_big
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11392), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap info16
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11409), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap ipbe64
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11422), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap iphone_4_hires_small
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11435), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap iphone_app_green_small_2
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11476), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Icon iPhone_Backup_Extractor
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11525), MemoryTree.resourceCulture);
				return (Icon)obj;
			}
		}

		internal static Bitmap ipsw_medium
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11572), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap lock_big
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11595), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap lock16
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11612), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap MissingImage
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11625), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static byte[] mobileaddressbook_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11650), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobileappstore_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11693), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilecal_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11730), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilecalc_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11757), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilecamera_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11786), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilecompass_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11819), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilegamecenter_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11854), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobileipod_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11895), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilemail_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11924), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilemaps_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11953), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilemobilestore_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(11982), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilemusic_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12025), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilenotes_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12056), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilephone_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12087), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilepreferences_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12118), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilereminders_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12161), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilesafari_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12200), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobileslideshow_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12233), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilesms_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12272), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilestocks_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12299), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobiletimer_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12332), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilevideos_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12363), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobilevoicememo_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12396), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobileweather_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12435), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] mobileyoutube_jpg
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12470), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] nagmoneyback_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12505), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] nagrowicloud_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12538), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] nagrowitunes_lock_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12571), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] nagrowitunes_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12614), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static byte[] nagteam_png
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12647), MemoryTree.resourceCulture);
				return (byte[])obj;
			}
		}

		internal static Bitmap question_big
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12670), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap ri_logo
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12695), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap ticker
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12710), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap white_pixel
		{
			get
			{
				object obj = RegistryLoader.ChangeCommand(OptionsLoader.ChangeCommand(), ActionTree.ChangeCommand(12723), MemoryTree.resourceCulture);
				return (Bitmap)obj;
			}
		}

		private static System.Resources.ResourceManager cloudToken;

		private static global::System.Globalization.CultureInfo resourceCulture;
	}
}
