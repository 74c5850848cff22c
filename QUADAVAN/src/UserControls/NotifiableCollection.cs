/*
 * Keeps each element's PropertyChanged handler in step with the collection's contents, so that a
 * property change on any element is raised again as one ItemChanged event carrying that element's
 * index and property name. Elements are hooked when inserted or set, and unhooked when removed,
 * replaced or cleared, so an element that has left the collection stops reporting.
 */
using System;
using QUADAVAN.UIData.ListItem;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace QUADAVAN.UserControls
{
    public class NotifiableCollection<T> : ObservableCollection<T>, INotifyCollectionChanged
        where T: class, INotifyPropertyChanged
    {


        #region イベント
        public event EventHandler<NotifyCollectionChangeEventArgs> ItemChanged;
        #endregion

        #region オーバーライド 
        protected override void ClearItems()
        {
            // Handlers are removed before base.ClearItems empties Items, because afterwards the
            // elements can no longer be reached.
            foreach (var item in Items)
            {
                item.PropertyChanged -= ItemPropertyChanged;
            }

            base.ClearItems();
        }

        protected override void SetItem(int index, T item)
        {
            // The outgoing element is unhooked before replacement, and the incoming one is hooked
            // once it sits at the index.
            Items[index].PropertyChanged -= ItemPropertyChanged;

            base.SetItem(index, item);

            Items[index].PropertyChanged += ItemPropertyChanged;
        }

        protected override void RemoveItem(int index)
        {
            Items[index].PropertyChanged -= ItemPropertyChanged;
            base.RemoveItem(index);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);

            item.PropertyChanged += ItemPropertyChanged;
        }
        #endregion

        #region 内部関数
        void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var item = sender as T;
            // IndexOf finds the sender's current position; when the same instance is stored twice,
            // the first position is reported.
            OnItemChanged(IndexOf(item), e.PropertyName);
        }
        void OnItemChanged(int index, string propertyName)
        {
            if (ItemChanged != null)
            {
                ItemChanged(this, new NotifyCollectionChangeEventArgs(index, propertyName));
            }
        }
        #endregion
    }
}
