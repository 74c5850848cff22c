/*
 * Keeps the toolbar preview type combo box in step with the preview area and with two UI state
 * entries, print area and roll paper. Choosing an item sends its preview type to the controller. A
 * preview type change on the preview area moves the selection to the matching item. Enabled and
 * visible state follow the two UI state entries, which share one handler.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using QUADAVAN.Model;
using QUADAVAN.Properties;

namespace QUADAVAN.ViewModel.CustomControls
{
    /// <summary>
    /// 定义了与 PreviewTypeComboBoxUserControl 中 UI 元素 管理的命令和数据的视图模型。
    /// </summary>
    public class PreviewTypeComboBoxViewModel : ToolBarComboBoxViewModel
    {
        #region Fields
        private bool _disposed = false;
        private PreviewAreaContext _previewAreaContext;
        #endregion

        #region Construtor
        public PreviewTypeComboBoxViewModel(
            ARWinUIController uiController,
            PreviewAreaContext previewAreaContext,
            ObservableCollection<ToolBarComboBoxItemViewModel> items)
            : base(uiController)
        {
            _previewAreaContext = previewAreaContext;
            Items = items;

            // Subscribes to preview type changes on the context and to the print area and roll
            // paper states; Dispose detaches the context handler.
            _previewAreaContext.PropertyChanged += _previewAreaContext_PropertyChanged;
            UIState.PreviewTypePrintArea.PropertyChanged += PreviewTypePrintArea_PropertyChanged;
            UIState.PreviewTypeRollPaper.PropertyChanged += PreviewTypePrintArea_PropertyChanged;
        }
        #endregion

        #region UIStatePropertyChanged
        private void PreviewTypePrintArea_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raises the derived IsEnabled and Visibility properties, which read both states,
            // whichever state changed.
            if (e.PropertyName == "IsEnabled")
            {
                RaisePropertyChanged("IsEnabled");
            }
            else if (e.PropertyName == "VisibilityType")
            {
                RaisePropertyChanged("Visibility");
            }
        }
        #endregion

        #region
        /// <summary>
        /// 执行命令
        /// </summary>
        /// <param name="item"></param>
        protected override void Execute(ToolBarComboBoxItemViewModel item)
        {
            // A disabled combo box ignores the choice, and controller errors are swallowed, so a
            // failed change leaves the preview type unchanged.
            if (!IsEnabled)
            {
                return;
            }

            try
            {
                // Items must be PreviewTypeComboBoxItemViewModel instances; any other item type
                // makes the cast null, and the exception that follows is swallowed by the catch.
                UIController.SetPreviewType((item as PreviewTypeComboBoxItemViewModel).PreviewType);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region SetSelectedItemFromItems
/// <summary>
        /// 设置Items中选中的对象
        /// </summary>
        protected override void SetSelectedItemFromItems()
        {
            // Picks the first item whose UI state is checked. For example, if none of three items
            // is checked, the first item is selected.
            ToolBarComboBoxItemViewModel selectedItem = null;
            foreach (ToolBarComboBoxItemViewModel itemVm in Items ?? Enumerable.Empty<ToolBarComboBoxItemViewModel>())
            {
                if (itemVm.UIState.IsChecked)
                {
                    selectedItem = itemVm;
                    break;
                }
            }

            if (selectedItem == null && Items != null)
            {
                selectedItem = Items[0];
            }

            if (selectedItem != null)
            {
                // Sets the backing field directly and raises SelectedItem itself, then copies the
                // chosen item's tooltip into the combo box.
                _selectedItem = selectedItem;
                RaisePropertyChanged("SelectedItem");

                if (_selectedItem != null)
                {
                    ToolTip = _selectedItem.ToolTip;
                }
                else
                {
                    ToolTip = string.Empty;
                }
            }
        }
        #endregion

        void _previewAreaContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PreviewTypeComboBoxItemViewModel viewModel = null;
            if (e.PropertyName == "PreviewType")
            {
                // Selects the item whose preview type matches the context; if none matches, the
                // selection becomes null.
                viewModel = Items.FirstOrDefault(item => (item as PreviewTypeComboBoxItemViewModel).PreviewType == _previewAreaContext.PreviewType) as PreviewTypeComboBoxItemViewModel;
                SelectedItem = viewModel;
            }
        }

        #region Public Properties

        public override Visibility Visibility
        {
            get
            {
                // Collapsed whenever either state has a nonzero visibility type; visible only when
                // both are zero.
                if (UIState.PreviewTypePrintArea.VisibilityType != 0 || UIState.PreviewTypeRollPaper.VisibilityType != 0)
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public override bool IsEnabled
        {
            get
            {
                // Needs a non-null item list and at least one of the two states enabled.
                return Items != null && (UIState.PreviewTypePrintArea.IsEnabled || UIState.PreviewTypeRollPaper.IsEnabled);
            }
        }

        #endregion

        protected override void Dispose(Boolean disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    // The _disposed guard makes repeated calls detach the handler only once, while
                    // base.Dispose runs on every call.
                    _previewAreaContext.PropertyChanged -= _previewAreaContext_PropertyChanged;
                    UIState.PreviewTypePrintArea.PropertyChanged -= PreviewTypePrintArea_PropertyChanged;
                    UIState.PreviewTypeRollPaper.PropertyChanged -= PreviewTypePrintArea_PropertyChanged;
                }

                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
