/*
 * Declares a public delegate that returns a bool and passes a string back through its out
 * parameter.
 */
namespace a
{
    public delegate bool TemplateEditor(string fileFilter, out string file);
}
