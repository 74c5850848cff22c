/*
 * View data for the custom paper size dialog, holding a current, minimum and maximum int for both
 * width and height as bindable properties. Every setter stores the value exactly as given and then
 * passes the property's own name to OnPropertyChanged from UIDataContextBase, so bound controls
 * refresh.
 */
using CNPSPCNT;

namespace QUADAVAN.UIData
{
    public class CustomPaperSizeContext : UIDataContextBase
    {
        /// <summary>
        /// The setters never compare current values with the Min and Max properties, so keeping
        /// CurrentWidth and CurrentHeight inside their ranges rests with whoever assigns them.
        /// </summary>
        private int _CurrentWidth;
        public int CurrentWidth
        {
            get { return _CurrentWidth; }
            set 
            {
                _CurrentWidth = value;
                // The string must match the property name exactly, or bindings to this property
                // will not refresh.
                this.OnPropertyChanged("CurrentWidth");
            }
        }
        private int _MaxWidth;
        public int MaxWidth
        {
            get { return _MaxWidth; }
            set
            {
                _MaxWidth = value;
                this.OnPropertyChanged("MaxWidth");
            }
        }
        private int _MinWidth;
        public int MinWidth
        {
            get { return _MinWidth; }
            set
            {
                _MinWidth = value;
                this.OnPropertyChanged("MinWidth");
            }
        }
        private int _CurrentHeight;
        public int CurrentHeight
        {
            get { return _CurrentHeight; }
            set 
            {
                _CurrentHeight = value;
                this.OnPropertyChanged("CurrentHeight");            
            }
        }
        private int _MaxHeight;
        public int MaxHeight
        {
            get { return _MaxHeight; }
            set
            {
                _MaxHeight = value;
                this.OnPropertyChanged("MaxHeight");
            }
        }
        private int _MinHeight;
        public int MinHeight
        {
            get { return _MinHeight; }
            set
            {
                _MinHeight = value;
                this.OnPropertyChanged("MinHeight");
            }
        }
    }
}
