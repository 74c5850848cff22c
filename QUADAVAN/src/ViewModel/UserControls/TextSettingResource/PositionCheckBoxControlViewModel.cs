/*
 * Binds a check box to the orientation setting of a TextSettingsInformationContext and to that
 * setting's UI state. Both properties pass reads and writes through to the context, which holds
 * the values. Each set raises a notification under the property's own name.
 */
using QUADAVAN.Model;
using System;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// PositionCheckBoxControl ViewModelクラス
    /// </summary>
    public class PositionCheckBoxControlViewModel : ViewModelBase
    {
        #region メンバ変数

        /// <summary>
        /// Set once in the constructor and never null afterwards, so the property accessors need no
        /// null check.
        /// </summary>
        TextSettingsInformationContext _informationSettings;
        #endregion

        #region プロパティ
        /// <summary>
        /// テキストを印刷物に合わせて縦向きの場合に90度回転するかするか(Yes:YES, No:NO)
		/// 画像の向きに合わせて設定「回転する:1 回転しない:0」
        /// </summary>
        public bool RelateToOrientation
        {
            get
            {
                return _informationSettings.RelateToOrientation;
            }
            set
            {
                // There is no equality check, so PropertyChanged is raised even when the same
                // value is written.
                _informationSettings.RelateToOrientation = value;
                RaisePropertyChanged("RelateToOrientation");
            }
        }


        /// <summary>
        /// テキストを印刷物に合わせて縦向きの場合に90度回転するかのUI状態
        /// </summary>
        public UIStateWrapper RelateToOrientationUIState
        {
            get
            {
                return _informationSettings.RelateToOrientationUIState;
            }
            set
            {
                _informationSettings.RelateToOrientationUIState = value;
                RaisePropertyChanged("RelateToOrientationUIState");
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PositionCheckBoxControlViewModel(TextSettingsInformationContext informationSettings)
            : base()
        {
            // Rejects null at construction so that a missing context fails here rather than inside
            // a later binding.
            if (informationSettings == null)
            {
                throw new ArgumentNullException("informationSettings");
            }

            _informationSettings = informationSettings;
        }
    }
}
