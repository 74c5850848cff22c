/*
 * Holds the thumbnail list for printing and reports each thumbnail's use flag to the UI
 * controller. Assigning ThumbnailItems swaps the ItemChanged subscription from the old collection
 * to the new one, and the handler forwards changes of IsUse by list position. Dispose unsubscribes
 * and disposes the items.
 */
using System;

using System.Linq;


namespace QUADAVAN.Model
{
    /// <summary>
    /// サムネリスト情報クラス
    /// </summary>
    public class ThumbnailListContext : UIDataContextBase
    {

        /// <summary>
        /// The controller is required because every use-flag change is sent to it.
        /// </summary>
        public ThumbnailListContext(ARWinUIController uiController)
        {
            if (uiController == null)
            {
                throw new ArgumentNullException("uiController");
            }

            this._uiController = uiController;
        }

        bool _disposed;

        ARWinUIController _uiController;

        NotifiableCollection<Model.ListItem.ThumbnailInformation> _thumbnailItems;

        /// <summary>
        /// サムネイル詳細情報リスト
        /// </summary>
        public NotifiableCollection<Model.ListItem.ThumbnailInformation> ThumbnailItems
        {
            get { return _thumbnailItems; }
            set
            {
                // The setter takes ownership: the previous collection loses its handler, its items
                // are disposed and it is emptied before the new one is adopted, so callers must
                // not keep using the old items.
                if (_thumbnailItems != null)
                {
                    _thumbnailItems.ItemChanged -= this.ThumbnailItems_ItemChanged;

                    foreach (Model.ListItem.ThumbnailInformation item in _thumbnailItems)
                    {
                        item.Dispose();
                    }
                    _thumbnailItems.Clear();
                }

                _thumbnailItems = value;

                if(_thumbnailItems != null)
                {
                    _thumbnailItems.ItemChanged += this.ThumbnailItems_ItemChanged;
                }

                RaisePropertyChanged("ThumbnailItems");
            }
        }

        /// <summary>
        /// Only IsUse changes are forwarded, and other property changes are ignored. The item's
        /// position in the collection, e.Index, is passed to SetUseThumbnail as the thumbnail
        /// index, together with the item's new flag.
        /// </summary>
        void ThumbnailItems_ItemChanged(object sender, NotifyCollectionChangeEventArgs e)
        {
            if (e.PropertyName == "IsUse")
            {
                NotifiableCollection<Model.ListItem.ThumbnailInformation> rs = sender as NotifiableCollection<Model.ListItem.ThumbnailInformation>;
                Model.ListItem.ThumbnailInformation item = rs[e.Index];

                /// サムネイルの使用フラグを変更
                this._uiController.SetUseThumbnail(e.Index, item.IsUse);
            }
        }



        /// <summary>
        /// Unsubscribes before disposing, so disposal does not raise ItemChanged calls into the
        /// controller. It then disposes the items and drops the collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (this._thumbnailItems != null)
                    {
                        this._thumbnailItems.ItemChanged -= this.ThumbnailItems_ItemChanged;

                        foreach (QUADAVAN.Model.ListItem.ThumbnailInformation item in this._thumbnailItems)
                        {
                            item.Dispose();
                        }
                        this._thumbnailItems.Clear();
                        this._thumbnailItems = null;
                    }
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
