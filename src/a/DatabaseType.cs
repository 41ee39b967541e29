namespace a
{
    internal sealed class DatabaseType
    {
        internal static bool ChangeCommand<TKey, TValue>(System.Collections.Generic.Dictionary<TKey, TValue> dictionary, TKey key) => dictionary.ContainsKey(key);

        internal static void DetachTextFile(System.Windows.Forms.ButtonBase button, bool value) => button.UseVisualStyleBackColor = value;
    }
}
