/*
 * Handlers that receive a PropertyChangedEventArgs can cast it to this type to read Index along
 * with PropertyName; Index can still be changed after construction.
 */
using System;
using System.ComponentModel;
namespace QUADAVAN.UserControls
{
    // モデル変更通知用クラス
    // PropertyChangedEventArgs にインデックスプロパティを追加
    public class NotifyCollectionChangeEventArgs : PropertyChangedEventArgs
    {
        public int Index
        {
            get;
            set;
        }

        public NotifyCollectionChangeEventArgs(int index, String propertyName):base(propertyName)
        {
            Index = index;
        }
    }
}
