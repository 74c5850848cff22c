/*
 * Bindable print options for the print dialog. They cover fit to one page, copy count, collation,
 * highest quality, and an edge over level chosen from a list of ID and string items. Each setter
 * stores its value and passes its property name to OnPropertyChanged, with no checking and no link
 * between properties.
 */
using System.Collections.ObjectModel;

using CNPSPCNT.Shared;


namespace QUADAVAN.UIData
{
    public class PrintOptionContext : UIDataContextBase
    {
        private bool _IsOnePage;
        /// <summary>
        /// 1枚に収める
        /// </summary>
        public bool IsOnePage 
        {
            get { return _IsOnePage; }
            set
            {
                _IsOnePage = value;
                this.OnPropertyChanged("IsOnePage");
            }
        }

        /// <summary>
        /// No range is enforced here, so zero or negative counts are stored as given.
        /// </summary>
        private int _NumOfCopy;
        /// <summary>
        /// 部数
        /// </summary>
        public int NumOfCopy
        {
            get { return _NumOfCopy; }
            set
            {
                _NumOfCopy = value;
                this.OnPropertyChanged("NumOfCopy");
            }
        }

        private bool _UseCollate;
        /// <summary>
        /// 部単位で印刷
        /// </summary>
        public bool UseCollate
        {
            get { return _UseCollate; }
            set 
            { 
                _UseCollate = value; 
                this.OnPropertyChanged("UseCollate");
            }
        }

        /// <summary>
        /// Nothing ties this to EdgeOverLevelList. Replacing the list leaves it unchanged, and any
        /// item can be assigned whether or not the list contains it.
        /// </summary>
        private WinIDStringItem _CurrentEdgeOverLevel;
        /// <summary>
        /// エッジオーバーレベル
        /// </summary>
        public WinIDStringItem CurrentEdgeOverLevel
        {
            get { return _CurrentEdgeOverLevel; }
            set
            {
                _CurrentEdgeOverLevel = value;
                this.OnPropertyChanged("CurrentEdgeOverLevel");
            }
        }

        /// <summary>
        /// Assigning a new collection tells bindings about the swap. Items added or removed in
        /// place are reported by the ObservableCollection itself, not by this setter.
        /// </summary>
        private ObservableCollection<WinIDStringItem> _EdgeOverLevelList;
        /// <summary>
        /// エッジオーバーレベルリスト
        /// </summary>
        public ObservableCollection<WinIDStringItem> EdgeOverLevelList
        {
            get { return _EdgeOverLevelList; }
            set 
            { 
                _EdgeOverLevelList = value;
                this.OnPropertyChanged("EdgeOverLevelList");
            }
        }

        private bool _UseMostPrintQuality;
        /// <summary>
        /// 最高品質で印刷
        /// </summary>
        public bool UseMostPrintQuality
        {
            get { return _UseMostPrintQuality; }
            set 
            {
                _UseMostPrintQuality = value;
                this.OnPropertyChanged("UseMostPrintQuality");
            }
        }
    }
}
