/*
 * Provides the layout panel: it fills a centering combo box, keeps range labels current and
 * forwards edited layout values to the data context's UI controller. All setup waits until
 * DataContextChanged: setupComboBox stores the context in mContext and fills the list, then
 * setupEvents subscribes to the context's LayoutSetting. Each PropertyChanged from LayoutSetting
 * first rebuilds every range label. It then sends the changed value, picked by property name, to
 * one of the Event* helpers. CollectionChanged sends list moves, the Relative To Paper button
 * sends its own request, and each controller call first checks IsARLocked and drops any exception.
 * Expander changes report open or closed state through the static controller.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using CNPSPAPP;
using QUADAVAN.Util;
using System.Reflection;
using System.Resources;
using BRILEBEX;

namespace QUADAVAN.UserControls
{
    /// <summary>
    /// UserLayout.xaml の相互作用ロジック
    /// </summary>
    public partial class UserLayout : UserControl
    {
        /// <summary>
        /// Set from DataContext in setupComboBox; LayoutSetting_PropertyChanged reads the min and
        /// max ranges through this field, so setupComboBox must have run first.
        /// </summary>
        private NWFUIDataContext mContext;
        /// <summary>
        /// Supplies only the combo box item texts; all label texts come from ResourceStringManager
        /// instead.
        /// </summary>
        private ResourceManager mResourceManager;
        /// <summary>
        /// Both handler delegates are built once in the constructor, so every subscription in
        /// setupEvents attaches the same delegate instance.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _PropertyChangedHandler;
        private System.Collections.Specialized.NotifyCollectionChangedEventHandler _CollectionChangedHandler;

        /// <summary>
        /// Static, so all UserLayout instances share it; it starts true (millimetres) until the
        /// first DataContext change reads the current region, and it picks both the divisor and the
        /// decimal count used for labels.
        /// </summary>
        private static bool isMetric = true;
        
        public UserLayout()
        {
            // Must run before anything touches the named labels and expanders, because they are
            // created by the XAML here.
            InitializeComponent();

            this._PropertyChangedHandler = new System.ComponentModel.PropertyChangedEventHandler(LayoutSetting_PropertyChanged);
            this._CollectionChangedHandler = new System.Collections.Specialized.NotifyCollectionChangedEventHandler(LayoutSetting_CollectionChanged);
            // resource manager
            Assembly assembly = System.Reflection.Assembly.Load("ZENTEVEL");
            // The base name becomes "<simple assembly name>.Properties.Resources"; Assembly.Load
            // throws if that assembly cannot be found, and then the control itself fails to
            // construct.
            mResourceManager = new ResourceManager(assembly.GetName().Name + ".Properties.Resources", assembly);

            // Nothing reads the context in the constructor; combo filling, event hooks and the
            // unit choice all wait for a DataContext to arrive.
            DataContextChanged += new DependencyPropertyChangedEventHandler(UserLayout_DataContextChanged);
        }

        ~UserLayout()
        {
        }

        void UserLayout_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Order matters: setupComboBox stores mContext, which the PropertyChanged handler
            // needs once setupEvents has subscribed; isMetric is only refreshed afterwards, so a
            // label built in between would use the previous unit.
            this.setupComboBox();
            this.setupEvents();

            // metric or others (mm or inch)
            isMetric = System.Globalization.RegionInfo.CurrentRegion.IsMetric;
        }

        private void setupEvents()
        {
            // Precondition: DataContext must be an NWFUIDataContext; with any other value the
            // as-cast yields null and the next line throws.
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            context.LayoutSetting.PropertyChanged += this._PropertyChangedHandler;
            context.LayoutSetting.CollectionChanged += this._CollectionChangedHandler;
        }

        private void LayoutSetting_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e) {
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            try {
                // While the controller reports the AR lock, list reorders are ignored and not sent
                // on.
                if (context.UIController.IsARLocked())
                {
                    return;
                }
                // For a Move both indices are set; for Add, Remove or Reset,
                // NotifyCollectionChangedEventArgs gives -1 for the index that does not apply, and
                // that -1 is passed on unchanged.
                int newStartPos = e.NewStartingIndex;
                int oldStartPos = e.OldStartingIndex;
                context.UIController.ChangePositionLayoutList(oldStartPos, newStartPos);
            } catch (System.Exception ex) {
            }
        }

        private void setupComboBox()
        {
            // A direct cast, so a DataContext of another type throws InvalidCastException here; a
            // null DataContext passes the cast but fails on the LayoutOptions access below.
            this.mContext = (NWFUIDataContext)this.DataContext;
            var comboBoxItems = new System.Collections.ObjectModel.ObservableCollection<WinIDStringItem>();
            // Insertion order sets each item's position in the list; the first item, not
            // centering, is the one chosen as the default below.
            comboBoxItems.Add(new WinIDStringItem(mResourceManager.GetString("IDS_MAIN_LAYOUT_ALIGNMENT_NOT_CENTERING"), (int)CS_LAYOUT_ALIGN.NOT_CENTERING));
            comboBoxItems.Add(new WinIDStringItem(mResourceManager.GetString("IDS_MAIN_LAYOUT_ALIGNMENT_CENTER"), (int)CS_LAYOUT_ALIGN.HV_CENTER));
            comboBoxItems.Add(new WinIDStringItem(mResourceManager.GetString("IDS_MAIN_LAYOUT_ALIGNMENT_HCENTER"), (int)CS_LAYOUT_ALIGN.H_CENTER));
            comboBoxItems.Add(new WinIDStringItem(mResourceManager.GetString("IDS_MAIN_LAYOUT_ALIGNMENT_VCENTER"), (int)CS_LAYOUT_ALIGN.V_CENTER));

            this.mContext.LayoutOptions.MarginCenteringList = comboBoxItems;
            // Runs on every DataContext change, so the list is replaced and the selected alignment
            // is reset to not centering each time.
            this.mContext.LayoutOptions.MarginAlignment = comboBoxItems.ElementAt(0);
        }

        /// <summary>
        /// Divides a stored length by 100 for millimetres or by 2540 (100 × 25.4) for inches, then
        /// applies the given format; e.g. 2540 becomes "25.4" with "{0:0.##}" and "1" with
        /// "{0:0.###}".
        /// </summary>
        private string FormatWithUnit(string inFormatString, double inSize)
        {
            double scale;
            if (isMetric)
            {
                scale = 100.0;
            }
            else
            {
                scale = 2540.0;
            }
            
            return String.Format(inFormatString, inSize / scale);
        }

        private string FormatRangeString(double minValue, double maxValue)
        {
            // Unit word for the label, chosen by the same shared isMetric flag that FormatWithUnit
            // uses for the divisor, so number and unit always agree.
            string unit = ResourceStringManager.GetStringManager().GetString(isMetric ? "IDS_ANY_MM" : "IDS_ANY_INCHES");
            string format = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_LAYOUT_LENGTH");
            string inFormatString = null;
            // Millimetres show up to two decimals and inches up to three, because an inch value
            // needs one more digit for similar precision.
            if (isMetric){
                inFormatString = "{0:0.##}";
            } else{
                inFormatString = "{0:0.###}";
            }

            // The resource format receives min as {0}, max as {1} and the unit as {2}; e.g. 500
            // and 5000 give "5" and "50" in mm, or "0.197" and "1.969" in inches.
            string resultString = String.Format(format, FormatWithUnit(inFormatString, minValue), FormatWithUnit(inFormatString, maxValue), unit);
            return resultString;
        }

        private void LayoutSetting_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Runs for every LayoutSetting property change, whatever its name, and rebuilds all
            // range labels before any value is sent on.
            ResourceStringManager stringManager = ResourceStringManager.GetStringManager();
            // strings
            string labelTextMarginTop = stringManager.GetString("IDS_MAIN_LAYOUT_MARGIN_TOP");
            string labelTextMarginBottom = stringManager.GetString("IDS_MAIN_LAYOUT_MARGIN_BOTTOM");
            string labelTextMarginLeft = stringManager.GetString("IDS_MAIN_LAYOUT_MARGIN_LEFT");
            string labelTextMarginRight = stringManager.GetString("IDS_MAIN_LAYOUT_MARGIN_RIGHT");
            string labelTextImageSizeHeight = stringManager.GetString("IDS_MAIN_LAYOUT_IMAGESIZE_HEIGHT");
            string labelTextImageSizeWidth = stringManager.GetString("IDS_MAIN_LAYOUT_IMAGESIZE_WIDTH");
            string labelTextPageGridRow = stringManager.GetString("IDS_MAIN_LAYOUT_PAGEGRID_ROWS");
            string labelTextPageGridColumn = stringManager.GetString("IDS_MAIN_LAYOUT_PAGEGRID_COLUMNS");
            string labelTextCellSpancingVertical = stringManager.GetString("IDS_MAIN_LAYOUT_CELLSPACING_VERTICAL");
            string labelTextCellSpancingHorizontal = stringManager.GetString("IDS_MAIN_LAYOUT_CELLSPACING_HORIZONTAL");
            string labelTextCellSizeHeight = stringManager.GetString("IDS_MAIN_LAYOUT_CELLSIZE_HEIGHT");
            string labelTextCellSizeWidth = stringManager.GetString("IDS_MAIN_LAYOUT_CELLSIZE_WIDTH");
            string labelTextImagePositionTop = stringManager.GetString("IDS_MAIN_LAYOUT_POSITION_TOP");
            string labelTextImagePositionLeft = stringManager.GetString("IDS_MAIN_LAYOUT_POSITION_LEFT");

            // Ranges are read through mContext while the sent values below come from DataContext;
            // both refer to the same object once setupComboBox has run for the latest DataContext.
            UIData.LayoutSettingContext LytSetCntx = mContext.LayoutSetting;
            // change labels
            LabelTop.Content = String.Format(labelTextMarginTop, FormatRangeString(LytSetCntx.MarginMin.Top, LytSetCntx.MarginMax.Top));
            LabelBottom.Content = String.Format(labelTextMarginBottom, FormatRangeString(LytSetCntx.MarginMin.Bottom, LytSetCntx.MarginMax.Bottom));
            LabelLeft.Content = String.Format(labelTextMarginLeft, FormatRangeString(LytSetCntx.MarginMin.Left, LytSetCntx.MarginMax.Left));
            LabelRight.Content = String.Format(labelTextMarginRight, FormatRangeString(LytSetCntx.MarginMin.Right, LytSetCntx.MarginMax.Right));
            // The image size height and width labels show the cell height and width ranges, the
            // same values as the cell size labels below.
            LabelHeight.Content = String.Format(labelTextImageSizeHeight, FormatRangeString(LytSetCntx.MinCellHeight, LytSetCntx.MaxCellHeight));
            LabelWidth.Content = String.Format(labelTextImageSizeWidth, FormatRangeString(LytSetCntx.MinCellWidth, LytSetCntx.MaxCellWidth));
            LabelHorizontal.Content = String.Format(labelTextCellSpancingHorizontal, FormatRangeString(LytSetCntx.MinCellSpancingHorizontal, LytSetCntx.MaxCellSpancingHorizontal));
            LabelVertical.Content = String.Format(labelTextCellSpancingVertical, FormatRangeString(LytSetCntx.MinCellSpancingVertical, LytSetCntx.MaxCellSpancingVertical));
            LabelCellHeight.Content = String.Format(labelTextCellSizeHeight, FormatRangeString(LytSetCntx.MinCellHeight, LytSetCntx.MaxCellHeight));
            LabelCellWidth.Content = String.Format(labelTextCellSizeWidth, FormatRangeString(LytSetCntx.MinCellWidth, LytSetCntx.MaxCellWidth));
            LabelPositionTop.Content = String.Format(labelTextImagePositionTop, FormatRangeString(LytSetCntx.MinImagePosTop, LytSetCntx.MaxImagePosTop));
            LabelPositionLeft.Content = String.Format(labelTextImagePositionLeft, FormatRangeString(LytSetCntx.MinImagePosLeft, LytSetCntx.MaxImagePosLeft));
            // Row and column limits are plain counts, so they are inserted as raw integers ({0}
            // min, {1} max) with no unit scaling.
            LabelRow.Content = String.Format(labelTextPageGridRow, LytSetCntx.MinPageGridRow, LytSetCntx.MaxPageGridRow);
            LabelColumn.Content = String.Format(labelTextPageGridColumn, LytSetCntx.MinPageGridCol, LytSetCntx.MaxPageGridCol);

            // The lock check sits after the label refresh, so labels still update while locked and
            // only the forwarding below is skipped.
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;
            // If the lock check itself throws, the exception is dropped and dispatch continues to
            // the switch below.
            try
            {
                if (context.UIController.IsARLocked())
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
            }

            // events
            try {
                // Cases match LayoutSetting property names exactly as strings; any other name, or
                // a renamed property, is silently ignored.
                switch (e.PropertyName)
                {
                    // marigin
                    case "MarginCurrentLeft":
                        // Margin values are passed on as double; EventMarginChanged truncates them
                        // to int.
                        EventMarginChanged(CS_LAYOUT_CHANGETYPE.MARGIN_LEFT,
                                            context.LayoutSetting.MarginCurrentLeft);
                        break;
                    case "MarginCurrentTop":
                        EventMarginChanged(CS_LAYOUT_CHANGETYPE.MARGIN_TOP,
                                            context.LayoutSetting.MarginCurrentTop);
                        break;
                    case "MarginCurrentRight":
                        EventMarginChanged(CS_LAYOUT_CHANGETYPE.MARGIN_RIGHT,
                                            context.LayoutSetting.MarginCurrentRight);
                        break;
                    case "MarginCurrentBottom":
                        EventMarginChanged(CS_LAYOUT_CHANGETYPE.MARGIN_BOTTOM,
                                            context.LayoutSetting.MarginCurrentBottom);
                        break;
                    // index
                    case "PageGridRow":
                        // Grid counts, cell spacing and cell size all go through one index helper,
                        // with only the change type differing.
                        EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.PAGEGRID_ROW,
                                                context.LayoutSetting.PageGridRow);
                        break;
                    case "PageGridCol":
                        EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.PAGEGRID_COL,
                                                context.LayoutSetting.PageGridCol);
                        break;
                    case "CellSpancingVertical":
                        EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.CELLSPACING_VERTICAL,
                                                context.LayoutSetting.CellSpancingVertical);
                        break;
                    case "CellSpancingHorizontal":
                        EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.CELLSPACING_HORIZONTAL,
                                                context.LayoutSetting.CellSpancingHorizontal);
                        break;
                    case "CellWidth":
                        EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.CELL_WIDTH,
                                                context.LayoutSetting.CellWidth);
                        break;
                    case "CellHeight":
                        EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.CELL_HEIGTH,
                                                context.LayoutSetting.CellHeight);
                        break;
                    //1 in 1
                    case "ImageWidth":
                        // Width and height share Event1in1SettingsChanged with the position cases
                        // below; that helper decides which controller call is made.
                        Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE.WIDTH,
                                            context.LayoutSetting.ImageWidth);
                        break;
                    case "ImageHeight":
                        Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE.HEIGHT,
                                            context.LayoutSetting.ImageHeight);
                        break;
                    // Orientation
                    case "PaperOrientation":
                        // Orientation has its own helper because it sends an enum value rather
                        // than a number.
                        EventOrientationChanged(context.LayoutSetting.PaperOrientation);
                        break;
                    // Top and left position values also go through Event1in1SettingsChanged, which
                    // sends them to SetLayoutPosition.
                    case "ImagePosTop":
                        Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE.TOP,
                                            context.LayoutSetting.ImagePosTop);
                        break;
                    case "ImagePosLeft":
                        Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE.LEFT,
                                            context.LayoutSetting.ImagePosLeft);
                        break;
                }
            } catch (System.Exception ex) {
            }
        }

        // marigin events
        private void EventMarginChanged(CS_LAYOUT_CHANGETYPE marginType, double value)
        {
            // hold the ui controller
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;

            // checking ar lock... return
            try
            {
                // The lock is checked again here as well as in the caller, so this helper is safe
                // to call on its own.
                if (context.UIController.IsARLocked())
                {
                    return;
                }
                // The cast truncates toward zero, so 12.9 is sent as 12 and -0.5 as 0.
                context.UIController.SetLayoutMargin(marginType, (int)value);
            }
            catch (System.Exception ex)
            {
            }
            
        }

        // 1 in 1 events
        private void Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE dataType, int value)
        {
            // hold the ui controller
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;

            // checking ar lock... return
            try
            {
                // A locked controller makes this a no-op; exceptions from the controller are
                // caught and dropped below.
                if (context.UIController.IsARLocked())
                {
                    return;
                }
                // LEFT and TOP are positions; every other change type, such as WIDTH or HEIGHT, is
                // treated as a slot size.
                if ((dataType == CS_LAYOUT_CHANGETYPE.LEFT)
                    || (dataType == CS_LAYOUT_CHANGETYPE.TOP))
                {
                    context.UIController.SetLayoutPosition(dataType, value);
                }else{
                    context.UIController.SetLayoutSlotSize(dataType, value);
                }            
            }
            catch (System.Exception ex)
            {
            }
        }

        // index events
        private void EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE indexDataType,
                                                int value)
        {
            // hold the ui controller
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;

            // checking ar lock... return
            try
            {
                // Same lock guard as the other helpers; while locked the index value is not sent.
                if (context.UIController.IsARLocked())
                {
                    return;
                }
                // The change type tells the controller which index parameter the value belongs to.
                context.UIController.SetLayoutIndexParams(indexDataType,
                                                        value);
            }
            catch (System.Exception ex)
            {
            }
        }

        // orientation events
        private void EventOrientationChanged(CS_LAYOUT_ORIENTATION orientation)
        {
            // hold the ui controller
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;

            // checking ar lock... return
            try
            {
                // While locked, orientation changes are not sent and the controller keeps its
                // current orientation.
                if (context.UIController.IsARLocked())
                {
                    return;
                }
                context.UIController.SetLayoutOrientation(orientation);
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// 現在の紙に相対で計算
        /// </summary>
        private void EventRelativeToPaper()
        {
            // hold the ui controller
            NWFUIDataContext context = this.DataContext as NWFUIDataContext;

            // checking ar lock... return
            try
            {
                // Only the Relative To Paper button reaches this helper; a locked controller
                // ignores the request.
                if (context.UIController.IsARLocked())
                {
                    return;
                }
                // Takes no arguments; the controller works from its own current paper and layout
                // state.
                context.UIController.SetLayoutRelativeToPaper();
            }
            catch (System.Exception ex)
            {
            }
        }

        #region DependencyProperty

        // DependencyProperty
        public static readonly DependencyProperty IsPrintPortraitProperty =
            DependencyProperty.Register("IsPrintPortrait", typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));
        /// <summary>
        /// Each registration uses UserLayout as owner and the CLR property name below; WPF bindings
        /// and styles call GetValue and SetValue directly, so the wrappers must stay logic-free.
        /// </summary>
        public static readonly DependencyProperty IsPrintLandscapeProperty =
            DependencyProperty.Register("IsPrintLandscape", typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));

        /// <summary>
        /// Float properties need 0.0f as the default: a double 0.0 does not match the registered
        /// type, and registration would throw.
        /// </summary>
        public static readonly DependencyProperty MarginTopProperty =
            DependencyProperty.Register("MarginTop", typeof(float), typeof(UserLayout), new UIPropertyMetadata(0.0f));
        public static readonly DependencyProperty MarginBottomProperty =
            DependencyProperty.Register("MarginBottom", typeof(float), typeof(UserLayout), new UIPropertyMetadata(0.0f));
        public static readonly DependencyProperty MarginLeftProperty =
            DependencyProperty.Register("MarginLeft", typeof(float), typeof(UserLayout), new UIPropertyMetadata(0.0f));
        public static readonly DependencyProperty MarginRightProperty =
            DependencyProperty.Register("MarginRight", typeof(float), typeof(UserLayout), new UIPropertyMetadata(0.0f));

        public static readonly DependencyProperty IsBackgroundBlackProperty =
            DependencyProperty.Register("IsBackgroundBlack", typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));
        public static readonly DependencyProperty IsShowMarginProperty =
            DependencyProperty.Register("IsShowMargin", typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));

        /// <summary>
        /// Integer properties use an int 0 default for the same type-match rule.
        /// </summary>
        public static readonly DependencyProperty IndexPageGridRowsProperty =
            DependencyProperty.Register("IndexPageGridRows", typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));
        public static readonly DependencyProperty IndexPageGridColumnsProperty =
            DependencyProperty.Register("IndexPageGridColumns", typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));
        public static readonly DependencyProperty CellSpacingVerticalProperty =
            DependencyProperty.Register("CellSpacingVertical", typeof(float), typeof(UserLayout), new UIPropertyMetadata(0.0f));
        public static readonly DependencyProperty CellSpacingHorizontalProperty =
            DependencyProperty.Register("CellSpacingHorizontal", typeof(float), typeof(UserLayout), new UIPropertyMetadata(0.0f));
        public static readonly DependencyProperty CellSizeHeightProperty =
            DependencyProperty.Register("CellSizeHeight", typeof(float), typeof(UserLayout), new UIPropertyMetadata(0.0f));
        public static readonly DependencyProperty CellSizeWidthProperty =
            DependencyProperty.Register("CellSizeWidth", typeof(float), typeof(UserLayout), new UIPropertyMetadata(0.0f));

        public static readonly DependencyProperty TilingPageGridRowsProperty =
            DependencyProperty.Register("TilingPageGridRows", typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));
        public static readonly DependencyProperty TilingPageGridColumnsProperty =
            DependencyProperty.Register("TilingPageGridColumns", typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));
        public static readonly DependencyProperty CutOffSizeProperty =
            DependencyProperty.Register("CutOffSize", typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));

        public static readonly DependencyProperty IsPrintInfoProperty =
            DependencyProperty.Register("IsPrintInfo", typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));
        /// <summary>
        /// String properties default to an empty string rather than null.
        /// </summary>
        public static readonly DependencyProperty HeaderStringProperty =
            DependencyProperty.Register("HeaderString", typeof(string), typeof(UserLayout), new UIPropertyMetadata(""));
        public static readonly DependencyProperty FooterStringProperty =
            DependencyProperty.Register("FooterString", typeof(string), typeof(UserLayout), new UIPropertyMetadata(""));
        public static readonly DependencyProperty CopyrightStringProperty =
            DependencyProperty.Register("CopyrightString", typeof(string), typeof(UserLayout), new UIPropertyMetadata(""));

        #endregion

        #region propaties

        /// <summary>
        /// Like the wrappers that follow, this only reads or writes the dependency property value,
        /// with no checks or side effects.
        /// </summary>
        public Boolean IsPrintPortrait
        {
            get { return (Boolean)GetValue(IsPrintPortraitProperty); }
            set { SetValue(IsPrintPortraitProperty, value); }
        }
        public Boolean IsPrintLandscape
        {
            get { return (Boolean)GetValue(IsPrintLandscapeProperty); }
            set { SetValue(IsPrintLandscapeProperty, value); }
        }

        // margins

        public float MarginTop
        {
            get { return (float)GetValue(MarginTopProperty); }
            set { SetValue(MarginTopProperty, value); }
        }
        public float MarginBottom
        {
            get { return (float)GetValue(MarginBottomProperty); }
            set { SetValue(MarginBottomProperty, value); }
        }
        public float MarginLeft
        {
            get { return (float)GetValue(MarginLeftProperty); }
            set { SetValue(MarginLeftProperty, value); }
        }
        public float MarginRight
        {
            get { return (float)GetValue(MarginRightProperty); }
            set { SetValue(MarginRightProperty, value); }
        }

        public Boolean IsBackgroundBlack
        {
            get { return (Boolean)GetValue(IsBackgroundBlackProperty); }
            set { SetValue(IsBackgroundBlackProperty, value); }
        }
        public Boolean IsShowMargin
        {
            get { return (Boolean)GetValue(IsShowMarginProperty); }
            set { SetValue(IsShowMarginProperty, value); }
        }

        // index

        public int IndexPageGridRows
        {
            get { return (int)GetValue(IndexPageGridRowsProperty); }
            set { SetValue(IndexPageGridRowsProperty, value); }
        }
        public int IndexPageGridColumns
        {
            get { return (int)GetValue(IndexPageGridColumnsProperty); }
            set { SetValue(IndexPageGridColumnsProperty, value); }
        }
        public float CellSpacingVertical
        {
            get { return (float)GetValue(CellSpacingVerticalProperty); }
            set { SetValue(CellSpacingVerticalProperty, value); }
        }
        public float CellSpacingHorizontal
        {
            get { return (float)GetValue(CellSpacingHorizontalProperty); }
            set { SetValue(CellSpacingHorizontalProperty, value); }
        }
        public float CellSizeHeight
        {
            get { return (float)GetValue(CellSizeHeightProperty); }
            set { SetValue(CellSizeHeightProperty, value); }
        }
        public float CellSizeWidth
        {
            get { return (float)GetValue(CellSizeWidthProperty); }
            set { SetValue(CellSizeWidthProperty, value); }
        }

        // tile
        public int TilingPageGridRows {
            get { return (int)GetValue(TilingPageGridRowsProperty); }
            set { SetValue(TilingPageGridRowsProperty, value); }
        }
        public int TilingPageGridColumns
        {
            get { return (int)GetValue(TilingPageGridColumnsProperty); }
            set { SetValue(TilingPageGridColumnsProperty, value); }
        }
        public int CutOffSize
        {
            get { return (int)GetValue(CutOffSizeProperty); }
            set { SetValue(CutOffSizeProperty, value); }
        }

        // printinfo
        public Boolean IsPrintInfo
        {
            get { return (Boolean)GetValue(IsPrintInfoProperty); }
            set { SetValue(IsPrintInfoProperty, value); }
        }
        public string HeaderString
        {
            get { return (string)GetValue(HeaderStringProperty); }
            set { SetValue(HeaderStringProperty, value); }
        }
        public string FooterString
        {
            get { return (string)GetValue(FooterStringProperty); }
            set { SetValue(FooterStringProperty, value); }
        }
        public string CopyrightString
        {
            get { return (string)GetValue(CopyrightStringProperty); }
            set { SetValue(CopyrightStringProperty, value); }
        }

        #endregion

        private void ButtonRelativeToPaper_Click(object sender, RoutedEventArgs e)
        {
            // Routes the click through EventRelativeToPaper so it gets the same lock check and
            // exception handling as the other changes.
            EventRelativeToPaper();
        }

        private void Expander_ExpandChanged(object sender, RoutedEventArgs e)
        {
            // Only an event whose source is an Expander is handled; anything else returns early.
            Expander changedExpander = e.Source as Expander;
            if (changedExpander == null)
            {
                return;
            }

            CS_UIAREAKEY key = CS_UIAREAKEY.COMMON;
            // The area key comes from the handling element's name: only "expanderFont" maps to
            // METRIC_FONT, and any other name stays COMMON.
            string expander_name = ((FrameworkElement)sender).Name;
            switch (expander_name)
            {
                case "expanderFont":
                    key = CS_UIAREAKEY.METRIC_FONT;
                    break;
            }

            // The open or closed state is read from e.Source, while the key above comes from
            // sender.
            CS_UIAREASTATE state = changedExpander.IsExpanded ? CS_UIAREASTATE.OPEN : CS_UIAREASTATE.CLOSE;
            // Uses the static NWFUIDataContext.GetUIController rather than this control's
            // DataContext, so it works without a context and ignores the AR lock.
            NWFUIDataContext.GetUIController().SetAreaStateWithWindowType(key, state, CS_WINDOWTYPE.MAIN_WINDOW);
        }
    }
}
