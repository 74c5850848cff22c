/*
 * Event data for item-level changes. It reuses PropertyChangedEventArgs, so PropertyName names the
 * property that changed on the item, and it adds Index, the item's position in the collection when
 * the event was raised.
 */
using System;
using System.ComponentModel;

namespace QUADAVAN.Model
{
	/// <summary>
	/// NotifyCollectionChangeイベントハンドラに情報を提供します
	/// </summary>
    public class NotifyCollectionChangeEventArgs : PropertyChangedEventArgs
    {
		/// <summary>
		/// 変更が加えられたインデックスを取得または設定します。
		/// </summary>
        public int Index { get; set; }

		/// <summary>
		/// NotifyCollectionChangeEventArgsクラスの新しいインスタンスを初期化します
		/// </summary>
		/// <param name="index">変更が加えられたインデックスを指定します。</param>
		/// <param name="propertyName">変更されたプロパティの名前を指定します。</param>
        public NotifyCollectionChangeEventArgs(int index, string propertyName)
            :base(propertyName)
        {
            this.Index = index;
        }
    }
}
