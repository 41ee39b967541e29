namespace a
{
    internal sealed class TreeNodeSetLineSite
    {
        internal static ipbe.presenter.SQL.Contact ChangeCommand(string title, string forename, string middleName, string surname, string suffix, string nickname, string company, string department, string jobTitle, string note, System.DateTime? birthday, string[] categories) => new ipbe.presenter.SQL.Contact(title, forename, middleName, surname, suffix, nickname, company, department, jobTitle, note, birthday, categories);
    }
}
