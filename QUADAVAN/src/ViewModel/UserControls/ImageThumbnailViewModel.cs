/*
 * View model for the thumbnail list. The constructor subscribes to the ThumbnailListContext's
 * "ThumbnailItems" notification, and each notification rebuilds ThumbnailList from the context's
 * current items. The view reports reordering and selection through ChangeThumbnailOrder and
 * SelectThumbnail, which check their arguments and pass them on to UIController from the base
 * class. Dispose removes the subscription, so the context stops calling back into a disposed
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using QUADAVAN.ViewModel.CustomControls.DragListBoxs;
using QUADAVAN.Utility;

namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// 左側のサムネイルリスト ViewModel
    /// </summary>
    public class ImageThumbnailViewModel : NWFUIStateViewModel
    {
        // Dispose済み
        private bool _disposed = false;
        // サムネイルの情報
        private ThumbnailListContext _thumbnailData;

        private DragListBoxForThumbnailViewModel _thumbnailList;

        private Orientation _orientation;

        /// <summary>
        /// サムネイルの一覧
        /// </summary>
        public DragListBoxForThumbnailViewModel ThumbnailList
        {
            get { return _thumbnailList; }
            set
            {
                _thumbnailList = value;
                RaisePropertyChanged("ThumbnailList");
            }
        }

        /// <summary>
        /// 縦横画面
        /// </summary>
        public System.Windows.Controls.Orientation Orientation
        {
            // Unlike ThumbnailInformation.IsSelected, this setter raises the notification even
            // when the value is unchanged.
            get { return _orientation; }
            set
            {
                _orientation = value;
                RaisePropertyChanged("Orientation");
            }
        }

        /// <summary>
        /// コンストラクタ。一覧データのAssignを行う
        /// </summary>
        /// <param name="thumbnailData">サムネイルのデータ</param>
        /// <exception cref="System.ArgumentNullException">thumbnailDataがnullです。</exception>
        public ImageThumbnailViewModel(ARWinUIController uiController, ThumbnailListContext thumbnailData)
            : base(uiController)
        {
            if (thumbnailData == null)
            {
                throw new ArgumentNullException("thumbnailData");
            }

            _thumbnailData = thumbnailData;

            // ThumbnailList stays null until the first notification, because the constructor does
            // not build it.
            _thumbnailData.Subscribe("ThumbnailItems", OnThumbnailItemsUpdated);
        }

        /// <summary>
        /// サムネイルの一覧が更新された時
        /// </summary>
        private void OnThumbnailItemsUpdated(object model)
        {
            if (_thumbnailData.ThumbnailItems != null)
            {
                List<DragListBoxForThumbnailItemViewModel> vmlist = new List<DragListBoxForThumbnailItemViewModel>();
                foreach (ThumbnailInformation tf in _thumbnailData.ThumbnailItems)
                {
                    vmlist.Add(new DragListBoxForThumbnailItemViewModel(tf));
                }

                // Every update replaces the old list view model with a new one that holds one item
                // view model per ThumbnailInformation plus the context's collection itself. The
                // setter raises "ThumbnailList", so bound views switch to the new list.
                ThumbnailList = new DragListBoxForThumbnailViewModel(vmlist, _thumbnailData.ThumbnailItems);
            }
            else
            {
                // A null item collection clears the list instead of leaving the previous
                // thumbnails shown.
                ThumbnailList = null;
            }
        }

        /// <summary>
        /// 選択されたサムネイルの順序移動をViewから呼び出す．
        /// </summary>
        /// <param name="selectedIndexList">選ばれたサムネイルの順序リスト。昇順とは限らない。</param>
        /// <param name="indexMoveTo">ドロップ先のインデックス</param>
        public void ChangeThumbnailOrder(List<int> selectedIndexList, int indexMoveTo)
        {
            if (selectedIndexList == null)
            {
                throw new ArgumentNullException("selectedIndexList");
            }
            // Only a negative drop index is rejected here; upper bounds are not checked in this
            // method.
            if (indexMoveTo < 0)
            {
                throw new ArgumentOutOfRangeException("indexMoveTo");
            }

            UIController.ChangePrintOrder(selectedIndexList, indexMoveTo);
        }

        /// <summary>
        /// 選択されたサムネイルをViewから呼び出す．
        /// </summary>
        /// <param name="selectionIndex">選択元のViewから渡された選択index。</param>
        public void SelectThumbnail(int selectionIndex)
        {
            if (selectionIndex < 0)
            {
                throw new ArgumentOutOfRangeException("selectionIndex");
            }

            UIController.ChangePreviewAtThumbnailIndex(selectionIndex);
        }

        /// <summary>
        /// リソースを破棄する
        /// </summary>
        /// <param name="disposing">マネージドリソースを破棄するときにtrue</param>
        protected override void Dispose(bool disposing)
        {
            // The flag makes repeated Dispose calls unsubscribe only once, while base.Dispose
            // still runs on every call.
            if (!_disposed)
            {
                if (disposing)
                {
                    // マネージドリソースを破棄。
                    _thumbnailData.Unsubscribe("ThumbnailItems", OnThumbnailItemsUpdated);
                }

                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
