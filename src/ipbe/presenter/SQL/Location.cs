namespace ipbe.presenter.SQL
{
    [DVMTag("Loaction", "Locations", "Location data")]
    public class Location : DataViewModel
    {
        /// <summary>
        /// Null when the source row carried no usable time; Position then omits the time part.
        /// </summary>
        public System.Nullable<System.DateTime> Timestamp;

        public decimal Latitude;

        public decimal Longitude;

        public Location(System.Nullable<System.DateTime> timestamp, decimal latitude, decimal longitude)
        {
            Timestamp = timestamp;
            Latitude = latitude;
            Longitude = longitude;
        }

        /// <summary>
        /// Text form of latitude and longitude joined by a separator, followed by the timestamp
        /// text only when one is present.
        /// </summary>
        public string Position
        {
            get
            {
                // Decimal.ToString follows the current culture, so the decimal mark can differ
                // from machine to machine.
                string latitude = Latitude.ToString();
                string separator = a.ActionTree.ChangeCommand(21047);
                string longitude = Longitude.ToString();
                string timestamp;
                if (a.BookmarkOptionsLineSite.ChangeCommand(ref Timestamp))
                    timestamp = a.DeploymentCollection.ChangeCommand(a.ActionTree.ChangeCommand(64814), a.DeploymentOptionsLineSite.ChangeCommand(ref Timestamp).ToString());
                else
                    timestamp = string.Empty;
                return ipbe.data.ActionEditor.ChangeCommand(latitude, separator, longitude, timestamp);
            }
        }
    }
}
