/*
 * Base for toolbar combo boxes whose selection triggers an action. Setting Items raises change
 * notices for Items, IsEnabled and Visibility, then assigns the first item flagged IsSelected to
 * SelectedItem. The SelectedItem setter updates ToolTip and calls the subclass's Execute whenever
 * the new item is non-null and different from the old one. Disposing disposes and clears the items
 * held in the collection.
 */
using System.Linq;
using System.Collections.ObjectModel;
using QUADAVAN.Model;
using System.Windows;

namespace QUADAVAN.ViewModel.CustomControls
{
    /// <summary>
    /// <para>ComboBoxのViewModelを定義します。</para>
    /// </summary>
    public abstract class ToolBarComboBoxViewModel : NWFUIStateViewModel
    {
        #region フィールド

        /// <summary>破棄済み可否判定</summary>
        private bool _disposed = false; 

        /// <summary>
        /// 表示用アイテム
        /// </summary>
        private ObservableCollection<ToolBarComboBoxItemViewModel> _items;

        /// <summary>
        /// 選択項目
        /// </summary>
        protected ToolBarComboBoxItemViewModel _selectedItem;

        /// <summary>
        /// ツールチップ
        /// </summary>
        private string _toolTip;

        #endregion // フィールド

        #region プロパティ

        /// <summary>
        /// 項目を含むオブジェクトセットを取得
        /// </summary>
        public ObservableCollection<ToolBarComboBoxItemViewModel> Items
        {
            get
            {
                return this._items;
            }

            set
            {
                this._items = value;

                // IsEnabled and Visibility are computed by subclasses and may depend on Items (the
                // preview zoom subclass checks Items for null), so their notices are raised here
                // even though they have no backing field.
                this.RaisePropertyChanged("Items");
                this.RaisePropertyChanged("IsEnabled");
                this.RaisePropertyChanged("Visibility");

                // Runs after the notices so the selection is taken from the new collection. If no
                // item is flagged, SelectedItem becomes null and the tooltip is cleared.
                this.SetSelectedItemFromItems();
            }
        }

        /// <summary>
        /// 選択項目を取得/設定
        /// </summary>
        public virtual ToolBarComboBoxItemViewModel SelectedItem
        {
            get
            {
                return this._selectedItem;
            }

            set
            {
                // Uses reference comparison, so assigning the current item again does nothing.
                // Example: selecting item A and then A again runs Execute once.
                if (this._selectedItem != value)
                {
                    this._selectedItem = value;
                    this.RaisePropertyChanged("SelectedItem");

                    if (this._selectedItem != null)
                    {
                        this.ToolTip = this._selectedItem.ToolTip;
                        // Execute runs synchronously inside the setter, so assigning SelectedItem
                        // from code, including through the Items setter, also triggers the
                        // subclass action.
                        this.Execute(this._selectedItem);
                    }
                    else
                    {
                        this.ToolTip = string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// ツールチップを取得/設定
        /// </summary>
        public string ToolTip
        {
            get
            {
                return _toolTip;
            }

            set
            {
                // A notice is raised only on an actual change, so setting the same tooltip text
                // twice raises nothing the second time.
                if (this._toolTip != value)
                {
                    this._toolTip = value;
                    this.RaisePropertyChanged("ToolTip");
                }
            }
        }

        /// <summary>
        /// ComboBoxの在り方を有効・無効どちらかで取得
        /// </summary>
        public abstract bool IsEnabled
        {
            get;
        }

        /// <summary>
        /// ComboBoxの表示/非表示の在り方を取得
        /// </summary>
        public abstract Visibility Visibility
        {
            get;
        }

        #endregion // プロパティ

        #region コンストラクタ

        /// <summary>
        /// ComboBoxのViewModelを初期化
        /// </summary>
        public ToolBarComboBoxViewModel(ARWinUIController uiController) : base(uiController) { }
        #endregion // コンストラクタ

        #region メソッド

        /// <summary>
        /// 選択項目に対する処理
        /// </summary>
        /// <param name="item">項目</param>
        protected abstract void Execute(ToolBarComboBoxItemViewModel item);

        /// <summary>
        /// 選択項目を実行アイテムから判定
        /// </summary>
        protected virtual void SetSelectedItemFromItems()
        {
            ToolBarComboBoxItemViewModel newItem = null;

            if (this._items != null)
            {
                // Only the first flagged item counts; later items with IsSelected true are
                // ignored.
                newItem = this._items.FirstOrDefault(item => item.IsSelected);
            }

            this.SelectedItem = newItem;
        }
        #endregion // メソッド

        #region Dispose

        /// <summary>
        /// 破棄処理
        /// </summary>
        /// <param name="disposing">マネージリソースを破棄するかどうか</param>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing && _items != null)
                {
                    //表示用アイテムの破棄
                    foreach (ToolBarComboBoxItemViewModel item in _items)
                    {
                        item.Dispose();
                    }
                    // Clearing after disposing each item leaves the collection empty for anything
                    // still bound to it.
                    _items.Clear();
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
        #endregion // Dispose
    }
}
