/*
 * Holds the bindable state of a layout settings area. The state covers the current page margins
 * and their min/max, the page grid row/column count, cell spacing, cell size, image size and
 * position, and paper orientation. Each setter stores the value and raises OnPropertyChanged with
 * the property's own name so bound controls refresh. Setters do no range checks against the
 * Min/Max values; those are only published for the UI to bind to. Changes inside the assigned
 * LayoutTemplateList are relayed to subscribers of this context's own CollectionChanged event.
 */
using System.Collections.Specialized;
using System.Windows;
using CNPSPCNT.PluginHost;
using QUADAVAN.Global;
using QUADAVAN.UserControls;
using QUADAVAN.Util;
using NWFUIDataContext = QUADAVAN.Util.EVRAVIKDataContext;
using QUADAVAN.UIData.ListItem;
using BRILEBEX;

namespace QUADAVAN.UIData
{
    /// <summary>
    /// レイアウト設定領域コンテキスト
    /// </summary>
    public class LayoutSettingContext : UIDataContextBase
    {
        //===============================
        #region 外部イベントリスナ

        private NotifyCollectionChangedEventHandler LayoutCollectionChangedEventHandler;

        #endregion
        //===============================

        public LayoutSettingContext()
        {
            // Built once and kept in a field so the LayoutTemplateList setter subscribes and
            // unsubscribes the same handler.
            LayoutCollectionChangedEventHandler = new NotifyCollectionChangedEventHandler(Layout_CollectionChanged);

            // Gives CurrentLayoutTemplate a non-null starting item of the sheet-build layout type
            // before any template list is assigned.
            CurrentLayoutTemplate = new LayoutComboBoxItem(null, 0, null, CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_SHEET_BUILD);
        }

        //===============================
        #region 外部イベント

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Raises only when someone has subscribed. The sender passed on is the original template
        /// collection, not this context.
        /// </summary>
        private void LayoutCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            if (CollectionChanged != null)
                CollectionChanged(sender, args);
        }

