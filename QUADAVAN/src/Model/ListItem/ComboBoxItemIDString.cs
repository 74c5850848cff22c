/*
 * Pairs an integer key with a display string for combo box lists; the parameterless constructor
 * leaves Key at 0 and Value null.
 */
namespace QUADAVAN.Model.ListItem
{
    /// <summary>
    /// IDと文字列の組を表すコンボボックス用アイテム。
    /// </summary>
    public class ComboBoxItemIDString
    {
        public int Key { get; set; }

        public string Value { get; set; }

        public ComboBoxItemIDString(int key, string value)
        {
            Key = key;
            Value = value;
        }

        public ComboBoxItemIDString()
        {
        }
    }
}
