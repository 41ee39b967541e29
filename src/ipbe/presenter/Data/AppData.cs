/*
 * Holds one app listing's metadata as a bindable object. Every property setter stores its value
 * and then calls OnPropertyChanged with a name equal to the property's own name, so bindings made
 * by member name refresh. OnPropertyChanged does not invoke handlers itself; it wraps the raise in
 * a closure and passes it to a static builder object. The constructor sets up a shared, lazily
 * created default icon, an empty backup list and a no-op handler. A separate sealed template class
 * keeps a name, icon and defaults together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using VectorDesigner;
using a;

namespace ipbe.presenter.Data
{
    /// <summary>
    /// The setters are private and only the constructor assigns them, so a template cannot be
    /// changed from outside once it is built.
    /// </summary>
    internal sealed class AppDataTemplate
    {
        public string name
        {
            get;
            private set;
        }

        public MenuEditor icon
        {
            get;
            private set;
        }

        public AspectInfo defaults
        {
            get;
            private set;
        }

        public AppDataTemplate(string name, MenuEditor icon, AspectInfo defaults)
        {
            this.name = name;
            this.icon = icon;
            this.defaults = defaults;
        }
    }
    public class AppData : INotifyPropertyChanged
    {
        private MenuEditor appicon;

        private List<FastExecutableOperation> backupData;

        private string appName;

        private string bundleID;

        private string sellerUrl;

        private string storeUrl;

        private string genre;

        /// <summary>
        /// Rating, vote count and file size are nullable, so a missing value stays distinct from
        /// zero.
        /// </summary>
        private float? rating;

        private int? rating_votes;

        private string description;

        private string version;

        private string sellerName;

        /// <summary>
        /// This field is not nullable, so until it is set it holds default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        private DateTime releaseDate;

        private string releaseNotes;

        private string contentAdvisoryRating;

        private string minIosVersion;

        private string formattedPrice;

        private long? fileSize;

        /// <summary>
        /// One icon is shared by every instance. The first construction creates it, and every
        /// instance whose icon was never replaced points to that same object.
        /// </summary>
        private static MenuEditor DefaultIcon;

        public MenuEditor AppIcon
        {
            get
            {
                return appicon;
            }
            set
            {
                appicon = value;
                // There is no old-versus-new comparison, so assigning the same value again still
                // raises a notification. The same holds for every setter below.
                OnPropertyChanged("AppIcon");
            }
        }

        /// <summary>
        /// Replacing the whole list raises a notification. Adding to or removing from the existing
        /// list does not, so bound views will not see such changes.
        /// </summary>
        public List<FastExecutableOperation> BackupData
        {
            get
            {
                return backupData;
            }
            set
            {
                backupData = value;
                OnPropertyChanged("BackupData");
            }
        }

        public string AppName
        {
            get
            {
                return appName;
            }
            set
            {
                appName = value;
                OnPropertyChanged("AppName");
            }
        }

        public string BundleID
        {
            get
            {
                return bundleID;
            }
            set
            {
                bundleID = value;
                OnPropertyChanged("BundleID");
            }
        }

        public string SellerUrl
        {
            get
            {
                return sellerUrl;
            }
            set
            {
                sellerUrl = value;
                OnPropertyChanged("SellerUrl");
            }
        }

        public string StoreUrl
        {
            get
            {
                return storeUrl;
            }
            set
            {
                storeUrl = value;
                OnPropertyChanged("StoreUrl");
            }
        }

        public string Genre
        {
            get
            {
                return genre;
            }
            set
            {
                genre = value;
                OnPropertyChanged("Genre");
            }
        }

        public float? Rating
        {
            get
            {
                return rating;
            }
            set
            {
                rating = value;
                OnPropertyChanged("Rating");
            }
        }

        public int? Rating_votes
        {
            get
            {
                return rating_votes;
            }
            set
            {
                rating_votes = value;
                OnPropertyChanged("Rating_votes");
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }

        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
                OnPropertyChanged("Version");
            }
        }

        public string SellerName
        {
            get
            {
                return sellerName;
            }
            set
            {
                sellerName = value;
                OnPropertyChanged("SellerName");
            }
        }

        public DateTime ReleaseDate
        {
            get
            {
                return releaseDate;
            }
            set
            {
                releaseDate = value;
                OnPropertyChanged("ReleaseDate");
            }
        }

        public string ReleaseNotes
        {
            get
            {
                return releaseNotes;
            }
            set
            {
                releaseNotes = value;
                OnPropertyChanged("ReleaseNotes");
            }
        }

        public string ContentAdvisoryRating
        {
            get
            {
                return contentAdvisoryRating;
            }
            set
            {
                contentAdvisoryRating = value;
                OnPropertyChanged("ContentAdvisoryRating");
            }
        }

        public string MinIosVersion
        {
            get
            {
                return minIosVersion;
            }
            set
            {
                minIosVersion = value;
                OnPropertyChanged("MinIosVersion");
            }
        }

        public string FormattedPrice
        {
            get
            {
                return formattedPrice;
            }
            set
            {
                formattedPrice = value;
                OnPropertyChanged("FormattedPrice");
            }
        }

        public long? FileSize
        {
            get
            {
                return fileSize;
            }
            set
            {
                fileSize = value;
                OnPropertyChanged("FileSize");
            }
        }

        public AppData()
        {
            // The icon is built only on the first construction and reused afterwards.
            if (DefaultIcon == null)
            {
                DefaultIcon = new MenuEditor(GetDefaultIconData);
            }
            appicon = DefaultIcon;
            // Starting with an empty list means callers can add to BackupData without a null
            // check.
            backupData = new List<FastExecutableOperation>();
            // A no-op handler makes the event non-null from the start. The closure in
            // OnPropertyChanged can therefore invoke PropertyChanged directly even when nobody has
            // subscribed.
            PropertyChanged = delegate
            {
            };
        }

        public void OnPropertyChanged(string prop)
        {
            // The closure captures this and prop. ChangeCommand on that static object decides when
            // the handlers run and on which thread.
            DockingPaneDictionary.parentLock.BatchBuildBuilder.ChangeCommand(new NetworkStream(() => PropertyChanged(this, new PropertyChangedEventArgs(prop))));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is passed to MenuEditor as a method group rather than called here. Each call
        /// returns a new zero-length array.
        /// </summary>
        private static byte[] GetDefaultIconData()
        {
            return new byte[0];
        }
    }
}
