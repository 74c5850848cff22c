/*
 * Drives the page-direction combo box on the toolbar. When the layout settings report a new print
 * orientation, it swaps the shown items between the landscape and portrait sets, which the owner
 * assigns. Choosing an item sends that item's page direction for the preview's current page to the
 * UI controller. The shown selection is taken from whichever item is checked.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using QUADAVAN.Model;
using QUADAVAN.Utility;
using QUADAVAN.View.Windows;

namespace QUADAVAN.ViewModel.CustomControls {
    /// <summary>
    /// ページ方向コンボボックスビューモデル
    /// </summary>
    public class PageDirectionComboBoxViewModel : ToolBarComboBoxViewModel {

        private bool _disposed = false;
        private PreviewAreaContext _previewAreaContext;
        private LayoutSettingContext _layoutSettingContext;

        public PageDirectionComboBoxViewModel(ARWinUIController uiController,
                                              PreviewAreaContext previewAreaContext,
                                              LayoutSettingContext layoutSettingContext) : base(uiController) {

            _previewAreaContext = previewAreaContext;
            _layoutSettingContext = layoutSettingContext;
            // Dispose removes this subscription when disposing is true. The two item sets are not
            // built here and stay null until assigned.
            _layoutSettingContext.PropertyChanged += OnLayoutSettingContextPropertyChanged;
        }

        private void OnLayoutSettingContextPropertyChanged(object sender, PropertyChangedEventArgs e) {
            if (e.PropertyName == "CurrentPaperOrientation") {
                //印刷の向きが変わったので
                bool isLandscape = LayoutSettingContext.CurrentPaperOrientation.GetID() == (int)CS_LAYOUT_ORIENTATION.LANDSCAPE;
                this.Items = isLandscape ? this.LayoutLandscapeItems : this.LayoutPortraitItems;                           
            }
        }

        /// <summary>
        /// プレビュー関係のコンテキスト
        /// </summary>
        public PreviewAreaContext PreviewAreaContext {
            get {
                return _previewAreaContext;
            }
            private set {
                _previewAreaContext = value;
                RaisePropertyChanged("PreviewAreaContext");
            }
        }

        /// <summary>
        /// レイアウト設定のコンテキスト
        /// </summary>
        public LayoutSettingContext LayoutSettingContext {
            get {
                return _layoutSettingContext;
            }
            set {
                _layoutSettingContext = value;
                RaisePropertyChanged("LayoutSettingContext");
            }
        }

        /// <summary>
        /// 有効/無効
        /// </summary>
        public override bool IsEnabled {
            get {
                // The control is enabled only once Items is set and at least one of the two image
                // preview states is enabled.
                return (Items != null) && (UIState.ImagePreviewLandscape.IsEnabled || UIState.ImagePreviewPortrait.IsEnabled);
            }
        }

        /// <summary>
        /// 表示状態
        /// </summary>
        public override Visibility Visibility {
            get {
                // The box is shown only when both image preview states are Visible. If either one
                // is hidden or collapsed, the whole combo box collapses.
                if ((UIState.ImagePreviewLandscape.VisibilityType != Visibility.Visible) ||
                    (UIState.ImagePreviewPortrait.VisibilityType != Visibility.Visible)) {
                    return Visibility.Collapsed;
                }
                else {
                    return Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// ページ方向コンボボックスアイテムリスト(横長)
        /// </summary>
        public ObservableCollection<ToolBarComboBoxItemViewModel> LayoutLandscapeItems {
            get;
            set;
        }

        /// <summary>
        /// ページ方向コンボボックスアイテムリスト(縦長)
        /// </summary>
        public ObservableCollection<ToolBarComboBoxItemViewModel> LayoutPortraitItems {
            get;
            set;
        }

        /// <summary>
        /// アイテム選択時に呼ばれるメソッド
        /// </summary>
        /// <param name="item"></param>
        protected override void Execute(ToolBarComboBoxItemViewModel item) {
            // A selection made while the control is disabled is ignored.
            if (!this.IsEnabled) {
                return;
            }

            try {
                // The item is cast to PageDirectionComboBoxItemViewModel to read its
                // PageDirection, which is applied to the preview's current page for the generic
                // layout window. Any exception from the cast or the controller is caught and
                // dropped, so the caller never sees it.
                UIController.SetPageDirectionWithWindowType(PreviewAreaContext.CurrentPageNumber,
                    (item as PageDirectionComboBoxItemViewModel).PageDirection,
                    CS_WINDOWTYPE.MAIN);

            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// 表示するアイテムを決定します。
        /// </summary>
        protected override void SetSelectedItemFromItems() {
            //ウィンドウに設定されているアイテムを探す
            ToolBarComboBoxItemViewModel selectedItemModel = null;
            // The first item whose UIState is checked becomes the selection. If no item is
            // checked, the first item in Items is used.
            foreach (ToolBarComboBoxItemViewModel itemModel in Items ?? System.Linq.Enumerable.Empty<ToolBarComboBoxItemViewModel>()) {
                //チェックマークがついているというところをウィンドウで使用するアイテムの判定に使っているようだ
                if (itemModel.UIState.IsChecked) {
                    selectedItemModel = itemModel;
                    break;
                }
            }
            if (selectedItemModel == null && Items != null) {
                //見つからなかったので、一番初めのものを選択する
                selectedItemModel = Items[0];
            }
            if (selectedItemModel != null) {
                // The backing field is set directly, SelectedItem is announced here, and the
                // tooltip is copied from the chosen item.
                _selectedItem = selectedItemModel;
                RaisePropertyChanged("SelectedItem");
                if (_selectedItem != null) {
                    ToolTip = _selectedItem.ToolTip;
                }
                else {
                    ToolTip = string.Empty;
                }
            }
        }

        protected override void Dispose(bool disposing) {
            if(!this._disposed) {
                // The event handler is removed only when disposing is true. The item view models
                // in both sets are disposed in either case, and the base Dispose is always called.
                if (disposing) {
                    //イベントハンドラの解除
                    this._layoutSettingContext.PropertyChanged -= OnLayoutSettingContextPropertyChanged;

                }
                //横長用
                if (this.LayoutLandscapeItems != null) {
                    foreach (ToolBarComboBoxItemViewModel itemModel in this.LayoutLandscapeItems) {
                        itemModel.Dispose();
                    }
                }
                //縦長用
                if (this.LayoutPortraitItems != null) {
                    foreach (ToolBarComboBoxItemViewModel itemModel in this.LayoutPortraitItems) {
                        itemModel.Dispose();
                    }
                }

                this._disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
