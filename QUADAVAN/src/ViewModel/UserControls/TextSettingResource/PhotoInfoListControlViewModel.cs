/*
 * Presents the print-information list of the text settings panel. The constructor subscribes to
 * the PhotoInfoFlagItems property of the TextSettingsInformationContext model. Each time the model
 * raises that change, the handler rebuilds a DragListBoxForPhotoInfoViewModel from the current
 * items and publishes it through PhotoInfoList. The select-all, clear-all and set-to-default
 * commands act on the PhotoInfo model directly rather than on the list view model. Dispose removes
 * the subscription so the model stops calling back into a discarded view model.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using QUADAVAN.View.Interactions.Commands;
using QUADAVAN.ViewModel.CustomControls.DragListBoxs;
using QUADAVAN.Utility;

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// 印刷情報設定プロパティ
    /// </summary>
    public class PhotoInfoListControlViewModel : ViewModelBase
    {
        #region FIELDS

        /// <summary>破棄済み可否判定</summary>
        private bool _disposed = false;

        /// <summary>
        /// 印刷情報設定(モデル)
        /// </summary>
        private TextSettingsInformationContext _informationSettings;

        /// <summary>
        ///  印刷情報設定リスト(モデル)
        /// </summary>
        private PhotoInfo _photoInfo;

        /// <summary>
        /// 印刷情報設定リスト(ビューモデル)
        /// </summary>
        private DragListBoxForPhotoInfoViewModel _photoInfoList;

        /// <summary>
        /// デフォルトに戻すコマンド
        /// </summary>
        private RelayCommand _setToDefaultCommand;

        /// <summary>
        /// 全選択コマンド
        /// </summary>
        private RelayCommand _selectAllCommand;

        /// <summary>
        /// 全解除コマンド
        /// </summary>
        private RelayCommand _clearAllCommand;

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// 初期化処理
        /// </summary>
        public PhotoInfoListControlViewModel(TextSettingsInformationContext informationSettings, PhotoInfo photoInfo)
        {
            // モデルを検証
            if (informationSettings == null)
                throw new ArgumentNullException("informationSettings");
            // Both models are required, and a null throws before any subscription is made, so a
            // half-built instance never registers a callback.
            if (photoInfo == null)
                throw new ArgumentNullException("photoInfo");

            // モデル
            _informationSettings = informationSettings;
            // PhotoInfoList is built once here after subscribing, because
            // ModelBase.Subscribe only stores the callback and does not run it for the current
            // items.
            _photoInfo = photoInfo;

            // UIに必要なモデルプロパティを監視
            _informationSettings.Subscribe("PhotoInfoFlagItems", OnPhotoInfoFlagItemsUpdated);
            OnPhotoInfoFlagItemsUpdated(_informationSettings);
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// リストボックスのUIの状態を取得又は設定します
        /// </summary>
        public UIStateWrapper PhotoInfoFlagListUIState
        {
            get
            {
                // Reads and writes straight through to the model, so there is no local copy to
                // keep in sync.
                return _informationSettings.PhotoInfoFlagListUIState;
            }

            set
            {
                _informationSettings.PhotoInfoFlagListUIState = value;
                //通知処理
                RaisePropertyChanged("PhotoInfoFlagListUIState");
            }
        }

        /// <summary>印刷情報リスト
        /// リストボックスの印刷情報を取得設定します
        /// </summary>
        public DragListBoxForPhotoInfoViewModel PhotoInfoList
        {
            get
            {
                return _photoInfoList;
            }

            set
            {
                // Replaced wholesale on every model update, so bindings to PhotoInfoList receive a
                // new object each time rather than changes to an existing one.
                _photoInfoList = value;
                //通知処理
                RaisePropertyChanged("PhotoInfoList");
            }
        }

        #endregion

        #region Command

        /// <summary>
        /// デフォルトに戻すコマンド
        /// </summary>
        public ICommand SetToDefaultCommand
        {
            get
            {
                if (_setToDefaultCommand == null)
                {
                    // Created lazily on first read and then reused, so the view always binds the
                    // same command instance for the lifetime of this view model.
                    _setToDefaultCommand = new RelayCommand(this.ExecuteSetToDefault);
                }
                return _setToDefaultCommand;
            }
        }

        /// <summary>
        /// デフォルトに戻すコマンド
        /// </summary>
        private void ExecuteSetToDefault(object param)
        {
            if (_photoInfo != null)
            {
                // Only the model's flags are changed here; the list view model is not touched, so
                // any refresh has to arrive through the PhotoInfoFlagItems subscription.
                _photoInfo.SetUseAllPhotoInfoToDefault();
            }
        }

        /// <summary>
        /// 全選択コマンド
        /// </summary>
        public ICommand SelectAllCommand
        {
            get
            {
                if (_selectAllCommand == null)
                {
                    _selectAllCommand = new RelayCommand(this.ExecuteSelectAll);
                }
                return _selectAllCommand;
            }
        }

        /// <summary>
        /// 全選択コマンド
        /// </summary>
        private void ExecuteSelectAll(object param)
        {
            if (_photoInfo != null)
            {
                // Passing true turns every entry on; ExecuteClearAll passes false for the
                // opposite.
                _photoInfo.SetUseAllPhotoInfo(true);
            }
        }

        /// <summary>
        /// 全解除コマンド
        /// </summary>
        public ICommand ClearAllCommand
        {
            get
            {
                if (_clearAllCommand == null)
                {
                    _clearAllCommand = new RelayCommand(this.ExecuteClearAll);
                }
                return _clearAllCommand;
            }
        }

        /// <summary>
        /// 全解除コマンド
        /// </summary>
        private void ExecuteClearAll(object param)
        {
            if (_photoInfo != null)
            {
                _photoInfo.SetUseAllPhotoInfo(false);
            }
        }

        #endregion

        #region "メソッド"

        /// <summary>リスト変更に伴うUIの状態を更新
        /// 印刷情報設定リスト項目が更新されたときに処理
        /// </summary>
        private void OnPhotoInfoFlagItemsUpdated(object model)
        {
            // The model argument the callback receives is ignored; the items are read from the
            // stored context instead.
            var photoItems = new List<DragListBoxForPhotoInfoItemViewModel>();
            // A null item list produces an empty list of item view models, but the null source is
            // still passed on to the new list view model.
            if (_informationSettings.PhotoInfoFlagItems != null)
            {
                // リストを作成
                foreach (PhotoInformation item in _informationSettings.PhotoInfoFlagItems)
                {
                    photoItems.Add(new DragListBoxForPhotoInfoItemViewModel(item));
                }
            }

            // ビューモデルに適用
            PhotoInfoList = new DragListBoxForPhotoInfoViewModel(photoItems, _informationSettings.PhotoInfoFlagItems);
        }

        /// <summary>
        /// 破棄処理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                // The subscription is removed only when disposing is true; with false it stays
                // registered.
                if (disposing && _informationSettings != null)
                {
                    _informationSettings.Unsubscribe("PhotoInfoFlagItems", OnPhotoInfoFlagItemsUpdated);
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
