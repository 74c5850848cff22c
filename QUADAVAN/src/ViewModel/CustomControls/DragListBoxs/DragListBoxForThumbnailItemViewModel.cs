/*
 * Wraps one ThumbnailInformation as an item of the thumbnail list. Its properties read from and
 * write to the model directly, and the model's own change notifications are passed on under the
 * same names, so bindings to this item follow changes made elsewhere. The model is required and
 * subscribed to in the constructor; Dispose unsubscribes, and until then the model keeps a
 * reference to this item.
 */
using System;
using System.Windows.Media;
using QUADAVAN.Model;
using QUADAVAN.Util;
using System.Windows;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.ViewModel.CustomControls.DragListBoxs
{
    /// <summary>
    /// サムネイル一覧表示のList DataのView Model
    /// </summary>
    public class DragListBoxForThumbnailItemViewModel : ViewModelBase
    {
        private bool _disposed;
        #region モデル項目
        /// <summary>
        /// The wrapped model. It is never null after construction, and all item state lives there,
        /// not in this object.
        /// </summary>
        private ThumbnailInformation _listItemThumbnailInfo;
        #endregion

        #region プロパティ

        /// <summary>
        ///  サムネイル表示用イメージを取得または設定する
        /// </summary>
        public ImageSource ThumbImage
        {
            get
            {
                return this._listItemThumbnailInfo.ThumbImage;
            }
            set
            {
                // Writes go straight into the model, then this view model raises its own
                // notification for the property.
                this._listItemThumbnailInfo.ThumbImage = value;
                RaisePropertyChanged("ThumbImage");
            }
        }


        /// <summary>
        ///  画像が利用可能かどうか
        /// </summary>
        /// <remarks>利用可能:true 　 利用不可:false</remarks>
        public bool IsValidImage
        {
            get
            {
                // Read-only here, and not among the names passed on from the model, so a change to
                // it in the model does not notify bindings through this item.
                return this._listItemThumbnailInfo.IsValidImage;
            }
        }


        /// <summary>
        /// 印刷対象の有無
        /// </summary>
        public bool IsUse
        {
            get
            {
                return this._listItemThumbnailInfo.IsUse;
            }
            set
            {
                this._listItemThumbnailInfo.IsUse = value;
                RaisePropertyChanged("IsUse");
            }
        }


        /// <summary>
        /// 印刷ページ名を取得する
        /// </summary>
        public string Name
        {
            get
            {
                return this._listItemThumbnailInfo.Name;
            }
        }

        /// <summary>
        /// トリミングしているかどうか
        /// </summary>
        public bool IsTrimmed
        {
            get
            {
                return this._listItemThumbnailInfo.IsTrimmed;
            }
            set
            {
                this._listItemThumbnailInfo.IsTrimmed = value;
                RaisePropertyChanged("IsTrimmed");
            }
        }

        /// <summary>
        /// UI：canvasが選択されているかどうか
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this._listItemThumbnailInfo.IsSelected;
            }
            set
            {
                this._listItemThumbnailInfo.IsSelected = value;
                RaisePropertyChanged("IsSelected");
            }
        }
        #endregion

        /// <summary>
        /// インスタンスを生成する。
        /// </summary>
        public DragListBoxForThumbnailItemViewModel(ThumbnailInformation information)
        {
            // A null model is refused at once, because every property reads through it.
            if (information == null)
            {
                throw new ArgumentNullException("listItemThumbnailInfo");
            }
            this._listItemThumbnailInfo = information;
            this._listItemThumbnailInfo.PropertyChanged += OnThumbnailInformationPropertyChanged;
        }

        /// <summary>
        /// サムネイルモデルのプロパティが変更した時
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        void OnThumbnailInformationPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these five names are passed on; any other model change, IsValidImage included,
            // is ignored.
            switch (e.PropertyName)
            {
                case "IsUse":
                case "ThumbImage":
                case "Name":
                case "IsTrimmed":
                case "IsSelected":
                    RaisePropertyChanged(e.PropertyName);
                    break;
                default:
                    break;
            }
        }

		#region Disposeパターンの実装
        /// <summary>
        /// Disposeパターンの実装
        /// </summary>
        /// <param name="disposing">Trueの場合、Disposeメソッド内部から呼び出すことを示す</param>
        protected override void Dispose(bool disposing)
        {
            if( this._disposed == false )
            {
                if( disposing )
                {
                    // Detaching the handler removes the model's reference to this item.
                    this._listItemThumbnailInfo.PropertyChanged -= OnThumbnailInformationPropertyChanged;
                }
            }
            base.Dispose(disposing);
        } 
		#endregion
    }
}
