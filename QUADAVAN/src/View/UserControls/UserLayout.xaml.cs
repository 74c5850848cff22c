/*
 * Keeps a layout settings panel in step with a view model's layout setting object and passes the
 * user's edits on to a print controller. When the DataContext changes, the control removes its
 * handlers from the old view model, takes the new one, gives it localized combo box entries and
 * subscribes to the layout setting's property and collection change events. Each property change
 * rebuilds every range label from the setting's current minimum and maximum, converted to
 * millimetres or inches. Then, if the control is loaded and the controller is not locked, the
 * changed property's name is mapped to one controller call. Reordering the layout collection and
 * clicking the relative-to-paper button reach the controller the same way.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.Model;
using QUADAVAN.ViewModel.UserControls;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Resources;
using QUADAVAN.Utility;
using System.Globalization;
using System.ComponentModel;

namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserLayout.xaml の相互作用ロジック
    /// </summary>
    public partial class UserLayout : UserControl
    {
        /// <summary>
        /// These are bindable properties built with WPF's register-plus-wrapper pattern. Defaults
        /// are false, zero or an empty string. No change callbacks are registered, so setting one
        /// of them runs no code in this class; edits reach the controller only through the layout
        /// setting's change events handled below.
        /// </summary>
        public static readonly DependencyProperty IsPrintPortraitProperty = DependencyProperty.Register("IsPrintPortrait",
                                                                        typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));
        public static readonly DependencyProperty IsPrintLandscapeProperty = DependencyProperty.Register("IsPrintLandscape",
                                                                        typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));
        /// <summary>
        /// The boxed default must be a float to match the registered type.
        /// DependencyProperty.Register rejects a default of the wrong type, which is why the
        /// literal is cast.
        /// </summary>
        public static readonly DependencyProperty MarginTopProperty = DependencyProperty.Register("MarginTop",
                                                                        typeof(float), typeof(UserLayout), new UIPropertyMetadata((float)0.0));
        public static readonly DependencyProperty MarginBottomProperty = DependencyProperty.Register("MarginBottom",
                                                                        typeof(float), typeof(UserLayout), new UIPropertyMetadata((float)0.0));
        public static readonly DependencyProperty MarginLeftProperty = DependencyProperty.Register("MarginLeft",
                                                                        typeof(float), typeof(UserLayout), new UIPropertyMetadata((float)0.0));
        public static readonly DependencyProperty MarginRightProperty = DependencyProperty.Register("MarginRight",
                                                                        typeof(float), typeof(UserLayout), new UIPropertyMetadata((float)0.0));


        public static readonly DependencyProperty IsBackgroundBlackProperty = DependencyProperty.Register("IsBackgroundBlack",
                                                                        typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));
        public static readonly DependencyProperty IsShowMarginProperty = DependencyProperty.Register("IsShowMargin",
                                                                        typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));

        /// <summary>
        /// Grid rows and columns are whole numbers with a default of 0, unlike the float spacing
        /// and cell size properties that follow.
        /// </summary>
        public static readonly DependencyProperty IndexPageGridRowsProperty = DependencyProperty.Register("IndexPageGridRows",
                                                                        typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));
        public static readonly DependencyProperty IndexPageGridColumnsProperty = DependencyProperty.Register("IndexPageGridColumns",
                                                                        typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));
        public static readonly DependencyProperty CellSpacingVerticalProperty = DependencyProperty.Register("CellSpacingVertical",
                                                                        typeof(float), typeof(UserLayout), new UIPropertyMetadata((float)0.0));
        public static readonly DependencyProperty CellSpacingHorizontalProperty = DependencyProperty.Register("CellSpacingHorizontal",
                                                                        typeof(float), typeof(UserLayout), new UIPropertyMetadata((float)0.0));
        public static readonly DependencyProperty CellSizeHeightProperty = DependencyProperty.Register("CellSizeHeight",
                                                                        typeof(float), typeof(UserLayout), new UIPropertyMetadata((float)0.0));
        public static readonly DependencyProperty CellSizeWidthProperty = DependencyProperty.Register("CellSizeWidth",
                                                                        typeof(float), typeof(UserLayout), new UIPropertyMetadata((float)0.0));

        /// <summary>
        /// The tiling grid and cut-off values also use int with a default of 0.
        /// </summary>
        public static readonly DependencyProperty TilingPageGridRowsProperty = DependencyProperty.Register("TilingPageGridRows",
                                                                        typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));
        public static readonly DependencyProperty TilingPageGridColumnsProperty = DependencyProperty.Register("TilingPageGridColumns",
                                                                        typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));
        public static readonly DependencyProperty CutOffSizeProperty = DependencyProperty.Register("CutOffSize",
                                                                        typeof(int), typeof(UserLayout), new UIPropertyMetadata(0));

        public static readonly DependencyProperty IsPrintInfoProperty = DependencyProperty.Register("IsPrintInfo",
                                                                        typeof(Boolean), typeof(UserLayout), new UIPropertyMetadata(false));
        public static readonly DependencyProperty HeaderStringProperty = DependencyProperty.Register("HeaderString",
                                                                        typeof(string), typeof(UserLayout), new UIPropertyMetadata(""));
        public static readonly DependencyProperty FooterStringProperty = DependencyProperty.Register("FooterString",
                                                                        typeof(string), typeof(UserLayout), new UIPropertyMetadata(""));
        public static readonly DependencyProperty CopyrightStringProperty = DependencyProperty.Register("CopyrightString",
                                                                        typeof(string), typeof(UserLayout), new UIPropertyMetadata(""));

        /// <summary>
        /// Set only by the DataContextChanged handler. It is null whenever the DataContext is not a
        /// UserLayoutViewModel, and every handler returns early in that case.
        /// </summary>
        private UserLayoutViewModel _userLayoutViewModel = null;
        /// <summary>
        /// Created once per control in the constructor and used only for the alignment and
        /// orientation combo box captions. Labels and unit names come from ResourceStringManager
        /// instead.
        /// </summary>
        private ResourceManager _resourceManager = null;

        /// <summary>
        /// Static, so all instances share one unit choice. It starts as metric and is overwritten
        /// from the current region whenever any instance's DataContext changes. FormatWithUnit and
        /// FormatRangeString read it on every label rebuild.
        /// </summary>
        private static bool isMetric = true;

        /// <summary>
        /// Loads the resource assembly by name and hooks DataContextChanged. The view model is
        /// picked up later, in that handler, not here.
        /// </summary>
        public UserLayout()
        {
            InitializeComponent();

            //リソースを使う準備
            Assembly ZENTEVEL = Assembly.Load("ZENTEVEL");
            // The base name is the assembly's simple name plus .Properties.Resources. If the
            // assembly cannot be loaded, Assembly.Load throws and the control is not created.
            _resourceManager = new ResourceManager(ZENTEVEL.GetName().Name + ".Properties.Resources", ZENTEVEL);

            // All view-model work happens in this handler. It fires for the first DataContext and
            // again for every later one, including one inherited from a parent element.
            DataContextChanged+=UserLayout_DataContextChanged;
        }


        /// <summary>
        /// DataContextが変わったときにViewModelを取得し、イベントを登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserLayout_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // This runs while _userLayoutViewModel still holds the previous view model, so the
            // handlers come off the old layout setting before the field is overwritten. Reversing
            // the two steps would leave the old setting calling into this control.
            RemoveEvents();

            // The as cast gives null for any other DataContext type, and for null. SetupComboBox
            // and SetupEvents then return at once.
            _userLayoutViewModel = DataContext as UserLayoutViewModel;

            // Combo box data is rebuilt and handed over for each new view model before the events
            // are attached.
            SetupComboBox();

            // The unit system is refreshed after the events are attached. Labels pick up the new
            // isMetric value on the next property change, not here.
            SetupEvents();

            //単位系
            isMetric = RegionInfo.CurrentRegion.IsMetric;
        }


        /// <summary>
        /// イベントの登録
        /// </summary>
        private void SetupEvents()
        {
            // There is nothing to subscribe to without a view model.
            if (_userLayoutViewModel == null)
            {
                return;
            }

            // Both subscriptions go to the same LayoutSetting object. RemoveEvents must detach the
            // same two handlers from that object.
            NWFUIDataContext dataModel = _userLayoutViewModel.DataModel;

            //漸次的な変更
            dataModel.LayoutSetting.PropertyChanged += LayoutSetting_PropertyChanged;
            //配置
            dataModel.LayoutSetting.CollectionChanged += new NotifyCollectionChangedEventHandler(LayoutSetting_CollectionChanged);
        }
        

        /// <summary>
        /// イベントの解除
        /// </summary>
        private void RemoveEvents()
        {
            if (_userLayoutViewModel == null)
            {
                return;
            }

            NWFUIDataContext dataModel = _userLayoutViewModel.DataModel;

            //漸次的な変更
            dataModel.LayoutSetting.PropertyChanged -= LayoutSetting_PropertyChanged;
            //配置
            dataModel.LayoutSetting.CollectionChanged -= LayoutSetting_CollectionChanged;
        }


        /// <summary>
        /// ListBox： 配置の並び順の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LayoutSetting_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (_userLayoutViewModel == null)
            {
                return;
            }

            // The try covers both the lock check and the controller call. Any exception from
            // either is discarded, and the list change is then not forwarded. Changes made while
            // the control is not loaded are never passed on.
            try
            {
                // 自分たちUserControlがロードされていない場合や、ロック中のときは
                // 反映する必要が無い
                if(!this.IsLoaded || _userLayoutViewModel.UIController.IsARLocked())
                {
                    return;
                }

                // For a Move, both indexes are set. For an Add the old index is -1, and for a
                // Remove the new index is -1; these values are passed through unchanged. Example:
                // moving the entry at position 2 to the top gives ChangePositionLayoutList(2, 0).
                int newIndex = e.NewStartingIndex;
                int oldIndex = e.OldStartingIndex;
                _userLayoutViewModel.UIController.ChangePositionLayoutList(oldIndex, newIndex);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// コンボボックス用文字列セット
        /// </summary>
        private void SetupComboBox()
        {
            // Returns before any resource lookup when there is no view model.
            if (_userLayoutViewModel == null)
            {
                return;
            }

            //比較文字列初期化
            ObservableCollection<WinIDStringItem> nonCenteringItems = new ObservableCollection<WinIDStringItem>();

            // Each item pairs a localized caption with the integer value of an alignment enum, so
            // a selection can be mapped back to the enum. These four captions come from
            // _resourceManager.
            nonCenteringItems.Add(new WinIDStringItem(_resourceManager.GetString("IDS_MAIN_LAYOUT_ALIGNMENT_NOT_CENTERING"), (int)CS_PAGE_ALIGNMENT_TYPE.CS_PAGE_ALIGNMENT_MANUAL));
            nonCenteringItems.Add(new WinIDStringItem(_resourceManager.GetString("IDS_MAIN_LAYOUT_ALIGNMENT_CENTER"), (int)CS_PAGE_ALIGNMENT_TYPE.CS_PAGE_ALIGNMENT_HV_CENTER));
            nonCenteringItems.Add(new WinIDStringItem(_resourceManager.GetString("IDS_MAIN_LAYOUT_ALIGNMENT_HCENTER"), (int)CS_PAGE_ALIGNMENT_TYPE.CS_PAGE_ALIGNMENT_H_CENTER));
            nonCenteringItems.Add(new WinIDStringItem(_resourceManager.GetString("IDS_MAIN_LAYOUT_ALIGNMENT_VCENTER"), (int)CS_PAGE_ALIGNMENT_TYPE.CS_PAGE_ALIGNMENT_V_CENTER));

            ObservableCollection<WinIDStringItem> centeringItems = new ObservableCollection<WinIDStringItem>();
            // The two roll-paper alignment captions come from ResourceStringManager rather than
            // _resourceManager.
            centeringItems.Add(new WinIDStringItem(ResourceStringManager.GetStringManager().GetString("IDS_MAIN_LAYOUT_ROLLPAPERLAYOUT_CENTER"), (int)CS_LAYOUTTYPE_ALIGNMENT.CS_LAYOUTTYPE_ALIGNMENT_CENTER));
            centeringItems.Add(new WinIDStringItem(ResourceStringManager.GetStringManager().GetString("IDS_MAIN_LAYOUT_ROLLPAPERLAYOUT_LEFTTOP"), (int)CS_LAYOUTTYPE_ALIGNMENT.CS_LAYOUTTYPE_ALIGNMENT_TOP));

            //排紙方向初期化
            ObservableCollection<WinIDStringItem> layoutOrientation = new ObservableCollection<WinIDStringItem>();

            // Orientation entries carry CS_LAYOUT_ORIENTATION values. EventOrientationChanged
            // later casts the selected item's ID back to this enum, so these IDs and that cast
            // must stay in step.
            layoutOrientation.Add(new WinIDStringItem(_resourceManager.GetString("IDS_MAIN_LAYOUT_PAPERORIENTATION_PORTRAIT"), (int)CS_LAYOUT_ORIENTATION.PORTRAIT));
            layoutOrientation.Add(new WinIDStringItem(_resourceManager.GetString("IDS_MAIN_LAYOUT_PAPERORIENTATION_LANDSCAPE"), (int)CS_LAYOUT_ORIENTATION.LANDSCAPE));

            // All three lists go to the view model in one call. Within each list, items keep the
            // order in which they were added above.
            _userLayoutViewModel.InitializeLayoutSetting(nonCenteringItems, centeringItems, layoutOrientation);
        }


        /// <summary>
        /// 単位系を合わせた境界値を書式を設定して出力
        /// </summary>
        /// <param name="inFormatString"></param>
        /// <param name="inSize"></param>
        private string FormatWithUnit(string inFormatString, double inSize)
        {
            // Converts a stored length to display units by dividing by 100 for metric or by 2540
            // for inches, then applies the given format. Example: 1250 with "{0:0.##}" in metric
            // gives 12.5; 12700 in inches gives 5.
            double div = 0;
            if (isMetric)
            {
                //0.01mm単位
                div = (100.0);
            }
            else
            {
                //1/2540in単位
                div = (2540.0);
            }

            // The division is done in double, so nothing is truncated here; the format string
            // decides the rounding. String.Format uses the current culture's decimal separator.
            return String.Format(inFormatString, inSize / (div));
        }


        /// <summary>
        /// 境界値の単位系名称をいれ、最大最小を単位系に合わせた文字列を作成
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        private string FormatRangeString(double minValue, double maxValue)
        {
            //単位系名称
            string unitName = ResourceStringManager.GetStringManager().GetString(isMetric ? "IDS_ANY_MM" : "IDS_ANY_INCHES");

            // The length template receives the formatted minimum, maximum and unit name as {0},
            // {1} and {2}, in the order the String.Format call below passes them.
            string format = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_LAYOUT_LENGTH");

            // The # digits drop trailing zeros. Examples: 1234 in metric shows as 12.34 and 1200
            // as 12; 1000 in inches is 0.3937 and shows as 0.394.
            string strm = null;
            if (isMetric)
            {
                //0.01mm単位
                strm = "{0:0.##}";
            }
            else
            {
                //1/2540in単位は小数点3桁まで
                strm = "{0:0.###}";
            }
            string text = String.Format(format, FormatWithUnit(strm, minValue), FormatWithUnit(strm, maxValue), unitName);

            return text;
        }


        /// <summary>
        /// 漸次的な変更(スライダーやコンボボックスの操作)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LayoutSetting_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs for every property change on the layout setting, whatever its name. The model
            // values are already updated when it runs.
            if (_userLayoutViewModel == null)
            {
                return;
            }

            // Resource keys for the label captions. Each caption is a format with one placeholder
            // that receives a range string, except rows and columns, which receive the raw minimum
            // and maximum as two arguments.
            const string layoutintoppercaption  = "IDS_MAIN_LAYOUT_MARGIN_TOP";
            const string layoutinbottomcaption  = "IDS_MAIN_LAYOUT_MARGIN_BOTTOM";
            const string layoutinleftcaption    = "IDS_MAIN_LAYOUT_MARGIN_LEFT";
            const string layoutinrightcaption   = "IDS_MAIN_LAYOUT_MARGIN_RIGHT";

            const string imgsizeheightcaption   = "IDS_MAIN_LAYOUT_IMAGESIZE_HEIGHT";
            const string imgsizewidthcaption    = "IDS_MAIN_LAYOUT_IMAGESIZE_WIDTH";

            const string numprnrowscaption      = "IDS_MAIN_LAYOUT_PAGEGRID_ROWS";
            const string numprncolscaption      = "IDS_MAIN_LAYOUT_PAGEGRID_COLUMNS";

            const string sheetgapvercaption     = "IDS_MAIN_LAYOUT_CELLSPACING_VERTICAL";
            const string sheetgaphorcaption     = "IDS_MAIN_LAYOUT_CELLSPACING_HORIZONTAL";

            const string numprnverdotscaption   = "IDS_MAIN_LAYOUT_CELLSIZE_HEIGHT";
            const string numprnhordotscaption   = "IDS_MAIN_LAYOUT_CELLSIZE_WIDTH";

            const string layoutpostopcaption    = "IDS_MAIN_LAYOUT_POSITION_TOP";
            const string layoutposleftcaption   = "IDS_MAIN_LAYOUT_POSITION_LEFT";
            //数値はデータモデル更新済み

            //リソースから文字列取得
            ResourceStringManager rm = ResourceStringManager.GetStringManager();
            string strlayoutintoppercaption = rm.GetString(layoutintoppercaption);
            string strlayoutinbottomcaption = rm.GetString(layoutinbottomcaption);
            string strlayoutinleftcaption = rm.GetString(layoutinleftcaption);
            string strlayoutinrightcaption = rm.GetString(layoutinrightcaption);

            string strimgsizeheightcaption = rm.GetString(imgsizeheightcaption);
            string strimgsizewidthcaption = rm.GetString(imgsizewidthcaption);

            string strnumprnrowscaption = rm.GetString(numprnrowscaption);
            string strnumprncolscaption = rm.GetString(numprncolscaption);

            string strsheetgapvercaption = rm.GetString(sheetgapvercaption);
            string strsheetgaphorcaption = rm.GetString(sheetgaphorcaption);

            string strnumprnverdotscaption = rm.GetString(numprnverdotscaption);
            string strnumprnhordotscaption = rm.GetString(numprnhordotscaption);

            string strlayoutpostopcaption = rm.GetString(layoutpostopcaption);
            string strlayoutposleftcaption = rm.GetString(layoutposleftcaption);

            //モデルからデータ取得
            NWFUIDataContext dataModel = _userLayoutViewModel.DataModel;
            // Every label below is rebuilt on each event, before the lock check. Ranges therefore
            // stay current even when the change itself is not forwarded.
            LayoutSettingContext LayoutSetting = dataModel.LayoutSetting;

            /////////////
            //テキスト表示

            //余白
            LabelTop.Text = String.Format(strlayoutintoppercaption,     FormatRangeString(LayoutSetting.MarginMin.Top,       LayoutSetting.MarginMax.Top));
            LabelBottom.Text = String.Format(strlayoutinbottomcaption,  FormatRangeString(LayoutSetting.MarginMin.Bottom,    LayoutSetting.MarginMax.Bottom));
            LabelLeft.Text = String.Format(strlayoutinleftcaption,      FormatRangeString(LayoutSetting.MarginMin.Left,      LayoutSetting.MarginMax.Left));
            LabelRight.Text = String.Format(strlayoutinrightcaption,    FormatRangeString(LayoutSetting.MarginMin.Right,     LayoutSetting.MarginMax.Right));

            //表示サイズ
            LabelHeight.Text = String.Format(strimgsizeheightcaption,   FormatRangeString(LayoutSetting.MinCellHeight,              LayoutSetting.MaxCellHeight));
            // The image size labels reuse the cell height and width limits, so the image size and
            // cell size fields always show the same ranges.
            LabelWidth.Text = String.Format(strimgsizewidthcaption,     FormatRangeString(LayoutSetting.MinCellWidth,               LayoutSetting.MaxCellWidth));


            //ページグリッド(行と列はNumberではないのでFormatRangeStringは使わない)
            LabelRow.Text = String.Format(strnumprnrowscaption, LayoutSetting.MinPageGridRow, LayoutSetting.MaxPageGridRow);
            // Row and column counts are plain integers and skip the unit conversion. Example: a
            // range of 1 to 10 shows as 1 and 10 in either unit system.
            LabelColumn.Text = String.Format(strnumprncolscaption, LayoutSetting.MinPageGridCol, LayoutSetting.MaxPageGridCol);
            //用紙間
            LabelVertical.Text = String.Format(strsheetgapvercaption,    FormatRangeString(LayoutSetting.MinCellSpancingVertical,    LayoutSetting.MaxCellSpancingVertical));
            LabelHorizontal.Text = String.Format(strsheetgaphorcaption,  FormatRangeString(LayoutSetting.MinCellSpancingHorizontal,  LayoutSetting.MaxCellSpancingHorizontal));


            //セル
            LabelCellHeight.Text = String.Format(strnumprnverdotscaption,   FormatRangeString(LayoutSetting.MinCellHeight,      LayoutSetting.MaxCellHeight));
            LabelCellWidth.Text = String.Format(strnumprnhordotscaption,     FormatRangeString(LayoutSetting.MinCellWidth,       LayoutSetting.MaxCellWidth));


            //列配置
            LabelPositionTop.Text = String.Format(strlayoutpostopcaption,   FormatRangeString(LayoutSetting.MinLayoutPositionTop,    LayoutSetting.MaxLayoutPositionTop));
            // The layout position labels use the LayoutPosition limits and the bordered-only
            // labels use the ImagePosition limits. Both pairs share the same two captions.
            LabelPositionLeft.Text = String.Format(strlayoutposleftcaption, FormatRangeString(LayoutSetting.MinLayoutPositionLeft,   LayoutSetting.MaxLayoutPositionLeft));


            //1in1配置
            LabelImagePositionTop.Text = String.Format(strlayoutpostopcaption,      FormatRangeString(LayoutSetting.MinImagePositionTop,    LayoutSetting.MaxImagePositionTop));
            LabelImagePositionLeft.Text = String.Format(strlayoutposleftcaption,    FormatRangeString(LayoutSetting.MinImagePositionLeft,   LayoutSetting.MaxImagePositionLeft));



            // Stops here when the control is not loaded or the controller is locked. If the check
            // itself throws, the exception is swallowed and processing falls through to the
            // switch. Each Event method then repeats the lock check inside its own try.
            try
            {
                // 自分たちUserControlがロードされていない場合や、ロック中のときは
                // 反映する必要が無い
                if (!this.IsLoaded || _userLayoutViewModel.UIController.IsARLocked())
                {
                    return;
                }
            }
            catch (Exception)
            {
                //何もしない
            }

            // Only the property names listed below are forwarded. Any other name only refreshes
            // the labels.
            try
            {
                // Names are matched as literal strings. Renaming a LayoutSetting property without
                // changing its case here quietly stops that value from reaching the controller.
                switch (e.PropertyName)
                {
                    // 余白
                    case "MarginCurrentLeft":   EventMarginChanged(CS_LAYOUT_CHANGETYPE.MARGIN_LEFT,      dataModel.LayoutSetting.MarginCurrentLeft); break;
                    // Margin values are passed as double and truncated to int in
                    // EventMarginChanged.
                    case "MarginCurrentTop":    EventMarginChanged(CS_LAYOUT_CHANGETYPE.MARGIN_TOP,       dataModel.LayoutSetting.MarginCurrentTop); break;
                    case "MarginCurrentRight":  EventMarginChanged(CS_LAYOUT_CHANGETYPE.MARGIN_RIGHT,     dataModel.LayoutSetting.MarginCurrentRight); break;
                    case "MarginCurrentBottom": EventMarginChanged(CS_LAYOUT_CHANGETYPE.MARGIN_BOTTOM,    dataModel.LayoutSetting.MarginCurrentBottom); break;
                                            
                    // インデックス配置
                    // ページグリッド
                    case "PageGridRow":         EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.ROW,     dataModel.LayoutSetting.PageGridRow); break;
                    // Rows, columns, spacing and cell size all share one controller call, told
                    // apart by the CS_INDEXLAYOUT_CHANGETYPE value.
                    case "PageGridCol":         EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.COLUMNS,     dataModel.LayoutSetting.PageGridCol); break;
                    // 用紙間
                    case "CellSpancingVertical":     EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.VERTICAL,     dataModel.LayoutSetting.CellSpancingVertical); break;
                    case "CellSpancingHorizontal":   EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.HORIZONTAL,     dataModel.LayoutSetting.CellSpancingHorizontal); break;
                    // セル                       
                    case "CellWidth":               EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.WIDTH,     dataModel.LayoutSetting.CellWidth); break;
                    case "CellHeight":              EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE.HEIGHT,     dataModel.LayoutSetting.CellHeight); break;

                    // 1in1配置
                    // 表示サイズ(Width）
                    case "ImageWidth":          Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE.WIDTH,      dataModel.LayoutSetting.ImageWidth); break;
                    // 表示サイズ(Height）       
                    case "ImageHeight":         Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE.HEIGHT,     dataModel.LayoutSetting.ImageHeight); break;

                    // 排紙方向
                    case "CurrentPaperOrientation":   EventOrientationChanged((CS_LAYOUT_ORIENTATION)dataModel.LayoutSetting.CurrentPaperOrientation.GetID()); break;

                    // 列配置
                    case "LayoutPositionTop":
                        // Layout positions go through Event1in1SettingsChanged, which sends the
                        // POSITION types to SetLayoutPosition instead of SetLayoutSlotSize.
                        Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE.TOP,      dataModel.LayoutSetting.LayoutPositionTop); break;
                    case "LayoutPositionLeft":
                        Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE.LEFT,     dataModel.LayoutSetting.LayoutPositionLeft); break;

                    // 1in1配置
                    case "ImagePositionTop":
                    // A change to either coordinate sends both current values, so the controller
                    // always gets a full top and left pair.
                    case "ImagePositionLeft":
                        EventImagePositionChanged(dataModel.LayoutSetting.ImagePositionTop,      dataModel.LayoutSetting.ImagePositionLeft); break;
                }
            }
            catch (Exception)
            {
                //何もしない
            }
        }
        
        /// <summary>
        /// Margin
        /// </summary>
        /// <param name="marginType"></param>
        /// <param name="value"></param>
        private void EventMarginChanged(CS_LAYOUT_CHANGETYPE marginType, double value)
        {
            if (_userLayoutViewModel == null)
            {
                return;
            }

            try
            {
                // ロック中は、処理しない
                if(_userLayoutViewModel.UIController.IsARLocked())
                {
                    return;
                }

                // The cast truncates toward zero, so 150.7 is sent as 150. The lock is checked
                // again here because the caller's check can be skipped when it throws.
                _userLayoutViewModel.UIController.SetLayoutMargin(marginType, (int)value);
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// Splits one entry point by change type. The two position types go to SetLayoutPosition;
        /// every other type, such as width and height, goes to SetLayoutSlotSize.
        /// </summary>
        private void Event1in1SettingsChanged(CS_LAYOUT_CHANGETYPE dataType, int value)
        {
            if (_userLayoutViewModel == null)
            {
                return;
            }
            try
            {
                // ロック中は、処理しない
                if(_userLayoutViewModel.UIController.IsARLocked())
                {
                    return;
                }

                if (dataType == CS_LAYOUT_CHANGETYPE.LEFT || dataType == CS_LAYOUT_CHANGETYPE.TOP)
                {
                    _userLayoutViewModel.UIController.SetLayoutPosition(dataType, value);
                }
                else
                {
                    _userLayoutViewModel.UIController.SetLayoutSlotSize(dataType, value);
                }
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// Passes a grid, spacing or cell size change on unchanged as an int, after the same
        /// view-model and lock checks as the other Event methods.
        /// </summary>
        private void EventIndexSettingsChanged(CS_INDEXLAYOUT_CHANGETYPE indexDataType, int value)
        {
            if (_userLayoutViewModel == null)
            {
                return;
            }
            try
            {
                // ロック中は、処理しない
                if(_userLayoutViewModel.UIController.IsARLocked())
                {
                    return;
                }

                _userLayoutViewModel.UIController.SetLayoutIndexParams(indexDataType, value);
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        private void EventOrientationChanged(CS_LAYOUT_ORIENTATION orientation)
        {
            if (_userLayoutViewModel == null)
            {
                return;
            }

            try
            {
                // ロック中は、処理しない
                if(_userLayoutViewModel.UIController.IsARLocked())
                {
                    return;
                }

                // The orientation arrives already cast from the selected combo box item's integer
                // ID.
                _userLayoutViewModel.UIController.SetLayoutOrientation(orientation);
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// Reached only from the button's click handler, never from a property change, so this is
        /// the only lock check on that path.
        /// </summary>
        private void EventRelativeToPaper()
        {
            if (_userLayoutViewModel == null)
            {
                return;
            }

            try
            {
                // ロック中は、処理しない
                if(_userLayoutViewModel.UIController.IsARLocked())
                {
                    return;
                }

                _userLayoutViewModel.UIController.SetLayoutRelativeToPaper();
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        /// <summary>
        /// Top comes first and left second, matching the call in the property-change switch and the
        /// order passed to SetImagePosition.
        /// </summary>
        private void EventImagePositionChanged(int top, int left)
        {
            if (_userLayoutViewModel == null)
            {
                return;
            }

            try
            {
                // ロック中は、処理しない
                if(_userLayoutViewModel.UIController.IsARLocked())
                {
                    return;
                }
                // 1in1コントロールのイメージ位置変更
                _userLayoutViewModel.UIController.SetImagePosition(top, left);
            }
            catch (Exception)
            {
                //何もしない
            }
        }

        #region properties

        /// <summary>
        /// The CLR wrappers only call GetValue and SetValue. Bindings and styles set the dependency
        /// property directly without going through these setters, so logic added to a setter would
        /// be skipped.
        /// </summary>
        public bool IsPrintPortrait
        {
            get { return (bool)GetValue(IsPrintPortraitProperty); }
            set { SetValue(IsPrintPortraitProperty, value); }
        }

        public bool IsPrintLandscape
        {
            get { return (bool)GetValue(IsPrintLandscapeProperty); }
            set { SetValue(IsPrintLandscapeProperty, value); }
        }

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

        public bool IsBackgroundBlack
        {
            get { return (bool)GetValue(IsBackgroundBlackProperty); }
            set { SetValue(IsBackgroundBlackProperty, value); }
        }

        public bool IsShowMargin
        {
            get { return (bool)GetValue(IsShowMarginProperty); }
            set { SetValue(IsShowMarginProperty, value); }
        }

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

        public int TilingPageGridRows
        {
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

        // 追加印刷情報
        public bool IsPrintInfo
        {
            get { return (bool)GetValue(IsPrintInfoProperty); }
            set { SetValue(IsPrintInfoProperty, value); }
        }

        public string HeaderString
        {
            // The as cast returns null instead of throwing when the stored value is null.
            get { return GetValue(HeaderStringProperty) as string; }
            set { SetValue(HeaderStringProperty, value); }
        }

        public string FooterString
        {
            get { return GetValue(FooterStringProperty) as string; }
            set { SetValue(FooterStringProperty, value); }
        }

        public string CopyrightString
        {
            get { return GetValue(CopyrightStringProperty) as string; }
            set { SetValue(CopyrightStringProperty, value); }
        }
        #endregion

        /// <summary>
        /// The click goes straight to EventRelativeToPaper, which does the view-model and lock
        /// checks.
        /// </summary>
        private void ButtonRelativeToPaper_Click(object sender, RoutedEventArgs e)
        {
            EventRelativeToPaper();
        }


    }
}
