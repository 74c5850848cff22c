/*
 * Holds one entry of the photo information flag list: a display name, a checked flag and the
 * CS_PHOTOINFOTYPE the entry stands for. Each setter stores the value and raises PropertyChanged
 * with the property's own name.
 */
using QUADAVAN.UserControls;
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.UIData.ListItem
{
    public class ListItemPhotoInfo : UIDataContextBase
    {
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set
            {
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        private bool _IsChecked;
        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                _IsChecked = value;
                OnPropertyChanged("IsChecked");
            }
        }

        /// <summary>
        /// CNPSが印字情報の写真情報フラグ項目を識別するためのフラグ
        /// </summary>
        private CS_PHOTOINFOTYPE _InfoType;

        /// <summary>
        /// TextSettingsContext reads this together with IsChecked and passes both to the controller
        /// for every entry in the list.
        /// </summary>
        public CS_PHOTOINFOTYPE InfoType
        {
            get { return _InfoType; }
            set
            {
                _InfoType = value;
                OnPropertyChanged("InfoType");
            }
        }

        public ListItemPhotoInfo() : base()
        {

        }

        /// <summary>
        /// The values are assigned through the properties rather than the fields, so each
        /// assignment also raises PropertyChanged.
        /// </summary>
        public ListItemPhotoInfo(string inName, bool inIsChecked, CS_PHOTOINFOTYPE inInfoType) : base()
        {
            Name = inName;
            IsChecked = inIsChecked;
            InfoType = inInfoType;
        }
    }
}
