namespace ipbe.presenter.SQL
{
    /// <summary>
    /// Note record; Modified is null when the source gave no time.
    /// </summary>
    [DVMTag("Note", "Notes", "Notes")]
    public class Note : DataViewModel
    {
        public string Title;

        public System.Nullable<System.DateTime> Modified;

        public string Summary;

        public string Body;

        public Note()
        {
        }

        public Note(string title, System.Nullable<System.DateTime> modified, string summary, string body)
        {
            Title = title;
            Modified = modified;
            Summary = summary;
            Body = body;
        }
    }
}
