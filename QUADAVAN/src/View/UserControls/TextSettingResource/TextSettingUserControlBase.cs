/*
 * Base class for the text-settings tab panels. It finds out which kind of text the selected tab
 * stands for, and it hands out the shared TextSettings object from the DataContext view model,
 * caching it on the first lookup that succeeds.
 */
using System.Windows;
using System.Windows.Controls;

using QUADAVAN.Model;
using QUADAVAN.ViewModel.UserControls.TextSettingResource;
using TabHeader = QUADAVAN.View.Windows.TextSettingWindow.TabHeader;

namespace QUADAVAN.View.UserControls.TextSettingResource
{
    public class TextSettingUserControlBase : UserControl
    {
        /// <summary>
        /// Cached result of GetCommonDataContext; once set, it is never refreshed, even if
        /// DataContext changes.
        /// </summary>
        private TextSettingsContextBase _context;

        /// <summary>
        /// 表示されているタブによってタグのタイプを返す
        /// </summary>
        /// <returns>タイプ</returns>
        internal CS_TEXTSETTINGSTYPE GetTabType()
        {
            // Walks up the logical Parent chain to the nearest TabControl ancestor, so the control
            // must sit inside one. The result follows the selected tab, not the tab that holds
            // this control.
            FrameworkElement parent = this;
            do
            {
                parent = parent.Parent as FrameworkElement;
            } while (!(parent is TabControl));

            // Title is the fallback for any selected index that matches none of the five tab
            // cases.
            CS_TEXTSETTINGSTYPE type = CS_TEXTSETTINGSTYPE.UNKNOWN;

            TabHeader tabInt = (TabHeader)((parent as TabControl).SelectedIndex + 1);
            switch (tabInt)
            {
                case TabHeader.Header:
                    type = CS_TEXTSETTINGSTYPE.HEADER;
                    break;
                case TabHeader.Footer:
                    type = CS_TEXTSETTINGSTYPE.FOOTER;
                    break;
                case TabHeader.PageNumber:
                    type = CS_TEXTSETTINGSTYPE.PAGE;
                    break;
                case TabHeader.Copyright:
                    type = CS_TEXTSETTINGSTYPE.COPYRIGHT;
                    break;
                case TabHeader.PhotoInfo:
                    type = CS_TEXTSETTINGSTYPE.INFORMATION;
                    break;
            }
            return type;
        }

        /// <summary>
        /// 共通のViewModelを取得する
        /// </summary>
        /// <returns></returns>
        protected TextSettingUserControlBaseViewModel GetViewModel()
        {
            return DataContext as TextSettingUserControlBaseViewModel;
        }

        /// <summary>
        /// UserControl共通のデータコンテキストを取得する
        /// </summary>
        /// <returns>TextSettings</returns>
        internal TextSettingsContextBase GetCommonDataContext()
        {
            // The first call that finds the view model caches its TextSettings. Without a view
            // model, it breaks into an attached debugger, returns null, and tries again on the
            // next call.
            if (_context == null)
            {
                TextSettingUserControlBaseViewModel viewModel = GetViewModel();
                if (viewModel != null)
                {
                    _context = viewModel.TextSettings;
                }
                else if (System.Diagnostics.Debugger.IsAttached)
                {
                    System.Diagnostics.Debugger.Break();
                }
            }

            return _context;
        }
    }
}
