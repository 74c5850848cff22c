/*
 * Holds bindable layout options: a flag for a black background, the list of margin centering
 * choices and the chosen alignment. Every setter stores its value and raises a notification each
 * time, even when the value has not changed.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.UIData.ListItem;

namespace QUADAVAN.UIData
{
    public class LayoutOptionContext : UIDataContextBase
    {
        private bool _IsBackgroundBlack;
        private ObservableCollection<WinIDStringItem> _MarginCenteringList;
        private WinIDStringItem _MarginAlignment;

        public bool IsBackgroundBlack
        {
            get { return _IsBackgroundBlack; }         
            set 
            { 
                _IsBackgroundBlack = value;
                OnPropertyChanged("IsBackgroundBlack");
            }
        }

        public ObservableCollection<WinIDStringItem> MarginCenteringList
        {
            get { return _MarginCenteringList; }
            set 
            {
                _MarginCenteringList = value;
                OnPropertyChanged("MarginCenteringList");
            }
        }

        /// <summary>
        /// No check is made that the assigned item belongs to MarginCenteringList; any item, or
        /// null, is stored.
        /// </summary>
        public WinIDStringItem MarginAlignment
        {
            get { return _MarginAlignment; }
            set 
            {
                _MarginAlignment = value;
                OnPropertyChanged("MarginAlignment");
            }
        }

    }
}
