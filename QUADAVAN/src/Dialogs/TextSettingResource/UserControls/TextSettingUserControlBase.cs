/*
 * Finds which text-settings tab a control belongs to and gets its shared settings context.
 * GetTabType walks up the parent chain to the nearest TabControl and maps its selected index to a
 * tab type. GetCommonDataContext casts DataContext once and caches the result.
 */
using System.Windows;
using System.Windows.Controls;

using CNPSPAPP;

// QUADAVAN.UIDataにある型参照 ---
using QUADAVAN.UIData;

// QUADAVAN.Dialogsにある型参照 ---
using QUADAVAN.Dialogs;

namespace QUADAVAN.Dialogs.TextSettingResource.UserControls
{ 
    /// <summary>
    /// 文字設定ユーザーコントロールの基底クラス
    /// </summary>
    public class TextSettingUserControlBase : UserControl
    {
        // このユーザーコントロールがタブ内に配置している際のタブインデックスから所属するタブタイプを判定する。
        // 所属するタブページから親を辿り、TabControlが見つかればそのタブタイプを戻り値にする。
        // タブインデックスが該当しない場合はCS_TEXTSETTINGSTYPE.NONEを戻り値にする。
        internal CS_TEXTSETTINGSTYPE GetTabType()
        {
            System.Windows.FrameworkElement elemet = this;
            // The control must have a TabControl ancestor, and every parent on the way must be a
            // FrameworkElement; otherwise the cast or the Parent access throws.
            do {
                elemet = (System.Windows.FrameworkElement)(elemet.Parent);
            } while (!(elemet is TabControl));

            CS_TEXTSETTINGSTYPE tabType = CS_TEXTSETTINGSTYPE.NONE;
            // The index is shifted by one before the cast, so index 0 becomes enum value 1. No
            // selection (-1) gives 0, which matches no case and leaves NONE.
            TextSettingWindow.TabHeader tabIndex = (TextSettingWindow.TabHeader)(((TabControl)elemet).SelectedIndex + 1);
            switch (tabIndex) {
                case TextSettingWindow.TabHeader.Header:
                    tabType = CS_TEXTSETTINGSTYPE.HEADER;
                    break;
                case TextSettingWindow.TabHeader.Footer:
                    tabType = CS_TEXTSETTINGSTYPE.FOOTER;
                    break;
                case TextSettingWindow.TabHeader.PageNumber:
                    tabType = CS_TEXTSETTINGSTYPE.PAGENUMBER;
                    break;
                case TextSettingWindow.TabHeader.Copyright:
                    tabType = CS_TEXTSETTINGSTYPE.COPYRIGHT;
                    break;
                case TextSettingWindow.TabHeader.PhotoInfo:
                    tabType = CS_TEXTSETTINGSTYPE.PHOTOINFO;
                    break;
            }
            return tabType;
        }

        // DataContextをUIData.TextSettingsContextBaseにキャスト
        private TextSettingsContextBase context = null;
        internal TextSettingsContextBase GetCommonDataContext()
        {
            // After a successful cast the cached context is returned even if DataContext changes
            // later. On failure null is returned and the cast is retried next call.
            if (context == null) {
                if (this.DataContext is TextSettingsContextBase) {
                    context = (TextSettingsContextBase)(this.DataContext);
                } else {
                    // 本来はここに来るのはおかしい
                    if (System.Diagnostics.Debugger.IsAttached) {
                        // Without a debugger attached this falls through and returns null.
                        System.Diagnostics.Debugger.Break();
                    }
                }
            }
            return context;
        }
    }
}