        /// <summary>
        /// Handler attached to the current LayoutTemplateList; it only hands the change on to
        /// LayoutCollectionChanged.
        /// </summary>
        private void Layout_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            LayoutCollectionChanged(sender, e);
        }

        #endregion
        //===============================

        #region プロパティ

        private Thickness _MarginMax = new Thickness();
        /// <summary>
        /// Thickness is a struct, so a single side cannot be changed through this property (that
        /// does not compile). A caller must assign a whole new Thickness, which also raises the
        /// notification.
        /// </summary>
        public Thickness MarginMax
        {
            get { return _MarginMax; }
            set
            {
                _MarginMax = value;
                OnPropertyChanged("MarginMax");
            }
        }

        private Thickness _MarginMin = new Thickness();
        public Thickness MarginMin
        {
            get { return _MarginMin; }
            set
            {
                _MarginMin = value;
                OnPropertyChanged("MarginMin");
            }
        }

        /// <summary>
        /// The current margins are four separate doubles, one per side, each with its own
        /// notification, unlike the Thickness-typed MarginMax and MarginMin.
        /// </summary>
        private double _MarginCurrentLeft = 0.0d;
        public double MarginCurrentLeft
        {
            get { return _MarginCurrentLeft; }
            set
            {
                _MarginCurrentLeft = value;
                OnPropertyChanged("MarginCurrentLeft");
            }
        }

        private double _MarginCurrentTop = 0.0d;
        public double MarginCurrentTop
        {
            get { return _MarginCurrentTop; }
            set
            {
                _MarginCurrentTop = value;
                OnPropertyChanged("MarginCurrentTop");
            }
        }

        private double _MarginCurrentRight = 0.0d;
        public double MarginCurrentRight
        {
            get { return _MarginCurrentRight; }
            set
            {
                _MarginCurrentRight = value;
                OnPropertyChanged("MarginCurrentRight");
            }
        }

        private double _MarginCurrentBottom = 0.0d;
        public double MarginCurrentBottom
        {
            get { return _MarginCurrentBottom; }
            set
            {
                _MarginCurrentBottom = value;
                OnPropertyChanged("MarginCurrentBottom");
            }
        }

        /// <summary>
        /// Stays null until a caller picks a centering option.
        /// </summary>
        private WinIDStringItem _CurrentMarginCentering = null;
        public WinIDStringItem CurrentMarginCentering
        {
            get { return _CurrentMarginCentering; }
            set
            {
                _CurrentMarginCentering = value;
                OnPropertyChanged("CurrentMarginCentering");
            }
        }

        private NotifiableCollection<LayoutComboBoxItem> _LayoutTemplateList;
        public NotifiableCollection<LayoutComboBoxItem> LayoutTemplateList
        {
            get { return _LayoutTemplateList; }
            // The value must not be null. The field is assigned before the subscribe step, so
            // subscribing to null throws NullReferenceException.
            set
            {
                // Detaches from the previous list so its later changes are no longer forwarded.
                // Re-assigning the same list unsubscribes and then subscribes again, leaving
                // exactly one subscription rather than two.
                if (_LayoutTemplateList != null)
                    _LayoutTemplateList.CollectionChanged -= LayoutCollectionChangedEventHandler;

                _LayoutTemplateList = value;
                _LayoutTemplateList.CollectionChanged += LayoutCollectionChangedEventHandler;
                OnPropertyChanged("LayoutTemplateList");
            }
        }

        /// <summary>
        /// Not checked against LayoutTemplateList, so it may hold an item that is not in the list,
        /// as the placeholder set in the constructor does.
        /// </summary>
        private LayoutComboBoxItem _CurrentLayoutTemplate;
        public LayoutComboBoxItem CurrentLayoutTemplate
        {
            get { return _CurrentLayoutTemplate; }
            set
            {
                _CurrentLayoutTemplate = value;
                OnPropertyChanged("CurrentLayoutTemplate");
            }
        }

        /// <summary>
        /// Stored as given. For example, with MaxPageGridRow 5, setting PageGridRow to 10 keeps 10
        /// and notifies.
        /// </summary>
        private int _PageGridRow;
        public int PageGridRow
        {
            get { return _PageGridRow; }
            set
            {
                _PageGridRow = value;
                OnPropertyChanged("PageGridRow");
            }
        }

        private int _PageGridCol;
        public int PageGridCol
        {
            get { return _PageGridCol; }
            set
            {
                _PageGridCol = value;
                OnPropertyChanged("PageGridCol");
            }
        }

        /// <summary>
        /// Upper bound for PageGridRow, exposed for binding only; changing it does not adjust the
        /// current row count.
        /// </summary>
        private int _MaxPageGridRow;
        public int MaxPageGridRow
        {
            get { return _MaxPageGridRow; }
            set
            {
                _MaxPageGridRow = value;
                OnPropertyChanged("MaxPageGridRow");
            }
        }

        private int _MaxPageGridCol;
        public int MaxPageGridCol
        {
            get { return _MaxPageGridCol; }
            set
            {
                _MaxPageGridCol = value;
                OnPropertyChanged("MaxPageGridCol");
            }
        }

        private int _MinPageGridRow;
        public int MinPageGridRow
        {
            get { return _MinPageGridRow; }
            set
            {
                _MinPageGridRow = value;
                OnPropertyChanged("MinPageGridRow");
            }
        }

        private int _MinPageGridCol;
        public int MinPageGridCol
        {
            get { return _MinPageGridCol; }
            set
            {
                _MinPageGridCol = value;
                OnPropertyChanged("MinPageGridCol");
            }
        }

        /// <summary>
        /// Spacing between cells, in whole units. MinCellSpancingVertical and
        /// MaxCellSpancingVertical bound it only through the UI.
        /// </summary>
        private int _CellSpancingVertical;
        public int CellSpancingVertical
        {
            get { return _CellSpancingVertical; }
            set
            {
                _CellSpancingVertical = value;
                OnPropertyChanged("CellSpancingVertical");
            }
        }

        private int _CellSpancingHorizontal;
        public int CellSpancingHorizontal
        {
            get { return _CellSpancingHorizontal; }
            set
            {
                _CellSpancingHorizontal = value;
                OnPropertyChanged("CellSpancingHorizontal");
            }
        }

        private int _MaxCellSpancingVertical;
        public int MaxCellSpancingVertical
        {
            get { return _MaxCellSpancingVertical; }
            set
            {
                _MaxCellSpancingVertical = value;
                OnPropertyChanged("MaxCellSpancingVertical");
            }
        }

        private int _MaxCellSpancingHorizontal;
        public int MaxCellSpancingHorizontal
        {
            get { return _MaxCellSpancingHorizontal; }
            set
            {
                _MaxCellSpancingHorizontal = value;
                OnPropertyChanged("MaxCellSpancingHorizontal");
            }
        }

        private int _MinCellSpancingVertical;
        public int MinCellSpancingVertical
        {
            get { return _MinCellSpancingVertical; }
            set
            {
                _MinCellSpancingVertical = value;
                OnPropertyChanged("MinCellSpancingVertical");
            }
        }

        private int _MinCellSpancingHorizontal;
        public int MinCellSpancingHorizontal
        {
            get { return _MinCellSpancingHorizontal; }
            set
            {
                _MinCellSpancingHorizontal = value;
                OnPropertyChanged("MinCellSpancingHorizontal");
            }
        }

        /// <summary>
        /// Cell size has Min/Max companions. ImageWidth and ImageHeight below have no bounds
        /// properties in this class.
        /// </summary>
        private int _CellWidth;
        public int CellWidth
        {
            get { return _CellWidth; }
            set
            {
                _CellWidth = value;
                OnPropertyChanged("CellWidth");
            }
        }

        private int _CellHeight;
        public int CellHeight
        {
            get { return _CellHeight; }
            set
            {
                _CellHeight = value;
                OnPropertyChanged("CellHeight");
            }
        }

        private int _ImageWidth;
        public int ImageWidth
        {
            get { return _ImageWidth; }
            set
            {
                _ImageWidth = value;
                OnPropertyChanged("ImageWidth");
            }
        }

        private int _ImageHeight;
        public int ImageHeight
        {
            get { return _ImageHeight; }
            set
            {
                _ImageHeight = value;
                OnPropertyChanged("ImageHeight");
            }
        }

        private int _MaxCellWidth;
        public int MaxCellWidth
        {
            get { return _MaxCellWidth; }
            set
            {
                _MaxCellWidth = value;
                OnPropertyChanged("MaxCellWidth");
            }
        }

        private int _MaxCellHeight;
        public int MaxCellHeight
        {
            get { return _MaxCellHeight; }
            set
            {
                _MaxCellHeight = value;
                OnPropertyChanged("MaxCellHeight");
            }
        }

        private int _MinCellWidth;
        public int MinCellWidth
        {
            get { return _MinCellWidth; }
            set
            {
                _MinCellWidth = value;
                OnPropertyChanged("MinCellWidth");
            }
        }

        private int _MinCellHeight;
        public int MinCellHeight
        {
            get { return _MinCellHeight; }
            set
            {
                _MinCellHeight = value;
                OnPropertyChanged("MinCellHeight");
            }
        }

        /// <summary>
        /// Only stores and notifies; nothing here swaps width and height or margins when the
        /// orientation changes.
        /// </summary>
        private CS_LAYOUT_ORIENTATION _PaperOrientation;
        public CS_LAYOUT_ORIENTATION PaperOrientation
        {
            get { return _PaperOrientation; }
            set
            {
                _PaperOrientation = value;
                OnPropertyChanged("PaperOrientation");
            }
        }

        /// <summary>
        /// Image offset from the top, paired with MinImagePosTop and MaxImagePosTop; like the other
        /// values, it is not clamped here.
        /// </summary>
        private int _ImagePosTop;
        public int ImagePosTop
        {
            get { return _ImagePosTop; }
            set
            {
                _ImagePosTop = value;
                OnPropertyChanged("ImagePosTop");
            }
        }

        private int _MaxImagePosTop;
        public int MaxImagePosTop
        {
            get { return _MaxImagePosTop; }
            set
            {
                _MaxImagePosTop = value;
                OnPropertyChanged("MaxImagePosTop");
            }
        }

        private int _MinImagePosTop;
        public int MinImagePosTop
        {
            get { return _MinImagePosTop; }
            set
            {
                _MinImagePosTop = value;
                OnPropertyChanged("MinImagePosTop");
            }
        }

        /// <summary>
        /// Image offset from the left, with its own Min/Max pair below; stored unchecked.
        /// </summary>
        private int _ImagePosLeft;
        public int ImagePosLeft
        {
            get { return _ImagePosLeft; }
            set
            {
                _ImagePosLeft = value;
                OnPropertyChanged("ImagePosLeft");
            }
        }

        private int _MaxImagePosLeft;
        public int MaxImagePosLeft
        {
            get { return _MaxImagePosLeft; }
            set
            {
                _MaxImagePosLeft = value;
                OnPropertyChanged("MaxImagePosLeft");
            }
        }

        private int _MinImagePosLeft;
        public int MinImagePosLeft
        {
            get { return _MinImagePosLeft; }
            set
            {
                _MinImagePosLeft = value;
                OnPropertyChanged("MinImagePosLeft");
            }
        }

        #endregion
    }
}
