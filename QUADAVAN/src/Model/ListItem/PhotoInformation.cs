/*
 * Represents one photo-information entry in a list: its display name, whether it is checked for
 * printing, and its type. Each property raises a notification when set, so a bound list row
 * updates in place.
 */
namespace QUADAVAN.Model.ListItem
{
    /// <summary>
    /// 写真情報 を表します。
    /// </summary>
    public class PhotoInformation : UIDataContextBase
    {
        /// <summary>
        /// 写真情報名 を表します。
        /// </summary>
        private string _name;

        /// <summary>
        /// 印刷有無 を表します。
        /// </summary>
        private bool _isChecked;

        /// <summary>
        /// 写真情報 種別 を表します。
        /// </summary>
        private CS_PHOTOINFOTYPE _infoType;
        
        /// <summary>
        /// 写真情報名 取得/設定
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                // A notification is raised on every assignment, even when the value does not
                // change.
                _name = value;
                RaisePropertyChanged( "Name" );
            }
        }

        /// <summary>
        /// 印刷有無 取得/設定
        /// </summary>
        public bool IsChecked
        {
            get { return _isChecked; }
            set
            {
                _isChecked = value;
                RaisePropertyChanged( "IsChecked" );
            }
        }

        /// <summary>
        /// 写真情報種別 取得/設定
        /// </summary>
        public CS_PHOTOINFOTYPE InfoType
        {
            get { return _infoType; }
            set
            {
                _infoType = value;
                RaisePropertyChanged( "InfoType" );
            }
        }

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        public PhotoInformation() { }

        /// <summary>
        /// 新しいインスタンスを作成します。
        /// </summary>
        /// <param name="name">写真情報名。</param>
        /// <param name="isChecked">印刷有無。</param>
        /// <param name="infoType">写真情報種別。</param>
        public PhotoInformation( string name, bool isChecked, CS_PHOTOINFOTYPE infoType )
        {
            // The constructor writes the fields directly, so no notifications are raised while the
            // object is built. The parameterless constructor leaves a null name, an unchecked
            // state and the enum's default type.
            _name = name;
            _isChecked = isChecked;
            _infoType = infoType;
        }
    }
}
