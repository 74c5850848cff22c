/*
 * Holds the thumbnail list for binding and passes each change of an item's IsUse flag, together
 * with its index, to the UI controller.
 */
using System;
using UD = QUADAVAN.UIData;
using UDL = QUADAVAN.UIData.ListItem;
using BRILEBEX;
using QUADAVAN.UserControls;

namespace QUADAVAN.UIData
{
   public class ThumbnailListContext : UIDataContextBase
    {
        private NotifiableCollection<UDL.ListItemThumbnailInfo> _ThumbnailItems;
        public NotifiableCollection<UDL.ListItemThumbnailInfo> ThumbnailItems
        {
            get { return _ThumbnailItems; }
            set
            {
                _ThumbnailItems = value;
                // Every collection assigned here gets this handler, so IsUse changes inside it
                // reach the controller.
                _ThumbnailItems.ItemChanged += _ThumbnailItems_ItemChanged;
                OnPropertyChanged("ThumbnailItems");
            }
        }

        void _ThumbnailItems_ItemChanged(object sender, NotifyCollectionChangeEventArgs e)
        {
            // Changes to any property other than IsUse are ignored.
            if (e.PropertyName == "IsUse")
            {
                var sde = sender as NotifiableCollection<UDL.ListItemThumbnailInfo>;
                // The index from the event picks the item out of the sending collection, so the
                // controller receives the item's current IsUse value.
                var item = sde[e.Index];
                UIData.NWFUIDataContext.GetUIController().SetUseThumbnail(e.Index, item.IsUse);
            }
        }

    }
}
