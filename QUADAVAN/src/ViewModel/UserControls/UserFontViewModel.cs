/*
 * Gives font panel bindings access to the text settings passed in, alongside the UI state support
 * of its base.
 */
using QUADAVAN.Model;
using QUADAVAN.View.UserControls;
using QUADAVAN.ViewModel.UserControls.TextSettingResource;
using QUADAVAN.ViewModel.CustomControls;
using QUADAVAN.View.UserControls.TextSettingResource;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// フォント設定ViewModel
    /// </summary>
    public class UserFontViewModel : NWFUIStateViewModel
    {
        /// <summary>
        /// テキスト設定
        /// </summary>
        private TextSettingsContext _textSettings;
        /// <summary>
        /// テキスト設定
        /// </summary>
        public TextSettingsContext TextSettings
        {
            // Read-only with no change notification; the instance is fixed for the view model's
            // lifetime.
            get { return _textSettings; }
        }

        public UserFontViewModel(ARWinUIController uiController, TextSettingsContext textSettings)
            : base(uiController)
        {
            // The reference is stored without a null check, so a null is returned as is to
            // bindings.
            _textSettings = textSettings;
        }
    }
}
