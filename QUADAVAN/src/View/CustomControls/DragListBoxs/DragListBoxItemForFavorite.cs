/*
 * The row container of the favourite drag list. The list creates one for each favourite, styles
 * rows by this type and finds the dragged row by it.
 */
using System.Windows.Controls;

namespace QUADAVAN.View.CustomControls.DragListBoxs
{
    /// <summary>
    /// お気に入り一覧の項目
    /// </summary>
    public class DragListBoxItemForFavorite : ListBoxItem
    {
    }
}
