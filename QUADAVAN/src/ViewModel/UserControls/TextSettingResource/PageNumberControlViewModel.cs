/*
 * Exposes the total-page option of the page settings model to the page-number control. Each value
 * passes straight through to TextSettingsPageContext, and then this view model raises its own
 * change notice. No state is kept here besides the model reference.
 */
using System;
using QUADAVAN.Model;
namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// ページ番号プロパティ
    /// </summary>
    public class PageNumberControlViewModel : ViewModelBase
    {
        #region FIELDS
        /// <summary>
        /// ページ設定(モデル)
        /// </summary>
        private TextSettingsPageContext _pageSettings;

        #endregion

        #region CONSTRUCTORS
        /// <summary>
        /// 初期化処理
        /// </summary>
        public PageNumberControlViewModel(TextSettingsPageContext pageSettings)
        {
            // モデルを検証
            if (pageSettings == null)
                throw new ArgumentNullException("pageSettings");

            // モデル
            _pageSettings = pageSettings;

        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// ページ番号の合計に関する「有効/無効」を取得または取得設定します
        /// </summary>
        public bool UseTotalPage
        {
            get
            {
                return _pageSettings.UseTotalPage;
            }

            set
            {
                // The model is written first and the notice is raised after, so a binding that
                // reads back in response sees the new value. The notice fires even when the value
                // has not changed.
                _pageSettings.UseTotalPage = value;
                //通知処理
                RaisePropertyChanged("UseTotalPage");
            }
        }

        /// <summary>
        /// ページ番号の合計に関する「表示させる/非表示」を取得または取得設定します
        /// </summary>
        public UIStateWrapper UseTotalPageUIState
        {
            get
            {
                return _pageSettings.UseTotalPageUIState;
            }

            set
            {
                _pageSettings.UseTotalPageUIState = value;
                //通知処理
                RaisePropertyChanged("UseTotalPageUIState");
            }
        }
        #endregion
    }
}
