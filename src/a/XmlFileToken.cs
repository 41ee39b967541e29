namespace a
{
    /// <summary>
    /// What the user chose in the message dialog (NetworkInvoker, MenuCollection): parentLock for
    /// the link, outputList for OK. The dialog passes it to its action callback.
    /// </summary>
    public enum XmlFileToken
    {
        parentLock,
        outputList
    }
}
