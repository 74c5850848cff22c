/*
 * Holds the choices and the current selection for the roll-paper width dialog, and raises a change
 * notification whenever either one is replaced.
 */
using System.Collections.ObjectModel;
using QUADAVAN.Model;

namespace QUADAVAN.ViewModel.Windows
{
    /// <summary>
    /// ロール紙指定ダイアログの ViewModel
    /// </summary>
    public class AskRollPaperWidthDialogWindowViewModel : ViewModelBase
    {
        /// <summary>
        /// ロール紙幅リスト
        /// </summary>
        private ObservableCollection<WinCIPEIDItem> _rollPaperWidthList;

        /// <summary>
        /// 選択されたロール紙幅のEID
        /// </summary>
        private WinCIPEIDItem _currentRollPaperWidth;

        /// <summary>
        /// ロール紙幅リストを取得／設定する
        /// </summary>
        public ObservableCollection<WinCIPEIDItem> RollPaperWidthList
        {
            get
            { return this._rollPaperWidthList; }

            set
            {
                // Replacing the list leaves CurrentRollPaperWidth as it was, because the two are
                // set independently.
                this._rollPaperWidthList = value;
                this.RaisePropertyChanged("RollPaperWidthList");
            }
        }

        /// <summary>
        /// 選択されたロール紙幅のEIDを取得／設定する
        /// </summary>
        public WinCIPEIDItem CurrentRollPaperWidth
        {
            get
            { return this._currentRollPaperWidth; }

            set
            {
                // Any item can be assigned, and nothing checks that it belongs to
                // RollPaperWidthList.
                this._currentRollPaperWidth = value;
                this.RaisePropertyChanged("CurrentRollPaperWidth");
            }
        }
    }
}
