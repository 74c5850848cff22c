/*
 * Holds a custom quality entry for data binding: a numeric ID, its display string and five enabled
 * flags. Every setter stores the value and then calls OnPropertyChanged with the property's own
 * name. That call is made even when the new value equals the old one.
 */
namespace QUADAVAN.UIData
{
    public class CustomQualityViewModel: UIDataContextBase
    {
        uint _QualityID;
        public uint QualityID
        {
            get { return _QualityID; }
            set
            {
                _QualityID = value;
                OnPropertyChanged("QualityID");
            }
        }

        /// <summary>
        /// Has no initializer, so QualityString is null until it is first set.
        /// </summary>
        string _QualityString;
        public string QualityString
        {
            get { return _QualityString; }
            set
            {
                _QualityString = value;
                // The string passed here is the property's own name; keep the two in step when
                // renaming.
                OnPropertyChanged("QualityString");
            }
        }

        /// <summary>
        /// All five flags start false and stay false until a caller sets them.
        /// </summary>
        bool _IsQuality1Enabled = false;
        public bool IsQuality1Enabled
        {
            get { return _IsQuality1Enabled; }
            set
            {
                _IsQuality1Enabled = value;
                OnPropertyChanged("IsQuality1Enabled");
            }
        }

        bool _IsQuality2Enabled = false;
        public bool IsQuality2Enabled
        {
            get { return _IsQuality2Enabled; }
            set
            {
                _IsQuality2Enabled = value;
                OnPropertyChanged("IsQuality2Enabled");
            }
        }

        bool _IsQuality3Enabled = false;
        public bool IsQuality3Enabled
        {
            get { return _IsQuality3Enabled; }
            set
            {
                _IsQuality3Enabled = value;
                OnPropertyChanged("IsQuality3Enabled");
            }
        }
        bool _IsQuality4Enabled = false;
        public bool IsQuality4Enabled
        {
            get { return _IsQuality4Enabled; }
            set
            {
                _IsQuality4Enabled = value;
                OnPropertyChanged("IsQuality4Enabled");
            }
        }
        bool _IsQuality5Enabled = false;
        public bool IsQuality5Enabled
        {
            get { return _IsQuality5Enabled; }
            set
            {
                _IsQuality5Enabled = value;
                OnPropertyChanged("IsQuality5Enabled");
            }
        }
    }
}
