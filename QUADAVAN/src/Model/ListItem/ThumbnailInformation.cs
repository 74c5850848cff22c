/*
 * Bindable data for one thumbnail: its image, whether the file is used for printing, the file
 * name, the trimmed flag and the selection. Each setter stores the value and raises a change
 * notification named after the property through the UIDataContextBase base class.
 */
using System;
using System.Windows.Media;

using QUADAVAN.Utility;

namespace QUADAVAN.Model.ListItem
{
    /// <summary>
    /// サムネイルの情報
    /// </summary>
    public class ThumbnailInformation : UIDataContextBase
    {
        private ImageSource _thumbImage;
        private Boolean _isUse;
        private String _name;
        private Boolean _isTrimmed;
        private Boolean _isSelected;

        /// <summary>
        /// サムネイルの情報を作成
        /// </summary>
        /// <param name="thumbImage">サムネイル画像</param>
        /// <param name="isUse">印刷に使用されているか</param>
        /// <param name="name">ファイル名</param>
        /// <param name="isTrimmed">トリミングされているか</param>
        public ThumbnailInformation(ImageSource thumbImage, Boolean isUse, String name, Boolean isTrimmed)
        {
            // Fields are assigned directly, so construction raises no notifications; IsSelected is
            // not a parameter and starts false.
            this._thumbImage = thumbImage;
            this._isUse = isUse;
            this._name = name;
            this._isTrimmed = isTrimmed;
        }

        /// <summary>
        /// サムネイル画像
        /// </summary>
        public ImageSource ThumbImage
        {
            get
            {
                return this._thumbImage;
            }
            set
            {
                this._thumbImage = value;
                RaisePropertyChanged("ThumbImage");
            }
        }

        /// <summary>
        /// サムネイル画像があるかどうか
        /// </summary>
        public Boolean IsValidImage
        {
            get
            {
                // True whenever an image is set. ThumbImage's setter raises only "ThumbImage", so
                // a binding to IsValidImage is not notified when the image changes.
                return !(this._thumbImage == null);
            }
        }

        /// <summary>
        /// ファイルは印刷に使用されているか
        /// </summary>
        public Boolean IsUse
        {
            get
            {
                return this._isUse;
            }
            set
            {
                this._isUse = value;
                RaisePropertyChanged("IsUse");
            }
        }

        /// <summary>
        /// ファイル名
        /// </summary>
        public String Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
                RaisePropertyChanged("Name");
            }
        }

        /// <summary>
        /// PDFトリミング変更がされているかどうか
        /// </summary>
        public Boolean IsTrimmed
        {
            get
            {
                return this._isTrimmed;
            }
            set
            {
                this._isTrimmed = value;
                RaisePropertyChanged("IsTrimmed");
            }
        }

        /// <summary>
        /// 選択されたかどうか
        /// </summary>
        public Boolean IsSelected
        {
            get
            {
                return this._isSelected;
            }
            set
            {
                // IsSelected is the only setter that skips equal values, so re-selecting a
                // selected item raises nothing, while the other setters raise on every assignment.
                if (this._isSelected != value)
                {
                    this._isSelected = value;
                    RaisePropertyChanged("IsSelected");
                }
            }
        }
    }
}
