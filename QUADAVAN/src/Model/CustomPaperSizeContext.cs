/*
 * Holds a custom paper's name, width and height for binding, each setter storing the value and
 * raising a property change notification named after the property. Width and height are plain
 * integers with no range check or unit conversion here.
 */

namespace QUADAVAN.Model
{
    public class CustomPaperSizeContext : UIDataContextBase
    {
        /// <summary>
        /// 用紙の名称
        /// </summary>
        private string _name;
        public string Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChanged("Name"); }
        }
        /// <summary>
        /// 用紙の幅
        /// </summary>
        private int _width;
        public int Width
        {
            get { return _width; }
            set { _width = value; RaisePropertyChanged("Width"); }
        }
        /// <summary>
        ///　用紙の高さ
        /// </summary>
        private int _height;
        public int Height
        {
            get { return _height; }
            set { _height = value; RaisePropertyChanged("Height"); }
        }
    }
}
