/*
 * A header-specific data context that adds no members to TextSettingsContextBase and only calls
 * its parameterless constructor.
 */
using QUADAVAN.Dialogs;
using QUADAVAN.UserControls.DragListBoxs;

namespace QUADAVAN.UIData
{
    /// <summary>
    /// ヘッダー用の文字コントロールのデータコンテキスト。
    /// </summary>
    public class TextSettingsHeaderContext : QUADAVAN.UIData.TextSettingsContextBase
    {
        public TextSettingsHeaderContext()
            : base()
        {
        }
    }
}
