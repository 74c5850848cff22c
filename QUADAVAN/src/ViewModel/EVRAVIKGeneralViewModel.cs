/*
 * Base view model that holds the settings data model and a table of modeless setting dialog
 * windows keyed by window type. Subclasses share it and register, look up and unregister windows
 * through it. Disposal clears both references once and then always defers to the base class.
 */
using System;
using System.Collections.Generic;
using QUADAVAN.Model;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel
{
    /// <summary>
    /// EVRAVIKTemplate_CS_Win ViewModel基底
    /// </summary>
    public class EVRAVIKGeneralViewModel : NWFUIStateViewModel
    {
        #region 変数
        /// <summary>
        /// すでに破棄が呼ばれているか
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// モデル
        /// </summary>
        private NWFUIDataContext _dataModel;

        /// <summary>
        /// ウィンドウビヘインド
        /// </summary>
        private Dictionary<CS_WINDOWTYPE, SettingDialogWindow> _windowBehinds = null;
        #endregion

        #region プロパティ
        /// <summary>
        /// モデル
        /// </summary>
        public NWFUIDataContext DataModel
        {
            get { return _dataModel; }
            protected set
            {
                // The setter is protected, so only subclasses can swap the model, and each swap
                // raises DataModel.
                _dataModel = value;
                RaisePropertyChanged("DataModel");
            }
        }

        /// <summary>
        /// 設定ダイアログ（モードレス）一覧
        /// </summary>
        protected Dictionary<CS_WINDOWTYPE, SettingDialogWindow> WindowBehinds
        {
            get { return _windowBehinds; }
            set
            {
                _windowBehinds = value;
                RaisePropertyChanged("WindowBehinds");
            }
        }
        #endregion

        /// <summary>
        /// 引数付きコンストラクタ
        /// </summary>
        /// <param name="dataModel">モデル</param>
        /// <param name="uiController">UI設定コントローラ</param>
        /// <param name="windowBehinds">ウィンドウビヘインド</param>
        public EVRAVIKGeneralViewModel(NWFUIDataContext dataModel, ARWinUIController uiController, Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds)
            : base(uiController)
        {
            // Only the model is required; windowBehinds may be null, as subclasses here pass.
            if (dataModel == null)
            {
                throw new ArgumentNullException("dataModel");
            }

            _dataModel = dataModel;
            _windowBehinds = windowBehinds;
        }

        #region ウィンドウビヘインド
        /// <summary>
        /// ウィンドウビヘインドに登録する
        /// </summary>
        /// <param name="windowType">ウィンドウ種別</param>
        /// <param name="window">ウィンドウ</param>
        public void RegisterInWindowBehinds(CS_WINDOWTYPE windowType, SettingDialogWindow window)
        {
            // These methods need a dictionary to have been supplied; adding a window type that is
            // already registered throws.
            _windowBehinds.Add(windowType, window);
        }

        /// <summary>
        /// ウィンドウビヘインドから登録を解除する
        /// </summary>
        /// <param name="windowType">ウィンドウ種別</param>
        public void UnregisterFromWindowBehinds(CS_WINDOWTYPE windowType)
        {
            // Removing a type that is not registered leaves the table unchanged.
            _windowBehinds.Remove(windowType);
        }

        /// <summary>
        /// ウィンドウビヘインドにウィンドウが登録されているか
        /// </summary>
        /// <param name="windowType">ウィンドウ種別</param>
        /// <returns>TRUE 登録されている</returns>
        public bool IsRegisteredWindowInWindowBehinds(CS_WINDOWTYPE windowType)
        {
            return _windowBehinds.ContainsKey(windowType);
        }

        /// <summary>
        /// ウィンドウビヘインドからウィンドウを取得する
        /// </summary>
        /// <param name="windowType">ウィンドウ種別</param>
        /// <returns>ウィンドウ</returns>
        public SettingDialogWindow GetWindowInWindowBehinds(CS_WINDOWTYPE windowType)
        {
            // Returns null instead of throwing when the type has no window.
            if (IsRegisteredWindowInWindowBehinds(windowType))
            {
                return _windowBehinds[windowType];
            }
            
            return null;
        }
        #endregion

        /// <summary>
        /// ViewModelオブジェクトの破棄処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The guard makes repeated Dispose calls clear fields only once, but base.Dispose is
            // still called every time.
            if (!_disposed)
            {
                if (disposing)
                {
                    // The references are dropped, not disposed; the model and the windows are not
                    // owned here.
                    _dataModel = null;
                    _windowBehinds = null;
                }

                _disposed = true;
            }

            // ベースの Dispose を呼ぶ
            base.Dispose(disposing);
        }
    }
}
