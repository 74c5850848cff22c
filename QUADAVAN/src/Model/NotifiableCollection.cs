/*
 * An ObservableCollection that also reports property changes inside its items. Each insertion
 * subscribes to the item's PropertyChanged, while removal, replacement and clearing unsubscribe,
 * so the collection listens only to the items it holds. When an item changes, ItemChanged fires
 * with the item's current index and the name of the changed property. CollectionChanged still
 * reports only additions, removals, replacements and moves of items.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;

namespace QUADAVAN.Model
{
	/// <summary>
	/// 要素の中のプロパティが変更された時に変更イベントを発行するコレクションを表します。
	/// </summary>
	/// <typeparam name="T">要素の型</typeparam>
    public class NotifiableCollection<T> : ObservableCollection<T>, INotifyCollectionChanged, INotifyPropertyChanged
        where T : class, INotifyPropertyChanged
    {
		/// <summary>
		/// NotifiableCollection クラスのインスタンスを初期化します。
		/// </summary>
        public NotifiableCollection()
            : base()
        {
        }

		/// <summary>
		/// 指定したコレクションから要素がコピーされ、初期容量がコピーされる要素数と同じになる、NotifiableCollection クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="collection">新しいリストへコピーされる要素を格納するコレクションを指定します。</param>
        public NotifiableCollection(IEnumerable<T> collection)
            : base(collection)
        {
            foreach (T item in this.Items)
            {
                item.PropertyChanged += new PropertyChangedEventHandler(ItemPropertyChanged);
            }
        }

		/// <summary>
		/// 指定したリストを内部のリストで使用して、NotifiableCollection クラスの新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="list">新しいリストに使用する List を指定します。</param>
        public NotifiableCollection(List<T> list)
            : base(list)
        {
            foreach (T item in this.Items)
            {
                item.PropertyChanged += new PropertyChangedEventHandler(ItemPropertyChanged);
            }
        }

		/// <summary>
		/// すべてのプロパティ変更イベントの登録を解除した後に、コレクションからすべての項目を削除します。
		/// </summary>
        protected override void ClearItems()
        {
            // Handlers must be detached before base.ClearItems empties Items, because after that
            // the old items can no longer be reached.
            foreach (T item in this.Items)
            {
                // A new delegate for the same instance and method compares equal, so -= removes
                // the handler added at insertion.
                item.PropertyChanged -= new PropertyChangedEventHandler(ItemPropertyChanged);
            }
            base.ClearItems();
        }

		/// <summary>
		/// 置き換えられる要素のプロパティ変更イベントを登録解除し、指定したインデックスの要素を新しい要素で置き換えた後に、新しい要素のプロパティ変更イベントの登録を行います。
		/// </summary>
		/// <param name="index">置き換えられる要素の 0 から始まるインデックス</param>
		/// <param name="item">指定したインデックスに格納される新しい値。</param>
        protected override void SetItem(int index, T item)
        {
            // The old item is unsubscribed before it is replaced, so if it lives on elsewhere it
            // no longer raises ItemChanged here.
            this.Items[index].PropertyChanged -= new PropertyChangedEventHandler(ItemPropertyChanged);
            base.SetItem(index, item);
            // Reads the item back from Items at the same index, which now holds the new element.
            this.Items[index].PropertyChanged += new PropertyChangedEventHandler(ItemPropertyChanged);
        }

		/// <summary>
		/// NotifiableCollection の指定したインデックスの要素を削除する前に、その要素のプロパティ変更イベントの登録を解除します。
		/// </summary>
		/// <param name="index">削除する要素の 0 から始まるインデックス番号</param>
        protected override void RemoveItem(int index)
        {
            // Unsubscribes before removal, while the item can still be reached by its index.
            this.Items[index].PropertyChanged -= new PropertyChangedEventHandler(ItemPropertyChanged);
            base.RemoveItem(index);
        }

		/// <summary>
		///  NotifiableCollection の指定したインデックスに項目を挿入した後に、その項目のプロパティ変更イベントを登録します。
		/// </summary>
		/// <param name="index">item が挿入される位置の、0 から始まるインデックス番号を指定します。</param>
		/// <param name="item">挿入する項目を指定します。</param>
        protected override void InsertItem(int index, T item)
        {
            // Add also goes through InsertItem, so every item added after construction gets
            // subscribed.
            base.InsertItem(index, item);
            item.PropertyChanged += new PropertyChangedEventHandler(ItemPropertyChanged);
        }

		/// <summary>
		/// コレクションの要素のプロパティが変更された時に、ItemChanged イベントを発火させます。
		/// </summary>
		/// <param name="sender">変更が発生した原因となった要素を指定します。</param>
		/// <param name="e">変更されたプロパティの情報を指定します。</param>
        private void ItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            T item = sender as T;
            // IndexOf returns the first position, so an item held twice reports the lower index.
            // Because such an item was subscribed twice, it also raises ItemChanged twice for each
            // change.
            this.RaiseItemChanged(this.IndexOf(item), e.PropertyName);
        }

		/// <summary>
		/// ItemChanged のイベントを起動させます
		/// </summary>
		/// <param name="index">参照するインデックスを指定します。</param>
		/// <param name="propertyName">変更されたプロパティの名前を指定します。</param>
        private void RaiseItemChanged(int index, string propertyName)
        {
            // With no subscribers, no event data is created.
            if (ItemChanged != null)
            {
                ItemChanged(this, new NotifyCollectionChangeEventArgs(index, propertyName));
            }
        }

		/// <summary>
		/// ItemChanged のイベントハンドラを操作します。
		/// </summary>
        public event EventHandler<NotifyCollectionChangeEventArgs> ItemChanged;
    }
}
