namespace a
{
    using BackupExtractor;
    using ipbe;
    using IPhoneBackupUtil.a;

    /// <summary>
    /// The program's views and its start-up check, as the licence layer reaches them
    /// (PackageSettings implements it).
    /// </summary>
    public interface AspectScope
    {
        bool ChangeCommand();

        StubQueue commonActions { get; }

        PaneHelper updateView { get; }

        MemoryCollection activationView { get; }

        DockingPaneTable termsView { get; }

        TextFileDictionary showLicense { get; }

        ConfigTree NPSView { get; }

        TreeNodeList contactUsView { get; }

        ConditionEventArgs messageView { get; }

        FormType aboutView { get; }

        ProjectTable threadHandler { get; }
    }
}
