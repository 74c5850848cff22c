/*
 * Holds the correction values edited for a pattern print as a bindable model: the C, M and Y color
 * balance, brightness, contrast, a darker-tone flag and value, a monochrome tone list with its
 * current entry, and a monochrome point. Every setter stores its value and raises PropertyChanged
 * under the property's own name through OnPropertyChanged. There are no range checks and no
 * equality tests, so any int is accepted and writing the same value again still notifies.
 */
using System.Collections.ObjectModel;
using System.Windows;


namespace QUADAVAN.UIData
{
    /// <summary>
    /// CorrectionSettingData
    /// </summary>
    public class CorrectionSettingContext : UIDataContextBase
    {
        private int _ColorBalanceC;
        private int _ColorBalanceY;
        private int _ColorBalanceM;
        private int _Brightness;
        private int _Contrast;
        /// <summary>
        /// The flag and DarkerToneValue are independent; setting one never changes or clears the
        /// other.
        /// </summary>
        private bool _ApplyDarkerTone;
        private CsColorCastID _DarkerToneValue;
        /// <summary>
        /// Nothing here requires CurrentMonochroTone to be a member of MonochroToneList. Replacing
        /// the list leaves the current entry as it was.
        /// </summary>
        private ObservableCollection<WinIDStringItem> _MonochroToneList;
        private WinIDStringItem _CurrentMonochroTone;
        /// <summary>
        /// Point is a struct, so the getter returns a copy. To change the point and raise a
        /// notification, a whole new Point must be assigned.
        /// </summary>
        private Point _MonochromePoint;

        /// <summary>
        /// Gets or Sets ColorBalanceC
        /// </summary>
        public int ColorBalanceC
        {
            get { return _ColorBalanceC; }
            set
            {
                // The C, Y and M setters each notify only their own name. Anything that shows a
                // combined balance must listen to all three.
                _ColorBalanceC = value;
                OnPropertyChanged("ColorBalanceC");
            }
        }

        /// <summary>
        /// Gets or Sets ColorBalanceY
        /// </summary>
        public int ColorBalanceY
        {
            get { return _ColorBalanceY; }
            set
            {
                _ColorBalanceY = value;
                OnPropertyChanged("ColorBalanceY");
            }
        }

        /// <summary>
        /// Gets or Sets ColorBalanceM
        /// </summary>
        public int ColorBalanceM
        {
            get { return _ColorBalanceM; }
            set
            {
                _ColorBalanceM = value;
                OnPropertyChanged("ColorBalanceM");
            }
        }

        /// <summary>
        /// Gets or Sets Brightness
        /// </summary>
        public int Brightness
        {
            get { return _Brightness; }
            set
            {
                _Brightness = value;
                OnPropertyChanged("Brightness");
            }
        }

        /// <summary>
        /// Gets or Sets Contrast
        /// </summary>
        public int Contrast
        {
            get { return _Contrast; }
            set
            {
                _Contrast = value;
                OnPropertyChanged("Contrast");
            }
        }

        /// <summary>
        /// Gets or Sets ApplyDarkerTone
        /// </summary>
        public bool ApplyDarkerTone
        {
            get { return _ApplyDarkerTone; }
            set
            {
                _ApplyDarkerTone = value;
                OnPropertyChanged("ApplyDarkerTone");
            }
        }

        /// <summary>
        /// Gets or Sets DarkerToneValue
        /// </summary>
        public CsColorCastID DarkerToneValue
        {
            get { return _DarkerToneValue; }
            set
            {
                _DarkerToneValue = value;
                OnPropertyChanged("DarkerToneValue");
            }
        }

        /// <summary>
        /// Gets or Sets MonochroToneList
        /// </summary>
        public ObservableCollection<WinIDStringItem> MonochroToneList
        {
            get { return _MonochroToneList; }
            set
            {
                _MonochroToneList = value;
                OnPropertyChanged("MonochroToneList");
            }
        }

        /// <summary>
        /// Gets or Sets CurrentMonochroTone
        /// </summary>
        public WinIDStringItem CurrentMonochroTone
        {
            get { return _CurrentMonochroTone; }
            set
            {
                _CurrentMonochroTone = value;
                OnPropertyChanged("CurrentMonochroTone");
            }
        }

        /// <summary>
        /// Gets or Sets MonochromePoint
        /// </summary>
        public Point MonochromePoint
        {
            get { return _MonochromePoint; }
            set
            {
                _MonochromePoint = value;
                OnPropertyChanged("MonochromePoint");
            }
        }
    }
}
