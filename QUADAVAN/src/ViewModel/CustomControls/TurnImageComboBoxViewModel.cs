/*
 * Toolbar combo box view model for rotating the image in the selected preview slot. It mirrors the
 * enabled and visibility state of the rotate-left and rotate-right UI states by relaying their
 * change notifications. Picking an entry sends that entry's rotation to the UI controller at once,
 * for the main window.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;

using QUADAVAN.Model;
using QUADAVAN.View.UserControls;

namespace QUADAVAN.ViewModel.CustomControls
{
    public class TurnImageComboBoxViewModel : ToolBarComboBoxViewModel
    {
        private bool _disposed;

        #region Properties

        private PreviewAreaContext _previewAreaContext;

        #endregion


        public TurnImageComboBoxViewModel(ARWinUIController uiController, PreviewAreaContext previewAreaContext)
            : base(uiController)
        {
            this._previewAreaContext = previewAreaContext;

            // Both subscriptions are removed in Dispose; until then the state objects hold a
            // reference to this view model through these handlers.
            this.UIState.ImageRotateLeft.PropertyChanged += new PropertyChangedEventHandler(OnImageRotatePropertyChanged);
            this.UIState.ImageRotateRight.PropertyChanged += new PropertyChangedEventHandler(OnImageRotatePropertyChanged);
        }

        private void OnImageRotatePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Relays only the names this class derives its own properties from. A change to
            // IsEnabled re-raises IsEnabled, and a change to VisibilityType re-raises Visibility,
            // so bindings re-read the overridden getters.
            if (e.PropertyName == "IsEnabled")
            {
                RaisePropertyChanged("IsEnabled");
            }
            else if (e.PropertyName == "VisibilityType")
            {
                RaisePropertyChanged("Visibility");
            }
        }

        #region Properties

        public PreviewAreaContext PreviewAreaContext
        {
            get
            {
                return this._previewAreaContext;
            }
            private set
            {
                this._previewAreaContext = value;

                RaisePropertyChanged("PreviewAreaContext");
            }
        }

        public override bool IsEnabled
        {
            get
            {
                // Enabled when items exist and at least one direction is enabled. For example,
                // left disabled and right enabled gives true.
                return Items != null
                    && (this.UIState.ImageRotateRight.IsEnabled || this.UIState.ImageRotateLeft.IsEnabled);
            }
        }

        public override Visibility Visibility
        {
            get
            {
                // Visible only when both directions are visible; if either one is collapsed, the
                // whole box collapses.
                return (this.UIState.ImageRotateRight.VisibilityType == Visibility.Visible
                     && this.UIState.ImageRotateLeft.VisibilityType == Visibility.Visible)
                     ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        #endregion


        #region Conrtol

        protected override void Execute(ToolBarComboBoxItemViewModel item)
        {
            // Any exception from the controller is caught and dropped here, so a failed rotation
            // reports nothing to the caller.
            if (!IsEnabled)
            {
                return;
            }

            try
            {
                // Rotate image.
                UIController.RotateImageAtSlotIDWithWindowType(this.PreviewAreaContext.SelectedSlotID,
                                                               (item as TurnImageComboBoxItemViewModel).Rotate,
                                                               CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
                // Does not rotate image.
            }
        }

        /// <summary>
        /// Selects the first item whose Rotate equals the given value. Because the setter executes
        /// the item, this also rotates the image. When there are no items or no match, nothing is
        /// selected or executed.
        /// </summary>
        public void SetSelectedItem(CS_ROTATE_TYPE rotate)
        {
            if (Items == null)
            {
                return;
            }

            ToolBarComboBoxItemViewModel selectedItem
                = (from item in Items
                   where (item as TurnImageComboBoxItemViewModel).Rotate == rotate
                   select item).FirstOrDefault();

            if (selectedItem != null)
            {
                SelectedItem = selectedItem;
            }
        }

        public override ToolBarComboBoxItemViewModel SelectedItem
        {
            // The getter always returns null, so a bound combo box shows no current choice; the
            // chosen item is kept only in the field.
            get
            {
                return null;
            }
            // Setting a non-null item copies its tooltip and runs Execute at once; setting null
            // clears the tooltip.
            set
            {
                this._selectedItem = value;
                RaisePropertyChanged("SelectedItem");

                if (this._selectedItem != null)
                {
                    ToolTip = this._selectedItem.ToolTip;
                    Execute(this._selectedItem);
                }
                else
                {
                    ToolTip = string.Empty;
                }
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    // Removing with a new delegate works because delegates for the same method and
                    // target compare equal.
                    this.UIState.ImageRotateLeft.PropertyChanged -= new PropertyChangedEventHandler(OnImageRotatePropertyChanged);
                    this.UIState.ImageRotateRight.PropertyChanged -= new PropertyChangedEventHandler(OnImageRotatePropertyChanged);
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
