/*
 * Holds the photo information print settings: a relative printing flag, a list of photo info flag
 * items, and a UIState for each of the two. It relays its list's events to its owner. Collection
 * changes go out unchanged through its own CollectionChanged, and a change inside any item becomes
 * PropertyChanged("PhotoInfoFlagItems"). The handler delegates are created once in the
 * constructor, so replacing the list can detach them from the old list and attach them to the new
 * one.
 */
using QUADAVAN.UIData.ListItem;
using QUADAVAN.UserControls;
using System;
using System.Collections.Specialized;

namespace QUADAVAN.UIData
{
    /// <summary>
    /// 印字バーのテキスト設定＞印字情報設定を表すView Model
    /// </summary>
    public sealed class TextSettingsInformationContext : TextSettingsContextBase, INotifyCollectionChanged
    {
        #region コンストラクタ

        public TextSettingsInformationContext()
        {
            // Both parts start in the appear state, which EnableUIStateConverter turns into true.
            RelateToOrientationUIState = new UIStateWrapper(CS_UISTATE.CS_UIS_APPEAR);
            PhotoInfoFlagListUIState = new UIStateWrapper(CS_UISTATE.CS_UIS_APPEAR);
            // The delegates are kept in fields so that the PhotoInfoFlagItems setter can add and
            // remove the same instances.
            PhotoinfoCollectionChangedEventHandler = new NotifyCollectionChangedEventHandler(PhotoInfoFlagItems_CollectionChanged);
            PhotoInfoItemChangedEventHandler = new EventHandler<NotifyCollectionChangeEventArgs>(_PhotoInfoFlagItems_ItemChanged);
        }
        #endregion コンストラクタ

        #region 変数

        private NotifyCollectionChangedEventHandler PhotoinfoCollectionChangedEventHandler;
        private EventHandler<NotifyCollectionChangeEventArgs> PhotoInfoItemChangedEventHandler;

        /// <summary>
        /// 相対印字の有効/無効
        /// </summary>
        private bool _RelateToOrientation;

        /// <summary>
        /// 印字情報フラグ項目のコレクション
        /// </summary>
        private NotifiableCollection<UIData.ListItem.ListItemPhotoInfo> _PhotoInfoFlagItems;

        #region UIState

        /// <summary>
        /// 相対印字のUIState
        /// </summary>
        private UIStateWrapper _RelateToOrientationUIState;

        /// <summary>
        /// 印字情報フラグのUIState
        /// </summary>
        private UIStateWrapper _PhotoInfoFlagListUIState;

        #endregion UIState

        #region CollectionChanged

        /// <summary>
        /// ObservableCollectionに対して要素の追加があった場合に発生するイベント
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// CollectionChangedイベントを呼び出す
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="args">CollectionChangeイベントのパラメータ</param>
        private void OnPhotoinfoCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            // With no subscribers the event is null and nothing is raised. The sender is passed
            // through, so listeners see the list as the sender rather than this context.
            if (CollectionChanged != null)
            {
                CollectionChanged(sender, args);
            }
        }

        /// <summary>
        /// 印字情報のCollectionChangedイベントハンドラ
        /// 子のNotifyCollectionChangedイベントを受け取って親に流す
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">NotifyCollectionChangedEventArgsのパラメータ</param>
        private void PhotoInfoFlagItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Every action of the list, not only additions, is forwarded. TextSettingsContext acts
            // only on Move.
            OnPhotoinfoCollectionChanged(sender, e);
        }

        private void _PhotoInfoFlagItems_ItemChanged(object sender, NotifyCollectionChangeEventArgs e)
        {
            // A change inside one item is reported as a change of the whole list property.
            // TextSettingsContext reacts by resending all entries to the controller.
            OnPropertyChanged("PhotoInfoFlagItems");
        }

        #endregion CollectionChanged

        #endregion 変数

        #region プロパティ

        /// <summary>
        /// 相対印字の有効/無効
        /// </summary>
        public bool RelateToOrientation
        {
            get { return _RelateToOrientation; }
            set
            {
                // The event is raised even when the value is unchanged, so every assignment
                // reaches the controller.
                _RelateToOrientation = value;
                OnPropertyChanged("RelateToOrientation");
            }
        }

        /// <summary>
        /// 印字情報フラグ項目のコレクション
        /// </summary>
        public NotifiableCollection<UIData.ListItem.ListItemPhotoInfo> PhotoInfoFlagItems
        {
            get { return _PhotoInfoFlagItems; }
            set
            {
                // The field starts null, so the first assignment skips the detach step. Later
                // assignments stop the old list's events from reaching this context.
                if (_PhotoInfoFlagItems != null)
                {
                    _PhotoInfoFlagItems.CollectionChanged -= PhotoinfoCollectionChangedEventHandler;
                    _PhotoInfoFlagItems.ItemChanged -= PhotoInfoItemChangedEventHandler;
                }
                _PhotoInfoFlagItems = value;
                // The new value must not be null, since it is subscribed to at once.
                _PhotoInfoFlagItems.CollectionChanged += PhotoinfoCollectionChangedEventHandler;
                _PhotoInfoFlagItems.ItemChanged += PhotoInfoItemChangedEventHandler;
                // Raising this makes TextSettingsContext send every entry of the new list to the
                // controller.
                OnPropertyChanged("PhotoInfoFlagItems");
            }
        }

        #region UIState

        /// <summary>
        /// 相対印字のUIState
        /// </summary>
        public UIStateWrapper RelateToOrientationUIState
        {
            get { return _RelateToOrientationUIState; }
            set
            {
                _RelateToOrientationUIState = value;
                OnPropertyChanged("RelateToOrientationUIState");
            }
        }

        /// <summary>
        /// 印字情報フラグのUIState
        /// </summary>
        public UIStateWrapper PhotoInfoFlagListUIState
        {
            get { return _PhotoInfoFlagListUIState; }
            set
            {
                _PhotoInfoFlagListUIState = value;
                OnPropertyChanged("PhotoInfoFlagListUIState");
            }
        }

        #endregion UIState

        #endregion プロパティ
    }
}
