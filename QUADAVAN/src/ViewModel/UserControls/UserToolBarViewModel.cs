/*
 * Backs the main window's toolbar. Six lazily created commands send page-direction, photo-info,
 * zoom and fit requests to the UI controller for the main window type. The constructor builds the
 * four picker view models with their icons and tooltips. The page number, selected slot and zoom
 * preset are read from the main window's preview area context in the shared data model, so each
 * command acts on whatever that context holds when it runs. A PropertyChanged subscription on that
 * context keeps the zoom-preset picker in step with zoom changes made elsewhere, and Dispose must
 * run to remove it and release the pickers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Controls;
using System.Windows.Input;
using BRILEBEX;
using QUADAVAN.Model;
using QUADAVAN.Utility;
using QUADAVAN.View.Interactions.Commands;
using QUADAVAN.ViewModel.CustomControls;

namespace QUADAVAN.ViewModel.UserControls
{
    public class UserToolBarViewModel : EVRAVIKGeneralViewModel
    {
        private enum ImageType
        {
            NORMAL,
            MOUSEOVER,
            DISABLED,
            SELECTING
        }

        /* Constance */

        public enum PreviewType
        {
            PrintAreaPreview,
            RollPaperPreview
        }

        /// <summary>
        /// Maps each zoom preset to its preview scale. The static constructor fills it once, and
        /// CreateScalePresetItems reads it in descending scale order to build the zoom picker.
        /// </summary>
        private static readonly Dictionary<CS_ZOOMPRESET, int> ScalePresetTable;

        /* Member */

        private bool _disposed;

        /// <summary>
        /// Looked up in the constructor before any item is built, because every tooltip comes from
        /// it.
        /// </summary>
        private ResourceStringManager _stringManager;
        private Orientation _orientation;
        private PreviewType _currentPreviewType;
        private TurnImageComboBoxViewModel _turnImageComboBoxViewModel;
        private ScalePresetComboBoxViewModel _scalePresetComboBoxViewModel;
        private PageDirectionComboBoxViewModel _pageDirectionComboBoxViewModel;
        private PreviewTypeComboBoxViewModel _previewTypeComboBoxViewModel;
        private RelayCommand _portraitCommand;
        private RelayCommand _roundCommand;
        private RelayCommand _changePhotoInfoPosCommand;
        private RelayCommand _zoomOutCommand;
        private RelayCommand _zoomInCommand;
        private RelayCommand _fitCommand;

        /* Public */

        public MainWindowContext MainWindowSetting
        {
            get
            {
                return DataModel.MainWindowSetting;
            }
            set
            {
                // Writes straight into the shared data model, so every view model on the same data
                // context sees the new setting; the change notice raised here serves this view
                // model's bindings.
                DataModel.MainWindowSetting = value;
                RaisePropertyChanged("MainWindowSetting");
            }
        }

        /// <summary>
        /// Pass-through to the data model; ExecutePortrait and ExecuteRound read its current paper
        /// orientation to choose the new page direction.
        /// </summary>
        public LayoutSettingContext LayoutSetting
        {
            get
            {
                return DataModel.LayoutSetting;
            }
            set
            {
                DataModel.LayoutSetting = value;
                RaisePropertyChanged("LayoutSetting");
            }
        }

        public TurnImageComboBoxViewModel TurnImageComboBoxViewModel
        {
            get
            {
                return _turnImageComboBoxViewModel;
            }
            set
            {
                _turnImageComboBoxViewModel = value; RaisePropertyChanged("TurnImageComboBoxViewModel");
            }
        }

        public ScalePresetComboBoxViewModel ScalePresetComboBoxViewModel
        {
            get
            {
                return _scalePresetComboBoxViewModel;
            }
            set
            {
                _scalePresetComboBoxViewModel = value; RaisePropertyChanged("ScalePresetComboBoxViewModel");
            }
        }

        public PageDirectionComboBoxViewModel PageDirectionComboBoxViewModel
        {
            get
            {
                return _pageDirectionComboBoxViewModel;
            }
            set
            {
                _pageDirectionComboBoxViewModel = value; RaisePropertyChanged("PageDirectionComboBoxViewModel");
            }
        }

        public Orientation Orientation
        {
            get
            {
                return _orientation;
            }
            set
            {
                _orientation = value; RaisePropertyChanged("Orientation");
            }
        }

        public PreviewTypeComboBoxViewModel PreviewTypeComboBoxViewModel
        {
            get
            {
                return _previewTypeComboBoxViewModel;
            }
            set
            {
                _previewTypeComboBoxViewModel = value; RaisePropertyChanged("PreviewTypeComboBoxViewModel");
            }
        }

        public PreviewType CurrentPreviewType
        {
            get
            {
                return _currentPreviewType;
            }
            set
            {
                _currentPreviewType = value; RaisePropertyChanged("CurrentPreviewType");
            }
        }

        public ICommand PortraitCommand
        {
            get
            {
                // Created on first read and then cached, so every binding gets the same command
                // instance; all six commands follow this pattern.
                if (_portraitCommand == null)
                {
                    _portraitCommand = new RelayCommand(ExecutePortrait);
                }
                return _portraitCommand;
            }
        }

        private void ExecutePortrait(object param)
        {
            // The direction is chosen from the paper orientation ID: when the ID is 1 the request
            // is CS_PAGEDIRECTION_PORTRAI, otherwise CS_PAGEDIRECTION_LANDSCA. The ID is read
            // outside the try, so a failure in that read reaches the caller.
            CS_PAGEDIRECTION newDirection = (LayoutSetting.CurrentPaperOrientation.GetID() == 1) ? CS_PAGEDIRECTION.PORTRAIT : CS_PAGEDIRECTION.LANDSCAPE;
            try
            {
                // Applies only to the page currently shown in the main window's preview area. Any
                // exception from the controller is caught and dropped, so the command returns
                // normally whatever the outcome.
                UIController.SetPageDirectionWithWindowType(MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber, newDirection, CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
            }
        }

        public ICommand RoundCommand
        {
            get
            {
                if (_roundCommand == null)
                {
                    _roundCommand = new RelayCommand(ExecuteRound);
                }
                return _roundCommand;
            }
        }

        private void ExecuteRound(object param)
        {
            // The reverse of ExecutePortrait: ID 1 yields CS_PAGEDIRECTION_LANDSCA, and any other
            // ID yields CS_PAGEDIRECTION_PORTRAI, again for the current page.
            CS_PAGEDIRECTION newDirection = (LayoutSetting.CurrentPaperOrientation.GetID() == 1) ? CS_PAGEDIRECTION.LANDSCAPE : CS_PAGEDIRECTION.PORTRAIT;
            try
            {
                UIController.SetPageDirectionWithWindowType(MainWindowSetting.MainWindowPreviewAreaContext.CurrentPageNumber, newDirection, CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
            }
        }

        public ICommand ChangePhotoInfoPosCommand
        {
            get
            {
                if (_changePhotoInfoPosCommand == null)
                {
                    _changePhotoInfoPosCommand = new RelayCommand(ExecuteChangePhotoInfoPos);
                }
                return _changePhotoInfoPosCommand;
            }
        }

        private void ExecuteChangePhotoInfoPos(object param)
        {
            try
            {
                // Acts on the slot currently selected in the main window preview; exceptions are
                // discarded as in the other commands.
                UIController.ChangePhotoInfoPosAtSlotIDWithWindowType(MainWindowSetting.MainWindowPreviewAreaContext.SelectedSlotID, CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
            }
        }

        public ICommand ZoomOutCommand
        {
            get
            {
                if (_zoomOutCommand == null)
                {
                    _zoomOutCommand = new RelayCommand(ExecuteZoomOut);
                }
                return _zoomOutCommand;
            }
        }

        private void ExecuteZoomOut(object param)
        {
            try
            {
                // Passing false asks the controller to step the preview scale down; ExecuteZoomIn
                // passes true to step it up.
                UIController.ChangePreviewScaleWithWindowType(false, CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
            }
        }

        public ICommand ZoomInCommand
        {
            get
            {
                if (_zoomInCommand == null)
                {
                    _zoomInCommand = new RelayCommand(ExecuteZoomIn);
                }
                return _zoomInCommand;
            }
        }

        private void ExecuteZoomIn(object param)
        {
            try
            {
                UIController.ChangePreviewScaleWithWindowType(true, CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
            }
        }

        public ICommand FitCommand
        {
            get
            {
                if (_fitCommand == null)
                {
                    _fitCommand = new RelayCommand(ExecuteFit);
                }
                return _fitCommand;
            }
        }

        private void ExecuteFit(object param)
        {
            try
            {
                // Unlike zoom in and zoom out, this passes no direction; the controller chooses
                // the scale.
                UIController.FitPreviewScaleWithWindowType(CS_WINDOWTYPE.MAIN);
            }
            catch (Exception)
            {
            }
        }

        public UserToolBarViewModel(NWFUIDataContext dataModel, ARWinUIController uiController)
            : base(dataModel, uiController, null)
        {
            // Must be set before the Create methods below run, because they fetch their tooltips
            // through it.
            _stringManager = ResourceStringManager.GetStringManager();

            //TurnImage ComboBox
            List<TurnImageComboBoxItemViewModel> turnImageItems = CreateTurnImageItems();
            //使用一个单独的变量管理所有的TurnImage控件共享的数据源
            _turnImageComboBoxViewModel = new TurnImageComboBoxViewModel(UIController, DataModel.MainWindowSetting.MainWindowPreviewAreaContext);
            // The items are copied into a new collection, so the Clear on the list below does not
            // empty the picker.
            _turnImageComboBoxViewModel.Items = new ObservableCollection<ToolBarComboBoxItemViewModel>(turnImageItems);
            turnImageItems.Clear();

            // ScalePreset ComboBox
            List<ToolBarComboBoxItemViewModel> scalePresetItems = CreateScalePresetItems();
            // Unlike the turn-image picker, this one receives only the controller; its items come
            // from ScalePresetTable in descending scale order.
            _scalePresetComboBoxViewModel = new ScalePresetComboBoxViewModel(UIController);
            _scalePresetComboBoxViewModel.Items = new ObservableCollection<ToolBarComboBoxItemViewModel>(scalePresetItems);
            scalePresetItems.Clear();

            // PageDirection ComboBox
            _pageDirectionComboBoxViewModel = new PageDirectionComboBoxViewModel(UIController,
                                                                                    DataModel.MainWindowSetting.MainWindowPreviewAreaContext,
                                                                                    DataModel.LayoutSetting);

            // Both item sets are built here, one for each layout orientation, and given to the
            // picker, which also receives LayoutSetting.
            _pageDirectionComboBoxViewModel.LayoutLandscapeItems = CreatePageDirecitonItems(CS_LAYOUT_ORIENTATION.LANDSCAPE);
            _pageDirectionComboBoxViewModel.LayoutPortraitItems = CreatePageDirecitonItems(CS_LAYOUT_ORIENTATION.PORTRAIT);

            // PreviewType ComboBox
            ObservableCollection<ToolBarComboBoxItemViewModel> items = new ObservableCollection<ToolBarComboBoxItemViewModel>();
            // The order of adding sets the picker's order: the paper (print area) item first and
            // the roll paper item second. The type also selects the icon name, Paper or Roll.
            items.Add(CreatePreviewTypeComboBoxItem(UIState.PreviewTypePrintArea, CS_PREVIEW_TYPE.PRINTAREALAYOUT, _stringManager.GetString("IDS_TOOLTIP_TOOLS_PREVIEW_PRINT")));
            items.Add(CreatePreviewTypeComboBoxItem(UIState.PreviewTypeRollPaper, CS_PREVIEW_TYPE.ROLLPAPERPREVIEW, _stringManager.GetString("IDS_TOOLTIP_TOOLS_PREVIEW_ROLLPAPER")));
            _previewTypeComboBoxViewModel = new PreviewTypeComboBoxViewModel(UIController, DataModel.MainWindowSetting.MainWindowPreviewAreaContext, items);

            // Subscribes to changes in the preview area context. Dispose removes this handler;
            // until it does, the context keeps this view model reachable.
            DataModel.MainWindowSetting.MainWindowPreviewAreaContext.PropertyChanged += OnPreviewAreaContextPropertyChanged;
        }

        /// <summary>
        /// Runs once, before the type is first used. Only indexes of PreviewScaleTable that are
        /// defined CS_ZOOMPRESET values get an entry, each mapped to the scale at that index. For
        /// example, if the table had six entries and the enum defined only 0 to 4, index 5 would be
        /// skipped. Each index is distinct, so Add never meets a duplicate key.
        /// </summary>
        static UserToolBarViewModel()
        {
            ScalePresetTable = new Dictionary<CS_ZOOMPRESET, int>();
            for (int i = 0; i < QUADAVAN.Model.PreviewAreaContext.PreviewScaleTable.Count(); i++)
            {
                if (Enum.IsDefined(typeof(CS_ZOOMPRESET), i))
                {
                    ScalePresetTable.Add((CS_ZOOMPRESET)i, QUADAVAN.Model.PreviewAreaContext.PreviewScaleTable[i]);
                }
            }
        }

        /// <summary>
        /// Builds the right-rotate item first and the left-rotate item second, which sets their
        /// order in the picker. Each item's check icon reuses its Normal image rather than a Hold
        /// image.
        /// </summary>
        private List<TurnImageComboBoxItemViewModel> CreateTurnImageItems()
        {
            List<TurnImageComboBoxItemViewModel> items = new List<TurnImageComboBoxItemViewModel>();

            TurnImageComboBoxItemViewModel rightViewModel = null;
            TurnImageComboBoxItemViewModel leftViewModel = null;
            try
            {
                rightViewModel = new TurnImageComboBoxItemViewModel(UIState.ImageRotateRight, CS_ROTATE_TYPE.ROTATE_90);
                rightViewModel.ToolTip = _stringManager.GetString("IDS_TOOLTIP_TOOLS_ROTATE_RIGHT");
                rightViewModel.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnR_Normal.png"));
                rightViewModel.MouseOverIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnR_Hilite.png"));
                rightViewModel.ClickIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnR_Pushed.png"));
                rightViewModel.CheckIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnR_Normal.png"));
                rightViewModel.DisableIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnR_Dimmed.png"));
                items.Add(rightViewModel);

                leftViewModel = new TurnImageComboBoxItemViewModel(UIState.ImageRotateLeft, CS_ROTATE_TYPE.ROTATE_270);
                leftViewModel.ToolTip = _stringManager.GetString("IDS_TOOLTIP_TOOLS_ROTATE_LEFT");
                leftViewModel.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnL_Normal.png"));
                leftViewModel.MouseOverIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnL_Hilite.png"));
                leftViewModel.ClickIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnL_Pushed.png"));
                leftViewModel.CheckIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnL_Normal.png"));
                leftViewModel.DisableIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_turnL_Dimmed.png"));
                items.Add(leftViewModel);
            }
            catch
            {
                // If any step fails, both partly built items are disposed and the exception is
                // rethrown, so the constructor fails instead of receiving a half-filled list.
                if (leftViewModel != null) leftViewModel.Dispose();
                if (rightViewModel != null) rightViewModel.Dispose();

                throw;
            }

            return items;
        }

        private List<ToolBarComboBoxItemViewModel> CreateScalePresetItems()
        {
            List<ToolBarComboBoxItemViewModel> items = new List<ToolBarComboBoxItemViewModel>();

            // Descending order puts the largest scale first in the picker.
            foreach (var entry in ScalePresetTable.OrderByDescending(p => p.Value))
            {
                // Icon names come from the scale divided by 100 and padded to three digits. A
                // value of 5000 gives 50, written 050, so the normal icon is
                // tool_zoom050_Normal.png. Integer division drops the remainder, so two scales
                // within the same hundred share the same icons.
                string fileHeader = string.Format(@"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_zoom{0:D3}_", entry.Value / 100);
                ScalePresetComboBoxItemViewModel viewModel = null;
                try
                {
                    // The item keeps its preset key, which OnPreviewAreaContextPropertyChanged
                    // compares with the context's PreviewZoomPreset.
                    viewModel = new ScalePresetComboBoxItemViewModel(UIState.PreviewZoom, entry.Key);
                    viewModel.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(fileHeader + "Normal.png"));
                    viewModel.MouseOverIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(fileHeader + "Hilite.png"));
                    viewModel.ClickIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(fileHeader + "Pushed.png"));
                    viewModel.CheckIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(fileHeader + "Hold.png"));
                    viewModel.DisableIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(fileHeader + "Dimmed.png"));

                    items.Add(viewModel);
                }
                catch
                {
                    // The failing item is disposed and the exception is rethrown to the
                    // constructor.
                    if (viewModel != null) viewModel.Dispose();

                    throw;
                }
            }

            return items;
        }

        /// <summary>
        /// Returns two items whose pairing flips with the layout. For a landscape layout, the first
        /// item has the ImagePreviewLandscape state, direction CS_PAGEDIRECTION_PORTRAI, icon
        /// header pageLand and the landscape tooltip. The second has ImagePreviewPortrait,
        /// CS_PAGEDIRECTION_LANDSCA, pagePor2 and the portrait tooltip. A portrait layout swaps
        /// every one of these.
        /// </summary>
        private ObservableCollection<ToolBarComboBoxItemViewModel> CreatePageDirecitonItems(CS_LAYOUT_ORIENTATION orientation)
        {
            ObservableCollection<ToolBarComboBoxItemViewModel> items = new ObservableCollection<ToolBarComboBoxItemViewModel>();
            PageDirectionComboBoxItemViewModel portraitLayoutViewModel = null;
            PageDirectionComboBoxItemViewModel landscapeLayoutViewModel = null;
            bool isLandscape = (orientation == CS_LAYOUT_ORIENTATION.LANDSCAPE) ? true : false;

            string layout1ImageHeader = isLandscape ? "pageLand" : "pagePor";
            string layout2ImageHeader = isLandscape ? "pagePor2" : "pageLand2";

            string layout1ToolTip = isLandscape ? "IDS_TOOLTIP_TOOLS_LANDSCAPE" : "IDS_TOOLTIP_TOOLS_PORTRAIT";
            string layout2ToolTip = isLandscape ? "IDS_TOOLTIP_TOOLS_PORTRAIT" : "IDS_TOOLTIP_TOOLS_LANDSCAPE";

            try
            {
                portraitLayoutViewModel = CreatePageDirectionComboBoxItem(isLandscape ? UIState.ImagePreviewLandscape : UIState.ImagePreviewPortrait,
                                                                                isLandscape ? CS_PAGEDIRECTION.PORTRAIT : CS_PAGEDIRECTION.LANDSCAPE,
                                                                                layout1ImageHeader,
                                                                                _stringManager.GetString(layout1ToolTip));
                items.Add(portraitLayoutViewModel);

                landscapeLayoutViewModel = CreatePageDirectionComboBoxItem(isLandscape ? UIState.ImagePreviewPortrait : UIState.ImagePreviewLandscape,
                                                                                isLandscape ? CS_PAGEDIRECTION.LANDSCAPE : CS_PAGEDIRECTION.PORTRAIT,
                                                                                layout2ImageHeader,
                                                                                _stringManager.GetString(layout2ToolTip));
                items.Add(landscapeLayoutViewModel);
            }
            catch
            {
                if (portraitLayoutViewModel != null) portraitLayoutViewModel.Dispose();
                if (landscapeLayoutViewModel != null) landscapeLayoutViewModel.Dispose();

                throw;
            }

            return items;
        }

        private PageDirectionComboBoxItemViewModel CreatePageDirectionComboBoxItem(UIStateWrapper uiState, CS_PAGEDIRECTION direction, string fileNameHeader, string toolTip)
        {
            // The template takes a file name header and a state suffix: header pageLand with
            // Hilite gives tool_pageLand_Hilite.png.
            string filePathTemplate = @"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_{0}_{1}.png";
            PageDirectionComboBoxItemViewModel viewModel = null;

            try
            {
                viewModel = new PageDirectionComboBoxItemViewModel(uiState, direction);
                viewModel.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Normal")));
                viewModel.MouseOverIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Hilite")));
                viewModel.ClickIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Pushed")));
                viewModel.CheckIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Hold")));
                viewModel.DisableIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Dimmed")));
                viewModel.ToolTip = toolTip;
            }
            catch
            {
                if (viewModel != null) viewModel.Dispose();

                throw;
            }

            return viewModel;
        }

        private PreviewTypeComboBoxItemViewModel CreatePreviewTypeComboBoxItem(UIStateWrapper uiState, CS_PREVIEW_TYPE type, string toolTip)
        {
            PreviewTypeComboBoxItemViewModel viewModel = null;

            string filePathTemplate = @"pack://application:,,,/QUADAVAN;component/Resources/Images/MainWindow/ToolBar/Icon/tool_{0}_{1}.png";
            // Any type other than CS_PREVIEW_TYPE_PAPER uses the Roll icons.
            string fileNameHeader = (type == CS_PREVIEW_TYPE.PRINTAREALAYOUT) ? "Paper" : "Roll";

            try
            {
                viewModel = new PreviewTypeComboBoxItemViewModel(uiState, type);
                viewModel.Icon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Normal")));
                viewModel.MouseOverIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Hilite")));
                viewModel.ClickIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Pushed")));
                viewModel.CheckIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Hold")));
                viewModel.DisableIcon = new System.Windows.Media.Imaging.BitmapImage(new Uri(string.Format(filePathTemplate, fileNameHeader, "Dimmed")));
                viewModel.ToolTip = toolTip;
            }
            catch
            {
                if (viewModel != null) viewModel.Dispose();

                throw;
            }

            return viewModel;
        }

        private void OnPreviewAreaContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only zoom preset changes are handled; every other property change on the context is
            // ignored.
            if (e.PropertyName == "PreviewZoomPreset")
            {
                ScalePresetComboBoxItemViewModel viewModel = _scalePresetComboBoxViewModel.SelectedItem as ScalePresetComboBoxItemViewModel;
                // SetPreset is called only when no preset item is selected or when the selected
                // item's preset differs from the context's. A preset the picker already shows is
                // therefore not applied a second time.
                if (viewModel == null || viewModel.ZoomPreset != DataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewZoomPreset)
                    _scalePresetComboBoxViewModel.SetPreset(DataModel.MainWindowSetting.MainWindowPreviewAreaContext.PreviewZoomPreset);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The flag ensures that repeated Dispose calls release the pickers and the event
            // handler only once; base.Dispose still runs on every call.
            if (!_disposed)
            {
                if (disposing)
                {
                    if (_turnImageComboBoxViewModel != null)
                    {
                        _turnImageComboBoxViewModel.Dispose();
                    }
                    if (_scalePresetComboBoxViewModel != null)
                    {
                        _scalePresetComboBoxViewModel.Dispose();
                    }
                    if (_pageDirectionComboBoxViewModel != null)
                    {
                        _pageDirectionComboBoxViewModel.Dispose();
                    }
                    if (_previewTypeComboBoxViewModel != null)
                    {
                        _previewTypeComboBoxViewModel.Dispose();
                    }

                    // Removing the handler detaches this view model from the preview area context,
                    // which lives on in the shared data model.
                    DataModel.MainWindowSetting.MainWindowPreviewAreaContext.PropertyChanged -= OnPreviewAreaContextPropertyChanged;
                }
                _disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
