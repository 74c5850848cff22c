/*
 * Drives the sample print dialog by attaching to the SamplePrintWindowViewModel given as data
 * context, filling its option lists, and passing each user change to UIController. Three
 * PropertyChanged handlers are built once in the constructor, subscribed in OnDataContextChanged
 * and unsubscribed in OnClosed. Routed events that bubble up from child controls start printing or
 * restore defaults. Every forwarding path first checks IsARLocked and returns while the lock is
 * held; OnDataContextChanged relies on this during its own setup. The right settings panel opens
 * and closes through a 200 ms animation of PanelWidthAnimationRate, and each change to its state
 * or width is reported to the controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using QUADAVAN.CustomTitle;
using QUADAVAN.Model;
using QUADAVAN.View.Styles.CustomTitle;
using QUADAVAN.View.UserControls;
using QUADAVAN.ViewModel.Windows;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// Interaction logic for SamplePrintWindow.xaml
    /// </summary>
    public partial class SamplePrintWindow : SettingDialogWindow, ICustomTitleWindow
    {
        /// <summary>
        /// Set once by Dispose(bool), so the view model is disposed at most once however often
        /// Dispose runs.
        /// </summary>
        private bool _disposed;

        #region Members
        private SamplePrintWindowViewModel _samplePrintWindowViewModel;
        private ResourceStringManager _stringManager;

        /// <summary>
        /// The three handler delegates are kept in fields so that OnClosed can unsubscribe the
        /// exact instances that OnDataContextChanged subscribed.
        /// </summary>
        private PropertyChangedEventHandler _panelStatePropertyChangedEventHandler;
        private PropertyChangedEventHandler _patternPrintSettingChangedEventHandler;
        private PropertyChangedEventHandler _correctionValueChangedEventHandler;

        private CustomTitleBar _customTitleBar;
        /// <summary>
        /// Stays false until Window_Loaded finishes; a panel toggle before then closes the panel
        /// without animation.
        /// </summary>
        private bool _loadingCompleted;
        #endregion

        #region Dependency Properties For Animation

        /// <summary>
        /// True while the right settings panel is closed. It defaults to false, so the panel starts
        /// open, and OpenSettingPanel and CloseSettingPanel test it to ignore a request for the
        /// state already shown.
        /// </summary>
        public static readonly DependencyProperty IsRightPanelClosedProperty =
            DependencyProperty.Register("IsRightPanelClosed", typeof(bool),
                typeof(SamplePrintWindow), new FrameworkPropertyMetadata(false));

        public bool IsRightPanelClosed
        {
            get { return (bool)GetValue(IsRightPanelClosedProperty); }
            set { SetValue(IsRightPanelClosedProperty, value); }
        }


        /// <summary>
        /// Runs from 0 (panel closed) to 1 (panel open) and is the value the panel animations
        /// drive.
        /// </summary>
        public static readonly DependencyProperty PanelWidthAnimationRateProperty =
            DependencyProperty.Register("PanelWidthAnimationRate", typeof(double),
                typeof(SamplePrintWindow), new UIPropertyMetadata(default(double)));

        public double PanelWidthAnimationRate
        {
            get { return (double)GetValue(PanelWidthAnimationRateProperty); }
            set { SetValue(PanelWidthAnimationRateProperty, value); }
        }

        #endregion

        #region Constructor
        public SamplePrintWindow()
        {
            //init members
            _customTitleBar = new CustomTitleBar();
            _stringManager = ResourceStringManager.GetStringManager();
            _loadingCompleted = false;

            // Routes the close, maximize, OK and Cancel commands to this window's handlers.
            BindingCommandsForCustomTitleBar();

            // After the XAML is built, the window listens for routed events that bubble up from
            // the correction, pattern print panel and pattern print child controls, so this window
            // is what forwards them to UIController.
            InitializeComponent();

            //register CorrectionAreaToDefaultEvent handler
            this.AddHandler(UserCorrection.CorrectionValueToDefaultEvent,
                            new RoutedEventHandler(Event_CorrectionValueToDefault));

            //register StartSamplePrintEvent handler
            this.AddHandler(UserPatternPrintPanel.StartSamplePrintEvent,
                            new RoutedEventHandler(Event_StartSamplePrint));

            //register SamplePrintToDefaultEvent handler
            this.AddHandler(UserPatternPrint.SamplePrintToDefaultEvent,
                            new RoutedEventHandler(Event_SamplePrintToDefault));

            //handle Right-side panel state changed event
            _panelStatePropertyChangedEventHandler =
                new PropertyChangedEventHandler(AreaState_PropertyChanged);

            // The handlers are only created here; they are attached to a view model later, in
            // OnDataContextChanged.
            _patternPrintSettingChangedEventHandler =
                new PropertyChangedEventHandler(PatternPrintSetting_PropertyChanged);

            _correctionValueChangedEventHandler =
                new PropertyChangedEventHandler(CollectionValue_PropertyChanged);

            // 1 is the fully open rate, which matches the default of false for IsRightPanelClosed.
            PanelWidthAnimationRate = 1f;

        }
        #endregion

        #region SettingDialogWindow

        protected override CS_WINDOWTYPE WindowType()
        {
            return CS_WINDOWTYPE.SAMPLEPRINT;
        }

        /// <summary>
        /// LockAR, UnlockAR and IsARLocked pass straight through to UIController. If the controller
        /// throws, lock and unlock do nothing and IsARLocked reports false, so the handlers go on
        /// forwarding.
        /// </summary>
        internal void LockAR()
        {
            try
            {
                this.UIController.LockAR();
            }
            catch (Exception)
            { }
        }

        internal void UnlockAR()
        {
            try
            {
                this.UIController.UnlockAR();
            }
            catch (Exception)
            { }
        }

        internal bool IsARLocked()
        {
            try
            {
                return this.UIController.IsARLocked();
            }
            catch (Exception)
            { }

            return false;
        }

        #endregion
        #region Events
        /// <summary>
        /// The minimize command is not bound, which matches the minimize button that Window_Loaded
        /// disables.
        /// </summary>
        private void BindingCommandsForCustomTitleBar()
        {
            CommandBinding closeCommandBinding = new CommandBinding(ApplicationCommands.Close, CloseCustomWindow);
            CommandBinding SizeStateChangedCommand = new CommandBinding(WindowCommands.MaximizeCommand, SizeStateChangedCustomWindow);
            this.CommandBindings.Add(closeCommandBinding);
            this.CommandBindings.Add(SizeStateChangedCommand);
            CommandBinding okCommandBinding = new CommandBinding(WindowCommands.OKCommand, OKCommand_Executed);
            CommandBinding cancelCommandBinding = new CommandBinding(WindowCommands.CancelCommand, CancelCommand_Executed);
            this.CommandBindings.Add(okCommandBinding);
            this.CommandBindings.Add(cancelCommandBinding);
        }

        /// <summary>
        /// OK and Cancel reuse the base button click handlers and pass a null sender and null args,
        /// so those handlers must not depend on either.
        /// </summary>
        private void OKCommand_Executed(object source, ExecutedRoutedEventArgs e)
        {
            OnButtonOKClick(null, null);
        }

        private void CancelCommand_Executed(object source, ExecutedRoutedEventArgs e)
        {
            OnButtonCancelClick(null, null);
        }

        /// <summary>
        /// Runs on any property change of the correction setting and sends the whole setting, not
        /// only the changed value, by copying all ten values into a fresh WinCorrectionSetting. The
        /// monochrome point is truncated to ints, so a point of (12.8, -3.4) is sent as 12 and -3.
        /// </summary>
        private void CollectionValue_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_samplePrintWindowViewModel == null)
                return;

            // Returns while the lock is held, for example during OnDataContextChanged, so changes
            // made during setup are not sent back to the controller.
            if (IsARLocked())
            {
                return;
            }
            PatternPrintContext context = _samplePrintWindowViewModel.PatternPrintSetting;

            WinCorrectionSetting newCorrectionValue = new WinCorrectionSetting();

            newCorrectionValue.SetColorC(context.CorrectionSetting.ColorBalanceC);
            newCorrectionValue.SetColorY(context.CorrectionSetting.ColorBalanceY);
            newCorrectionValue.SetColorM(context.CorrectionSetting.ColorBalanceM);
            newCorrectionValue.SetBrightness(context.CorrectionSetting.Brightness);
            newCorrectionValue.SetContrast(context.CorrectionSetting.Contrast);
            newCorrectionValue.SetUseColorCast(context.CorrectionSetting.ApplyDarkerTone);
            newCorrectionValue.SetColorCast(context.CorrectionSetting.DarkerToneValue);
            // The tone's ID is cast directly to CsMonochromeID, so every tone item must carry an
            // ID that is a value of that enum.
            newCorrectionValue.SetGrayScaleID((CsMonochromeID)context.CorrectionSetting.CurrentMonochroTone.GetID());
            newCorrectionValue.SetMonochromeX((int)context.CorrectionSetting.MonochromePoint.X);
            newCorrectionValue.SetMonochromeY((int)context.CorrectionSetting.MonochromePoint.Y);

            //it's better to Garbage Collect in this time!
            System.GC.Collect();

            try
            {
                UIController.SetCorrectionSettingWithWindowType(newCorrectionValue, CS_WINDOWTYPE.SAMPLEPRINT);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Handles CorrectionValueToDefaultEvent bubbling up from a UserCorrection control by
        /// asking the controller to restore correction defaults for the sample print window type.
        /// </summary>
        private void Event_CorrectionValueToDefault(object sender, RoutedEventArgs e)
        {
            if (IsARLocked())
            {
                return;
            }
            try
            {
                UIController.CorrectionInfoToDefaultWithWindowType(CS_WINDOWTYPE.SAMPLEPRINT);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Handles StartSamplePrintEvent from the pattern print panel and passes this window to the
        /// controller along with the window type.
        /// </summary>
        private void Event_StartSamplePrint(object sender, RoutedEventArgs e)
        {
            if (IsARLocked())
            {
                return;
            }
            try
            {
                UIController.PrintStartWithWindowType(CS_WINDOWTYPE.SAMPLEPRINT, this);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Handles SamplePrintToDefaultEvent from a UserPatternPrint control; unlike the correction
        /// defaults call, this controller call takes no window type.
        /// </summary>
        private void Event_SamplePrintToDefault(object sender, RoutedEventArgs e)
        {
            if (IsARLocked())
            {
                return;
            }
            try
            {
                UIController.SamplePrintSettingToDefault();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Runs when the data context changes. It clears the preview fields, builds any option list
        /// the view model lacks, and then subscribes the three handlers. Any other kind of data
        /// context leaves the field null, and every handler then returns at once.
        /// </summary>
        protected override void OnDataContextChanged()
        {
            base.OnDataContextChanged();

            _samplePrintWindowViewModel = this.DataContext as SamplePrintWindowViewModel;

            if(_samplePrintWindowViewModel == null)
                return;
            
            // Everything up to the subscriptions runs under the lock, and the finally block
            // releases it even if the setup or the guard below throws.
            LockAR();
            try
            {
                PatternPrintContext context = _samplePrintWindowViewModel.PatternPrintSetting;

                // Preview sizes are set to zero and the image to null before the handlers are
                // attached, so no earlier preview values on the view model carry into this window.
                ResetPreviewInfo(context);

                // Lists are built only when missing, so lists already on the view model are kept
                // along with their items. Items are listed largest first with IDs counting down;
                // choosing Medium sends ID 1 through SetParameterSize in
                // PatternPrintSetting_PropertyChanged.
                if (context.ColorVariationList == null)
                {
                    List<WinIDStringItem> data = new List<WinIDStringItem>();
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLORVARIATION_LARGE"), 2));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLORVARIATION_MEDIUM"), 1));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLORVARIATION_SMALL"), 0));

                    context.ColorVariationList = data;
                }

                if (context.PatternSizeList == null)
                {
                    List<WinIDStringItem> data = new List<WinIDStringItem>();
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_PATTERNSIZE_LARGE"), 2));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_PATTERNSIZE_MEDIUM"), 1));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_PATTERNSIZE_SMALL"), 0));

                    context.PatternSizeList = data;
                }

                // Balance directions use IDs 1 to 7, with all directions as 1; the chosen ID goes
                // to SetColorBalanceType.
                if (context.AdjustColorBalance == null)
                {
                    List<WinIDStringItem> data = new List<WinIDStringItem>();
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLOR_ALLDIRECTIONS"), 1));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONR"), 2));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONY"), 3));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONG"), 4));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONC"), 5));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONB"), 6));
                    data.Add(new WinIDStringItem(_stringManager.GetString("IDS_PATTERNPRINT_COLOR_DIRECTIONM"), 7));

                    context.AdjustColorBalance = data;
                }

                if (_patternPrintSettingChangedEventHandler == null || _correctionValueChangedEventHandler == null)
                {
                    throw new System.InvalidOperationException();
                }


                // Subscribed last, after the lists and preview fields are set, so none of those
                // assignments reaches the handlers.
                _samplePrintWindowViewModel.UIState.RightPaneAreaPattern.PropertyChanged
                    += _panelStatePropertyChangedEventHandler;
                _samplePrintWindowViewModel.PatternPrintSetting.PropertyChanged
                    += _patternPrintSettingChangedEventHandler;
                _samplePrintWindowViewModel.PatternPrintSetting.CorrectionSetting.PropertyChanged
                    += _correctionValueChangedEventHandler;
            }
            finally
            {
                UnlockAR();
            }
        }

        /// <summary>
        /// Also called from OnClosed, where it runs after the handlers are removed.
        /// </summary>
        private static void ResetPreviewInfo(PatternPrintContext context)
        {
            context.PreviewAreaWidth = 0d;
            context.PreviewAreaHeight = 0d;
            context.PreviewImageAreaWidth = 0d;
            context.PreviewImageAreaHeight = 0d;
            context.PreviewImageWidth = 0d;
            context.PreviewImageHeight = 0d;
            context.PreviewImage = null;
        }

        /// <summary>
        /// Reacts to any property change of the right panel area by comparing IsOpened with the
        /// panel. A close that starts here always animates, unlike a user toggle made before
        /// loading completes.
        /// </summary>
        private void AreaState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_samplePrintWindowViewModel == null)
                return;

            if (_samplePrintWindowViewModel.UIState.RightPaneAreaPattern.IsOpened)
                OpenSettingPanel();
            else
                CloseSettingPanel();
        }

        /// <summary>
        /// Forwards pattern print changes according to the property name.
        /// </summary>
        private void PatternPrintSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (_samplePrintWindowViewModel == null)
                return;

            if (IsARLocked())
            {
                return;
            }

            PatternPrintContext context = _samplePrintWindowViewModel.PatternPrintSetting;

            switch (e.PropertyName)
            {
                // These four selections rebuild a complete WinSamplePrintInfo from the context, so
                // a change to one also resends the other three. A selection that is null is left
                // unset in the info.
                case "CorrectionType":
                case "CurrentPatternSize":
                case "CurrentAdjustColorBalance":
                case "CurrentColorValiation":
                    WinSamplePrintInfo info = new WinSamplePrintInfo();

                    info.SetCorrectionType(context.CorrectionType);

                    if (context.CurrentPatternSize != null)
                        info.SetPatternSize(context.CurrentPatternSize.GetID());

                    if (context.CurrentAdjustColorBalance != null)
                        info.SetColorBalanceType(context.CurrentAdjustColorBalance.GetID());

                    if (context.CurrentColorValiation != null)
                        info.SetParameterSize(context.CurrentColorValiation.GetID());
                    try
                    {
                        UIController.SetSamplePrintSetting(info);
                    }
                    catch (Exception)
                    { }
                    break;
                // Sends both the ID and the display name of the chosen paper; a null selection
                // sends nothing.
                case "CurrentPaperSize":
                    if (context.CurrentPaperSize != null)
                    {
                        try
                        {
                            UIController.SetPaperSizeWithWindowType(context.CurrentPaperSize.GetID(),
                                                                    CS_WINDOWTYPE.SAMPLEPRINT);
                        }
                        catch (Exception)
                        { }
                    }
                    break;
                // The slider value is truncated, so 149.9 is sent as scale 149.
                case "UsingAreaZoomSliderValue":
                    try
                    {
                        this.UIController.SetUsingAreaScale((int)context.UsingAreaZoomSliderValue);
                    }
                    catch (Exception)
                    { }
                    break;
                // Preview size changes stop here and never reach the controller.
                case "PreviewAreaWidth":
                case "PreviewAreaHeight":
                case "PreviewImageAreaWidth":
                case "PreviewImageAreaHeight":
                case "PreviewImageWidth":
                case "PreviewImageHeight":
                    break;
                default:
                    Debugger.Break();
                    break;
            }
        }

        /// <summary>
        /// Hooks the custom title bar here because OnSourceInitialized is the first point at which
        /// a WPF window has its native handle.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            _customTitleBar.AddHook(this);
        }

        /// <summary>
        /// Runs the base close logic first and then unsubscribes the same delegate instances that
        /// OnDataContextChanged attached.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            if (_patternPrintSettingChangedEventHandler == null || _correctionValueChangedEventHandler == null)
            {
                throw new System.InvalidOperationException();
            }

            if (_samplePrintWindowViewModel == null)
                return;

            PatternPrintContext context = _samplePrintWindowViewModel.PatternPrintSetting;

            _samplePrintWindowViewModel.UIState.RightPaneAreaPattern.PropertyChanged
                   -= _panelStatePropertyChangedEventHandler;
            context.PropertyChanged
                   -= _patternPrintSettingChangedEventHandler;
            context.CorrectionSetting.PropertyChanged
                   -= _correctionValueChangedEventHandler;

            //in case the data context not be refreshed when closing window
            //to prevent NotifyPropertyChanged from this window!
            ResetPreviewInfo(context);

            _customTitleBar.RemoveWindow(this);
        }

        protected override void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The window starts fully transparent and stays that way until
            // UserPatternPrintPanel_Loaded sets Opacity back to 1.
            this.Opacity = 0;
            base.Window_Loaded(sender, e);

            // Sets up the title bar with minimize disabled, a resize border 6 units thick and a
            // caption strip 25 units high.
            _customTitleBar.SetWindow(this);
            _customTitleBar.DisableMinimizeButton();
            _customTitleBar.SetResizeBorderThickness(6);
            _customTitleBar.SetCaptionHeight(25);

            //set tab stop to UI controls
            ViewUtility.SetAllVisualChildrenNotTabStop(this);

            // From this point, panel toggles by the user animate.
            _loadingCompleted = true;
        }

        /// <summary>
        /// Once the content is first drawn, asks the controller for a fresh preview and then hides
        /// the processing message; the message is hidden even when no controller exists.
        /// </summary>
        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);

            if (UIController != null)
            {
                UIController.UpdatePreviewImageWithWindowType(CS_WINDOWTYPE.SAMPLEPRINT);
            }

            ProcessingMessage.Visibility = Visibility.Collapsed;
        }

        #region closing/opening the Setting Panel(with animation)

        private void UserPatternPrintPanel_Loaded(object sender, RoutedEventArgs e)
        {
            this.Opacity = 1;
        }

        private void CloseButtonHorizontally_Click(object sender, RoutedEventArgs e)
        {
            //need to wait until opening/closing animation ends because animation is not synchronous.
            this.Cursor = System.Windows.Input.Cursors.Wait;

            // Chooses the opposite of the current state. A close before Window_Loaded finishes
            // passes false and jumps straight to a rate of 0.
            if (IsRightPanelClosed)
                OpenSettingPanel();
            else
                CloseSettingPanel(_loadingCompleted);

            this.Cursor = null;
        }

        /// <summary>
        /// Starts the animation from 0 to 1, but sets IsRightPanelClosed and reports the area as
        /// shown at once, without waiting for the 200 ms to pass. Unchecking the toggle keeps the
        /// button in step when the open comes from the view model.
        /// </summary>
        private void OpenSettingPanel()
        {
            if (!IsRightPanelClosed)
                return;

            CloseButtonHorizontally.IsChecked = false;

            DoubleAnimation rAnim = CreateAnimation(PanelWidthAnimationRateProperty, 0f, 1f);
            this.BeginAnimation(PanelWidthAnimationRateProperty, rAnim);

            IsRightPanelClosed = false;

            UIController.SetAreaStateWithWindowType(CS_UIAREAKEY.RIGHTPANE,
                CS_UIAREASTATE.OPEN, CS_WINDOWTYPE.SAMPLEPRINT);
        }

        /// <summary>
        /// Works like OpenSettingPanel with the rate going from 1 to 0. When withAnim is false, the
        /// rate is set to 0 at once, and the controller is still told that the area is hidden.
        /// </summary>
        private void CloseSettingPanel(bool withAnim = true)
        {
            if (IsRightPanelClosed)
                return;

            CloseButtonHorizontally.IsChecked = true;
            if (withAnim)
            {
                DoubleAnimation rAnim = CreateAnimation(PanelWidthAnimationRateProperty, 1f, 0f);
                this.BeginAnimation(PanelWidthAnimationRateProperty, rAnim);
            }
            else
            {
                SetValue(PanelWidthAnimationRateProperty, default(double));
            }
            IsRightPanelClosed = true;

            UIController.SetAreaStateWithWindowType(CS_UIAREAKEY.RIGHTPANE,
                CS_UIAREASTATE.CLOSE, CS_WINDOWTYPE.SAMPLEPRINT);
        }

        private void DoAnimation(DependencyProperty dp, double from, double to)
        {
            DoubleAnimation anim = CreateAnimation(dp, from, to);
            this.BeginAnimation(dp, anim);
        }

        /// <summary>
        /// Builds a 200 ms animation with circle easing. FillBehavior.Stop removes the animated
        /// value when the animation ends, so Completed writes the target as the property's own
        /// value. Without that write, a close from 1 to 0 would snap back to 1.
        /// </summary>
        private DoubleAnimation CreateAnimation(DependencyProperty dp, double from, double to)
        {
            DoubleAnimation anim = new DoubleAnimation(from, to, TimeSpan.FromMilliseconds(200));
            anim.EasingFunction = new CircleEase();
            anim.FillBehavior = FillBehavior.Stop;

            anim.Completed += (sender, e) =>
            {
                SetValue(dp, to);
            };

            return anim;
        }
        #endregion
        #region grid splitter 

        /// <summary>
        /// Reports the right column's final width after a drag, truncated to whole units, so 312.7
        /// is sent as 312. Drags that end before the window has loaded are ignored.
        /// </summary>
        private void GridSplitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (!IsLoaded)
                return;
            try
            {
                UIController.SetAreaSpanWithWindowType(CS_UIAREAKEY.RIGHTPANE, (int)this.RightPaneColumn.ActualWidth, 
                                                       CS_WINDOWTYPE.SAMPLEPRINT);
            }
            catch (Exception)
            { }
        }

        #endregion
        #endregion

        #region ICustomTitleWindow
        public void CloseCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Switches between maximized and normal; a minimized window goes to maximized.
        /// </summary>
        public void SizeStateChangedCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            if (this.WindowState == WindowState.Maximized)
                this.WindowState = WindowState.Normal;
            else
                this.WindowState = WindowState.Maximized;
        }

        public void MinimizeCustomWindow(object source, ExecutedRoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        #endregion


        /// <summary>
        /// Disposes the owned view model and clears DataContext only on the first explicit dispose;
        /// the base Dispose runs on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    if (_samplePrintWindowViewModel != null)
                    {
                        _samplePrintWindowViewModel.Dispose();
                        _samplePrintWindowViewModel = null;
                    }
                    this.DataContext = null;
                }
                this._disposed = true;
            }
            
            base.Dispose(disposing);
        }
    }
}
