namespace a
{
    internal sealed class VectorInvoker
    {
        internal static void ChangeCommand(System.ComponentModel.INotifyPropertyChanged source, System.ComponentModel.PropertyChangedEventHandler handler) => source.PropertyChanged += handler;
    }
}
