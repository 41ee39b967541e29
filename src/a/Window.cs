namespace a
{
    internal sealed class Window
    {
        internal static System.Windows.Forms.BindingSource ChangeCommand(System.ComponentModel.IContainer container) => new System.Windows.Forms.BindingSource(container);
    }
}
