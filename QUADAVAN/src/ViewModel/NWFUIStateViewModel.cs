/*
 * Base for view models that drive the AR window through an ARWinUIController and read the shared
 * UIStateManager. The controller is fixed at construction and only subclasses can replace it.
 * LockAR, UnlockAR and IsARLocked forward to the controller and catch every exception, so callers
 * never see an error and a failed state query reads as unlocked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Model;
using QUADAVAN.View.Interactions.Commands;

namespace QUADAVAN.ViewModel
{
    public class NWFUIStateViewModel : ViewModelBase
    {
        #region FIELDS

        /// <summary>破棄済み可否判定</summary>
        private bool _disposed = false;

        /// <summary>AR Windows UI 制御クラス</summary>
        private ARWinUIController _uiController;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// 初期化処理
        /// </summary>
        public NWFUIStateViewModel(ARWinUIController uiController)
        {
            // モデルを検証
            if (uiController == null)
                throw new ArgumentNullException("_uiController");

            // 代入
            _uiController = uiController;
        }
        #endregion

        #region PROPERTIES

        /// <summary>
        /// AR Windows UI 制御クラスを取得または取得設定します
        /// </summary>
        public ARWinUIController UIController
        {
            get
            {
                return _uiController;
            }

            protected set
            {
                _uiController = value;
                //通知処理
                RaisePropertyChanged("UIController");
            }
        }

        /// <summary>
        /// GUIの状態を取得します
        /// </summary>
        public UIStateManager UIState
        {
            get
            {
                // Nothing is stored on this view model; each read calls UIStateManager.GetManager.
                return UIStateManager.GetManager();
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// 保護センサーを無効にし、アクティブ印刷画像のプレビューエリアへのマウスオーバー機能を無効にします
        /// </summary>
        internal void LockAR()
        {
            try
            {
                // Any exception from the controller is caught and discarded, so the caller cannot
                // tell whether the lock took effect.
                _uiController.LockAR();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 保護センサーを有効にし、アクティブ印刷画像のプレビューエリアへのマウスオーバー機能を有効にします
        /// </summary>
        internal void UnlockAR()
        {
            try
            {
                _uiController.UnlockAR();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// 保護センサーのロック状態を取得します
        /// </summary>
        /// <returns></returns>
        internal bool IsARLocked()
        {
            try
            {
                // On an exception, control falls through to return false, so a failure looks the
                // same as an unlocked state.
                return _uiController.IsARLocked();
            }
            catch (Exception) { }
            
            return false;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// 破棄処理
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄するかどうか</param>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                this._disposed = true;
            }
            // The controller is not disposed here; only the local flag is set before the base
            // dispose runs.
            base.Dispose(disposing);
        }
        #endregion // Disposed
    }
}
