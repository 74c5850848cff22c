/*
 * Backs the preview area: it exposes the main-window settings, owns an inner preview view model
 * and watches the preview-area context. When the preview type changes, it sets IsCenterScroll
 * briefly to ask the view to centre the image horizontally. The handler is attached in the
 * constructor and detached in Dispose, which also disposes the inner view model, so Dispose must
 * run for this object to stop listening to the shared context.
 */
using System.Windows;
using QUADAVAN.Model;
using System.Windows.Threading;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// プレビュー画面のViewModelです
    /// </summary>
    public class UserPreviewAreaViewModel : EVRAVIKGeneralViewModel
    {
        private bool _disposed;

        /// <summary>
        /// Stays false except inside ScrollToCenterForHorizontalScroll, where it is true for the
        /// length of one change notification.
        /// </summary>
        private bool _isCenterScroll;

        private UserInnerPreviewAreaViewModel _userInnerPreviewAreaViewModel;

        /// <summary>
        /// メインウィンドウの設定コンテキスト
        /// </summary>
        public MainWindowContext MainWindowSetting
        {
            get
            {
                return this.DataModel.MainWindowSetting;
            }
            set
            {
                this.DataModel.MainWindowSetting = value;
                this.RaisePropertyChanged("MainWindowSetting");
            }
        }

        /// <summary>
        /// 左右方向にスクロールした際に中央の画像表示位置で止める時使用
        /// </summary>
        public bool IsCenterScroll
        {
            get
            {
                return this._isCenterScroll;
            }
            set
            {
                this._isCenterScroll = value;
                this.RaisePropertyChanged("IsCenterScroll");
            }
        }

        #region 生成
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dataModel">データモデル</param>
        /// <param name="uiController">Facadeへのファザード</param>
        public UserPreviewAreaViewModel(
            NWFUIDataContext dataModel,
            ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
            // The shared context holds this handler, and through it this view model, until Dispose
            // removes it.
            this.DataModel.MainWindowSetting.MainWindowPreviewAreaContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnPreviewAreaContextPropertyChanged);

            // Created here and owned by this object; Dispose disposes it and drops the reference.
            this._userInnerPreviewAreaViewModel = new UserInnerPreviewAreaViewModel(dataModel, uiController);
        }


        /// <summary>
        /// プレビュー種類が変更されたとき画像を中央に移動する
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">e</param>
        private void OnPreviewAreaContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change of PreviewType re-centres the image; other context changes are
            // ignored.
            if (e.PropertyName == "PreviewType")
            {
                this.ScrollToCenterForHorizontalScroll();
            }
        }

        public UserInnerPreviewAreaViewModel UserInnerPreviewAreaViewModel
        {
            get { return _userInnerPreviewAreaViewModel; }
            set
            {
                _userInnerPreviewAreaViewModel = value;
                this.RaisePropertyChanged("UserInnerPreviewAreaViewModel");
            }
        }

        /// <summary>
        /// プレビュー画像が左右に利用できる面積がある時に中心に移動します
        /// </summary>
        private void ScrollToCenterForHorizontalScroll()
        {
            // True then false sends two notifications, so a listener that acts on true runs once
            // per call. The value ends false, so the next call changes it again.
            this.IsCenterScroll = true;
            this.IsCenterScroll = false;
        }
        #endregion

        #region Disposeパターンの実装
        /// <summary>
        /// リソースを破棄する
        /// </summary>
        /// <param name="disposing">Disposeメソッドから呼び出された場合はTrue</param>
        protected override void Dispose(bool disposing)
        {
            // A repeated Dispose call skips this clean-up, and only a call with disposing true
            // touches the managed objects.
            if (this._disposed == false)
            {
                if (disposing)
                {
                    if (_userInnerPreviewAreaViewModel != null)
                    {
                        _userInnerPreviewAreaViewModel.Dispose();
                        _userInnerPreviewAreaViewModel = null;
                    }

                    // A new delegate built from the same method and instance compares equal to the
                    // one added, so this removes the handler attached in the constructor.
                    this.DataModel.MainWindowSetting.MainWindowPreviewAreaContext.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.OnPreviewAreaContextPropertyChanged);
                }
            }

            this._disposed = true;

            // 基本クラスのDisposeメソッドをコールする
            base.Dispose(disposing);
        }
        #endregion

    }
}
