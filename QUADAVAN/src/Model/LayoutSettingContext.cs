/*
 * Holds the values a print layout settings screen binds to: page margins with per-side limits,
 * grid row and column counts, cell spacing and size, image size, layout and image positions, and
 * paper orientation, most of them paired with a minimum and a maximum. Every setter stores its
 * value and then raises a property change notification under the property's name. It does not
 * compare against the old value or check the limits. Changes inside the assigned layout template
 * list are passed on through the CollectionChanged event, and the subscription always follows
 * whichever list is currently assigned. Dispose detaches from that list, empties it, and disposes
 * the selected margin centering item.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using BRILEBEX;
using QUADAVAN.Model.ListItem;
using System.Windows;
using System.Windows.Threading;

namespace QUADAVAN.Model
{
    /// <summary>
    /// Derives from UIDataContextBase, which supplies the RaisePropertyChanged used by every setter
    /// and the virtual Dispose(bool) overridden at the end of this class.
    /// </summary>
    public class LayoutSettingContext : UIDataContextBase
    {
        /// <summary>
        /// Set at the end of every Dispose call; it guards only the release steps, not the call to
        /// base.Dispose.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Created once in the constructor and reused for every subscribe and unsubscribe, so the
        /// -= in the LayoutTemplateList setter and in Dispose removes the same delegate that was
        /// added.
        /// </summary>
        private NotifyCollectionChangedEventHandler _layoutCollectionChangedEventHandler;

        /// <summary>
        /// コレクションが変更されたときに発生するイベント
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// Layoutのコレクションが変更された
        /// </summary>
        private void LayoutCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            // Copying the delegate to a local before the null test means a subscriber removed
            // between the test and the call cannot leave a null reference to invoke.
            NotifyCollectionChangedEventHandler handler = CollectionChanged;
            if (handler != null)
            {
                // The original sender, the template list, is passed on rather than this context,
                // so subscribers see which collection changed along with the unchanged event
                // arguments.
                handler(sender, args);
            }
        }

        /// <summary>
        /// Target of _layoutCollectionChangedEventHandler; it adds nothing and passes sender and
        /// arguments straight to LayoutCollectionChanged.
        /// </summary>
        private void Layout_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            LayoutCollectionChanged(sender, e);
        }

        public LayoutSettingContext()
        {
            // Must exist before LayoutTemplateList is first assigned, since the setter subscribes
            // with this field; with a null field the += would attach nothing and no list changes
            // would be passed on.
            this._layoutCollectionChangedEventHandler = new NotifyCollectionChangedEventHandler(Layout_CollectionChanged);

            // Starts the selection as a placeholder item rather than null, so
            // CurrentLayoutTemplate is non-null until something assigns it.
            this._currentLayoutTemplate = new LayoutComboBoxItem(null, 0, null, default(CS_LAYOUT_TYPE));
        }

        #region マージン
        /// <summary>
        /// マージン設定の最大値
        /// </summary>
        private Thickness _marginMax;
        /// <summary>
        /// Thickness is a struct, so the per-side limits (Left, Top, Right, Bottom) must be
        /// replaced as a whole: assigning one side through this property does not compile, and each
        /// whole assignment raises one notification.
        /// </summary>
        public Thickness MarginMax
        {
            get { return _marginMax; }
            set { _marginMax = value; RaisePropertyChanged("MarginMax"); }
        }

        /// <summary>
        /// マージン設定の最小値
        /// </summary>
        private Thickness _marginMin;
        public Thickness MarginMin
        {
            get { return _marginMin; }
            set { _marginMin = value; RaisePropertyChanged("MarginMin"); }
        }

        /// <summary>
        /// 現在のマージン左値
        /// </summary>
        private double _marginCurrentLeft;
        /// <summary>
        /// Each side is stored separately as a double, unlike the Thickness limits, and the setter
        /// accepts values outside MarginMin and MarginMax.
        /// </summary>
        public double MarginCurrentLeft
        {
            get { return _marginCurrentLeft; }
            set { _marginCurrentLeft = value; RaisePropertyChanged("MarginCurrentLeft"); }
        }

        /// <summary>
        /// 現在のマージン上値
        /// </summary>
        private double _marginCurrentTop;
        public double MarginCurrentTop
        {
            get { return _marginCurrentTop; }
            set { _marginCurrentTop = value; RaisePropertyChanged("MarginCurrentTop"); }
        }

        /// <summary>
        /// 現在のマージン右値
        /// </summary>
        private double _marginCurrentRight;
        public double MarginCurrentRight
        {
            get { return _marginCurrentRight; }
            set { _marginCurrentRight = value; RaisePropertyChanged("MarginCurrentRight"); }
        }

        /// <summary>
        /// 現在のマージン下値
        /// </summary>
        private double _marginCurrentBottom;
        public double MarginCurrentBottom
        {
            get { return _marginCurrentBottom; }
            set { _marginCurrentBottom = value; RaisePropertyChanged("MarginCurrentBottom"); }
        }

        /// <summary>
        /// 現在のマージンセンタリング
        /// </summary>
        private WinIDStringItem _currentMarginCentering;
        /// <summary>
        /// Dispose disposes whatever item is held here, so an item that something else still uses
        /// is disposed along with this context.
        /// </summary>
        public WinIDStringItem CurrentMarginCentering
        {
            get { return _currentMarginCentering; }
            set { _currentMarginCentering = value; RaisePropertyChanged("CurrentMarginCentering"); }
        }
        #endregion

        #region 配置

        /// <summary>
        /// レイアウトテンプレートコレクション
        /// </summary>
        private NotifiableCollection<LayoutComboBoxItem> _layoutTemplateList;
        /// <summary>
        /// Replacing the list moves the subscription: the handler is removed from the old list
        /// before the field changes and added to the new one after, so later edits to the old list
        /// no longer reach CollectionChanged. Assigning null simply detaches.
        /// </summary>
        public NotifiableCollection<LayoutComboBoxItem> LayoutTemplateList
        {
            get { return _layoutTemplateList; }
            set
            {
                // 通知をなくす
                if (this._layoutTemplateList != null)
                {
                    this._layoutTemplateList.CollectionChanged -= this._layoutCollectionChangedEventHandler;
                }

                // The old list must be detached before this line, since afterwards the field no
                // longer refers to it.
                _layoutTemplateList = value;

                // 変更通知の追加
                if (this._layoutTemplateList != null)
                {
                    // Subscribing does not replay items already in the new list; subscribers get
                    // only later changes, plus the property notification below.
                    this._layoutTemplateList.CollectionChanged += this._layoutCollectionChangedEventHandler;
                }

                // Raised even when the same list is assigned again; in that case the handler was
                // removed and re-added, so it stays attached exactly once.
                RaisePropertyChanged("LayoutTemplateList");
            }
        }

        /// <summary>
        /// 選択中のレイアウトテンプレート
        /// </summary>
        private LayoutComboBoxItem _currentLayoutTemplate;
        public LayoutComboBoxItem CurrentLayoutTemplate
        {
            get { return _currentLayoutTemplate; }
            set { _currentLayoutTemplate = value; RaisePropertyChanged("CurrentLayoutTemplate"); }
        }

        /// <summary>
        /// 頁行数
        /// </summary>
        private int _pageGridRow;
        /// <summary>
        /// Like every setter in this class, the value is stored as given, with no check against
        /// MinPageGridRow or MaxPageGridRow, and a notification is raised even if the value is
        /// unchanged.
        /// </summary>
        public int PageGridRow
        {
            get { return _pageGridRow; }
            set { _pageGridRow = value; RaisePropertyChanged("PageGridRow"); }
        }

        /// <summary>
        /// 頁列数
        /// </summary>
        private int _pageGridCol;
        public int PageGridCol
        {
            get { return _pageGridCol; }
            set { _pageGridCol = value; RaisePropertyChanged("PageGridCol"); }
        }

        /// <summary>
        /// 頁行数の最大値
        /// </summary>
        private int _maxPageGridRow;
        /// <summary>
        /// Changing a limit does not adjust PageGridRow; a current value outside the new range
        /// stays as it is.
        /// </summary>
        public int MaxPageGridRow
        {
            get { return _maxPageGridRow; }
            set { _maxPageGridRow = value; RaisePropertyChanged("MaxPageGridRow"); }
        }

        /// <summary>
        /// 頁列数の最大値
        /// </summary>
        private int _maxPageGridCol;
        public int MaxPageGridCol
        {
            get { return _maxPageGridCol; }
            set { _maxPageGridCol = value; RaisePropertyChanged("MaxPageGridCol"); }
        }

        /// <summary>
        /// 頁行数の最小値
        /// </summary>
        private int _minPageGridRow;
        public int MinPageGridRow
        {
            get { return _minPageGridRow; }
            set { _minPageGridRow = value; RaisePropertyChanged("MinPageGridRow"); }
        }

        /// <summary>
        /// 頁列数の最小値
        /// </summary>
        private int _minPageGridCol;
        public int MinPageGridCol
        {
            get { return _minPageGridCol; }
            set { _minPageGridCol = value; RaisePropertyChanged("MinPageGridCol"); }
        }

        /// <summary>
        /// CellSpancing(縦)
        /// </summary>
        private int _cellSpancingVertical;
        /// <summary>
        /// The spelling CellSpancing is used throughout; the string passed to RaisePropertyChanged
        /// must match the property name exactly for WPF bindings, so a rename has to change both.
        /// </summary>
        public int CellSpancingVertical
        {
            get { return _cellSpancingVertical; }
            set { _cellSpancingVertical = value; RaisePropertyChanged("CellSpancingVertical"); }
        }

        /// <summary>
        /// CellSpancing(横)
        /// </summary>
        private int _cellSpancingHorizontal;
        public int CellSpancingHorizontal
        {
            get { return _cellSpancingHorizontal; }
            set { _cellSpancingHorizontal = value; RaisePropertyChanged("CellSpancingHorizontal"); }
        }

        /// <summary>
        /// MaxCellSpancing(縦)
        /// </summary>
        private int _maxCellSpancingVertical;
        public int MaxCellSpancingVertical
        {
            get { return _maxCellSpancingVertical; }
            set { _maxCellSpancingVertical = value; RaisePropertyChanged("MaxCellSpancingVertical"); }
        }

        /// <summary>
        /// MaxCellSpancing(横)
        /// </summary>
        private int _maxCellSpancingHorizontal;
        public int MaxCellSpancingHorizontal
        {
            get { return _maxCellSpancingHorizontal; }
            set { _maxCellSpancingHorizontal = value; RaisePropertyChanged("MaxCellSpancingHorizontal"); }
        }

        /// <summary>
        /// MinCellSpancing(縦)
        /// </summary>
        private int _minCellSpancingVertical;
        public int MinCellSpancingVertical
        {
            get { return _minCellSpancingVertical; }
            set { _minCellSpancingVertical = value; RaisePropertyChanged("MinCellSpancingVertical"); }
        }

        /// <summary>
        /// MinCellSpancing(横)
        /// </summary>
        private int _minCellSpancingHorizontal;
        public int MinCellSpancingHorizontal
        {
            get { return _minCellSpancingHorizontal; }
            set { _minCellSpancingHorizontal = value; RaisePropertyChanged("MinCellSpancingHorizontal"); }
        }

        /// <summary>
        /// セル幅
        /// </summary>
        private int _cellWidth;
        /// <summary>
        /// Stored independently of ImageWidth and the cell limits; nothing in this class derives
        /// one from another.
        /// </summary>
        public int CellWidth
        {
            get { return _cellWidth; }
            set { _cellWidth = value; RaisePropertyChanged("CellWidth"); }
        }

        /// <summary>
        /// セル高さ
        /// </summary>
        private int _cellHeight;
        public int CellHeight
        {
            get { return _cellHeight; }
            set { _cellHeight = value; RaisePropertyChanged("CellHeight"); }
        }

        /// <summary>
        /// 画像幅
        /// </summary>
        private int _imageWidth;
        public int ImageWidth
        {
            get { return _imageWidth; }
            set { _imageWidth = value; RaisePropertyChanged("ImageWidth"); }
        }

        /// <summary>
        /// 画像高さ
        /// </summary>
        private int _imageHeight;
        public int ImageHeight
        {
            get { return _imageHeight; }
            set { _imageHeight = value; RaisePropertyChanged("ImageHeight"); }
        }

        /// <summary>
        /// セル幅の最大値
        /// </summary>
        private int _maxCellWidth;
        public int MaxCellWidth
        {
            get { return _maxCellWidth; }
            set { _maxCellWidth = value; RaisePropertyChanged("MaxCellWidth"); }
        }

        /// <summary>
        /// セル高さの最大値
        /// </summary>
        private int _maxCellHeight;
        public int MaxCellHeight
        {
            get { return _maxCellHeight; }
            set { _maxCellHeight = value; RaisePropertyChanged("MaxCellHeight"); }
        }

        /// <summary>
        /// セル幅の最小値
        /// </summary>
        private int _minCellWidth;
        public int MinCellWidth
        {
            get { return _minCellWidth; }
            set { _minCellWidth = value; RaisePropertyChanged("MinCellWidth"); }
        }

        /// <summary>
        /// セル高さの最小値
        /// </summary>
        private int _minCellHeight;
        public int MinCellHeight
        {
            get { return _minCellHeight; }
            set { _minCellHeight = value; RaisePropertyChanged("MinCellHeight"); }
        }

        /// <summary>
        /// 用紙方向のリスト
        /// </summary>
        private ObservableCollection<WinIDStringItem> _paperOrientationList;
        /// <summary>
        /// ObservableCollection raises its own collection notifications, but unlike
        /// LayoutTemplateList they are not passed on through CollectionChanged; this setter only
        /// announces that the list reference changed.
        /// </summary>
        public ObservableCollection<WinIDStringItem> PaperOrientationList
        {
            get { return _paperOrientationList; }
            set { _paperOrientationList = value; RaisePropertyChanged("PaperOrientationList"); }
        }

        /// <summary>
        /// 現在選択中の用紙方向
        /// </summary>
        private WinIDStringItem _currentPaperOrientation;
        /// <summary>
        /// Not disposed by Dispose, unlike CurrentMarginCentering, and not required to be an
        /// element of PaperOrientationList.
        /// </summary>
        public WinIDStringItem CurrentPaperOrientation
        {
            get { return _currentPaperOrientation; }
            set { _currentPaperOrientation = value; RaisePropertyChanged("CurrentPaperOrientation"); }
        }

        /// <summary>
        /// 頁上部の製品位置
        /// </summary>
        private int _layoutPositionTop;
        /// <summary>
        /// Integer position paired with MinLayoutPositionTop and MaxLayoutPositionTop; as
        /// elsewhere, the range is not enforced here.
        /// </summary>
        public int LayoutPositionTop
        {
            get { return _layoutPositionTop; }
            set { _layoutPositionTop = value; RaisePropertyChanged("LayoutPositionTop"); }
        }

        /// <summary>
        /// 頁上部の製品位置の最大値
        /// </summary>
        private int _maxLayoutPositionTop;
        public int MaxLayoutPositionTop
        {
            get { return _maxLayoutPositionTop; }
            set { _maxLayoutPositionTop = value; RaisePropertyChanged("MaxLayoutPositionTop"); }
        }

        /// <summary>
        /// 頁上部の製品位置の最小値
        /// </summary>
        private int _minLayoutPositionTop;
        public int MinLayoutPositionTop
        {
            get { return _minLayoutPositionTop; }
            set { _minLayoutPositionTop = value; RaisePropertyChanged("MinLayoutPositionTop"); }
        }

        /// <summary>
        /// 頁左部の製品位置
        /// </summary>
        private int _layoutPositionLeft;
        public int LayoutPositionLeft
        {
            get { return _layoutPositionLeft; }
            set { _layoutPositionLeft = value; RaisePropertyChanged("LayoutPositionLeft"); }
        }

        /// <summary>
        /// 頁左部の製品位置の最大値
        /// </summary>
        private int _maxLayoutPositionLeft;
        public int MaxLayoutPositionLeft
        {
            get { return _maxLayoutPositionLeft; }
            set { _maxLayoutPositionLeft = value; RaisePropertyChanged("MaxLayoutPositionLeft"); }
        }

        /// <summary>
        /// 頁左部の製品位置の最小値
        /// </summary>
        private int _minLayoutPositionLeft;
        public int MinLayoutPositionLeft
        {
            get { return _minLayoutPositionLeft; }
            set { _minLayoutPositionLeft = value; RaisePropertyChanged("MinLayoutPositionLeft"); }
        }

        /// <summary>
        /// 頁上部の画像配置
        /// </summary>
        private int _imagePositionTop;
        /// <summary>
        /// Image placement is kept apart from the layout position above; this class does not link
        /// the two sets of values or their limits.
        /// </summary>
        public int ImagePositionTop
        {
            get { return _imagePositionTop; }
            set { _imagePositionTop = value; RaisePropertyChanged("ImagePositionTop"); }
        }

        /// <summary>
        /// 頁上部の画像配置の最大値
        /// </summary>
        private int _maxImagePositionTop;
        public int MaxImagePositionTop
        {
            get { return _maxImagePositionTop; }
            set { _maxImagePositionTop = value; RaisePropertyChanged("MaxImagePositionTop"); }
        }

        /// <summary>
        /// 頁上部の画像配置の最小値
        /// </summary>
        private int _minImagePositionTop;
        public int MinImagePositionTop
        {
            get { return _minImagePositionTop; }
            set { _minImagePositionTop = value; RaisePropertyChanged("MinImagePositionTop"); }
        }

        /// <summary>
        /// 頁左部の画像配置
        /// </summary>
        private int _imagePositionLeft;
        public int ImagePositionLeft
        {
            get { return _imagePositionLeft; }
            set { _imagePositionLeft = value; RaisePropertyChanged("ImagePositionLeft"); }
        }

        /// <summary>
        /// 頁左部の画像配置の最大値
        /// </summary>
        private int _maxImagePositionLeft;
        public int MaxImagePositionLeft
        {
            get { return _maxImagePositionLeft; }
            set { _maxImagePositionLeft = value; RaisePropertyChanged("MaxImagePositionLeft"); }
        }

        /// <summary>
        /// 頁左部の画像配置の最小値
        /// </summary>
        private int _minImagePositionLeft;
        public int MinImagePositionLeft
        {
            get { return _minImagePositionLeft; }
            set { _minImagePositionLeft = value; RaisePropertyChanged("MinImagePositionLeft"); }
        }

        #endregion //配置

        /// <summary>
        /// The release steps run only on the first call and only when disposing is true; a call
        /// with disposing false marks the context disposed without detaching or clearing anything.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    // 通知をなくす
                    if (this._layoutTemplateList != null)
                    {
                        // Detached before Clear so that any change notification the clear raises
                        // is not passed on to this context's subscribers.
                        this._layoutTemplateList.CollectionChanged -= this._layoutCollectionChangedEventHandler;

                        // Clear empties the collection object itself, so any other holder of the
                        // same list sees it emptied too.
                        this._layoutTemplateList.Clear();
                        this._layoutTemplateList = null;
                    }

                    if (this._currentMarginCentering != null)
                    {
                        this._currentMarginCentering.Dispose();
                        this._currentMarginCentering = null;
                    }
                }
            }

            // Set outside the if, so it is also set on the false path and later calls skip the
            // release steps.
            this._disposed = true;

            // Reached on every call, including repeats, so each repeated Dispose reaches the base
            // class again.
            base.Dispose(disposing);
        }
    }
}
