/*
 * Bindable print option settings: one-page mode, copy count, collation, an edge-over level chosen
 * from a list, print quality, dialog display and print-after-reception flags. Setters store the
 * value and raise PropertyChanged without comparing it to the old one. Dispose releases the level
 * items this object holds.
 */
using System.Collections.ObjectModel;

namespace QUADAVAN.Model
{
    public class PrintOptionContext : UIDataContextBase
    {
        private bool _disposed;

        #region Fields

        private bool _isOnePage;
        private int _numOfCopy;
        private bool _useCollate;

        /// <summary>
        /// The current level and the list items are disposed by this object, so assigning them
        /// hands over ownership.
        /// </summary>
        private WinIDStringItem _currentEdgeOverLevel;
        private ObservableCollection<WinIDStringItem> _edgeOverLevelList;

        private bool _useMostPrintQuality;

        private bool _displayAllDialogs;
        private bool _printAfterReceptionCompleted;

        #endregion


        #region Properties

        public bool IsOnePage
        {
            get
            {
                return this._isOnePage;
            }
            set
            {
                this._isOnePage = value;
                RaisePropertyChanged("IsOnePage");
            }
        }

        public int NumOfCopy
        {
            get
            {
                return this._numOfCopy;
            }
            set
            {
                this._numOfCopy = value;
                RaisePropertyChanged("NumOfCopy");
            }
        }

        public bool UseCollate
        {
            get
            {
                return this._useCollate;
            }
            set
            {
                this._useCollate = value;
                RaisePropertyChanged("UseCollate");
            }
        }

        public WinIDStringItem CurrentEdgeOverLevel
        {
            get
            {
                return this._currentEdgeOverLevel;
            }
            set
            {
                this._currentEdgeOverLevel = value;
                RaisePropertyChanged("CurrentEdgeOverLevel");
            }
        }

        public ObservableCollection<WinIDStringItem> EdgeOverLevelList
        {
            get
            {
                return this._edgeOverLevelList;
            }
            // Replacing the list only swaps the reference; the items of the previous list are not
            // disposed here.
            set
            {
                this._edgeOverLevelList = value;
                RaisePropertyChanged("EdgeOverLevelList");
            }
        }

        public bool UseMostPrintQuality
        {
            get
            {
                return this._useMostPrintQuality;
            }
            set
            {
                this._useMostPrintQuality = value;
                RaisePropertyChanged("UseMostPrintQuality");
            }
        }

        public bool DisplayAllDialogs
        {
            get
            {
                return this._displayAllDialogs;
            }
            set
            {
                this._displayAllDialogs = value;
                RaisePropertyChanged("DisplayAllDialogs");
            }
        }

        public bool PrintAfterReceptionCompleted
        {
            get
            {
                return this._printAfterReceptionCompleted;
            }
            set
            {
                this._printAfterReceptionCompleted = value;
                RaisePropertyChanged("PrintAfterReceptionCompleted");
            }
        }
        #endregion

        /// <summary>
        /// The _disposed flag ensures the items are released only once, while base.Dispose is
        /// called on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    // Dispose managed resouces.
                    if (this._edgeOverLevelList != null)
                    {
                        // Each item is disposed and then the collection is cleared, which raises a
                        // Reset notification to any bound view. The field is then set to null, so
                        // later reads of EdgeOverLevelList return null.
                        foreach (WinIDStringItem item in this._edgeOverLevelList)
                        {
                            item.Dispose();
                        }
                        this._edgeOverLevelList.Clear();
                        this._edgeOverLevelList = null;
                    }
                    // The current level is disposed separately, even when it is the same instance
                    // as one of the list's items.
                    if (this._currentEdgeOverLevel != null)
                    {
                        this._currentEdgeOverLevel.Dispose();
                        this._currentEdgeOverLevel = null;
                    }
                }

                this._disposed = true;
            }

            // Call base dispose.
            base.Dispose(disposing);
        }
    }
}
