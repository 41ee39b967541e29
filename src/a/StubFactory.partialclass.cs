namespace a
{
    internal sealed partial class StubFactory
    {
        internal static ipbe.presenter.DataViewModel ChangeCommand(MenuItemAttribute file, object keyBag) => new ipbe.presenter.ImageVM(file, keyBag);
    }
}
