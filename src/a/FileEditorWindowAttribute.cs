namespace a
{
    internal sealed class FileEditorWindowAttribute
    {
    }
}
