// -*- mode: C#; encoding: utf-8 -*-
using System.Collections.ObjectModel;
using QUADAVAN.Model.ListItem;

namespace QUADAVAN.Model
{
    /// <summary>
    /// その他画面用のContextクラス
    /// </summary>
    public class OtherContext : UIDataContextBase
    {
        /// <summary>マニュアルリンクが有効かどうか</summary>
        private bool _manualLinkAvailable;
        /// <summary>メートル法かどうか</summary>
        private bool _isMetric;

        /// <summary>画像情報</summary>
        private ObservableCollection<WinSettingInfo> _imageInformations;
        /// <summary>印刷情報</summary>
        private ObservableCollection<WinSettingInfo> _printSettings;
        /// <summary>レイアウト情報</summary>
        private ObservableCollection<WinSettingInfo> _layoutSettings;
        /// <summary>カラー情報</summary>
        private ObservableCollection<WinSettingInfo> _colorSettings;

        /// <summary>
        /// マニュアルリンクが有効かどうか
        /// </summary>
        public bool ManualLinkAvailable
        {
            get { return _manualLinkAvailable; }
            // Stores the flag and raises PropertyChanged for the view; this class does not act on
            // the value itself.
            set
            {
                _manualLinkAvailable = value;
                RaisePropertyChanged("ManualLinkAvailable");
            }
        }
        /// <summary>
        /// メートル法かどうか
        /// </summary>
        public bool IsMetric
        {
            // Only stored for binding; nothing in this class converts units from it.
            get { return _isMetric; }
            set
            {
                _isMetric = value;
                RaisePropertyChanged("IsMetric");
            }
        }

        /// <summary>
        /// 画像情報
        /// </summary>
        public ObservableCollection<WinSettingInfo> ImageInformations
        {
            // Replacing the whole collection raises PropertyChanged. Adding or removing items
            // relies on ObservableCollection's own change notifications.
            get { return _imageInformations; }
            set
            {
                _imageInformations = value;
                RaisePropertyChanged("ImageInformations");
            }
        }

        /// <summary>
        /// 印刷情報
        /// </summary>
        public ObservableCollection<WinSettingInfo> PrintSettings
        {
            // The print, layout and color lists follow the same pattern: each is swapped as a
            // whole and announced by its property name.
            get { return _printSettings; }
            set
            {
                _printSettings = value;
                RaisePropertyChanged("PrintSettings");
            }
        }

        /// <summary>
        /// レイアウト情報
        /// </summary>
        public ObservableCollection<WinSettingInfo> LayoutSettings
        {
            get { return _layoutSettings; }
            set
            {
                _layoutSettings = value;
                RaisePropertyChanged("LayoutSettings");
            }
        }

        /// <summary>
        /// カラー情報
        /// </summary>
        public ObservableCollection<WinSettingInfo> ColorSettings
        {
            get { return _colorSettings; }
            set
            {
                _colorSettings = value;
                RaisePropertyChanged("ColorSettings");
            }
        }
    }
}
