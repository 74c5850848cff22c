/*
 * Preview view model for pattern printing that exposes the pattern print settings kept in the
 * shared data model.
 */
using System.Windows;
using QUADAVAN.Model;
using System.Windows.Threading;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// パターンプリントのプレビュー画面のViewModelです
    /// </summary>
    public class UserPatternPrintPreviewViewModel : EVRAVIKGeneralViewModel
    {
        /// <summary>
        /// パターンプリントの設定コンテキスト
        /// </summary>
        public PatternPrintContext PatternPrintSetting
        {
            get
            {
                return this.DataModel.PatternPrintSetting;
            }

            set
            {
                // The setter replaces the context inside DataModel itself, then tells the bindings
                // on this view model that it changed.
                this.DataModel.PatternPrintSetting = value;
                this.RaisePropertyChanged("PatternPrintSetting");
            }
        }

        #region 生成

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataModel">データモデル</param>
        /// <param name="uiController">Facadeへのファザード</param>
        public UserPatternPrintPreviewViewModel(
            NWFUIDataContext dataModel,
            ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
        }
        #endregion
    }
}
