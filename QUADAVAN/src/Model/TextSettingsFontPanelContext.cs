namespace QUADAVAN.Model
{
    /// <summary>
    /// フォント設定ベース画面のデータモデル
    /// </summary>
    public class TextSettingsFontPanelContext : UIDataContextBase
    {
        /// <summary>
        /// 印刷結果にヘッダを利用する。
        /// </summary>    
        private bool _headerCheck;
        public bool HeaderCheck
        {
            get { return _headerCheck; }
            set
            {
                _headerCheck = value;
                // Raised on every assignment, even when the value is unchanged.
                RaisePropertyChanged("HeaderCheck");
            }
        }

        /// <summary>
        /// 印刷結果にフッターを利用する。
        /// </summary>    
        private bool _footerCheck;
        /// <summary>
        /// Each flag is independent; the class does not link a flag to its text, so clearing
        /// FooterCheck leaves FooterText as it was.
        /// </summary>
        public bool FooterCheck
        {
            get { return _footerCheck; }
            set
            {
                _footerCheck = value;
                RaisePropertyChanged("FooterCheck");
            }
        }

        /// <summary>
        /// 印刷結果にページ番号を利用する。
        /// </summary>    
        private bool _pageCheck;
        public bool PageCheck
        {
            get { return _pageCheck; }
            set
            {
                _pageCheck = value;
                RaisePropertyChanged("PageCheck");
            }
        }

        /// <summary>
        /// 印刷結果に著作権表記を利用する。
        /// </summary>    
        private bool _copyrightCheck;
        public bool CopyrightCheck
        {
            get { return _copyrightCheck; }
            set
            {
                _copyrightCheck = value;
                RaisePropertyChanged("CopyrightCheck");
            }
        }


        /// <summary>
        /// 印刷結果にプリント写真情報を利用する。
        /// </summary>    
        private bool _photoInfoCheck;
        /// <summary>
        /// PhotoInfoCheck and UsePrintPhotoInfo are two separate fields; setting one does not
        /// change the other.
        /// </summary>
        public bool PhotoInfoCheck
        {
            get { return _photoInfoCheck; }
            set
            {
                _photoInfoCheck = value;
                RaisePropertyChanged("PhotoInfoCheck");
            }
        }

        /// <summary>
        /// ヘッダ文字列。
        /// </summary>    
        private string _headerText;
        /// <summary>
        /// Null until first assigned, since nothing here initializes it.
        /// </summary>
        public string HeaderText
        {
            get { return _headerText; }
            set
            {
                _headerText = value;
                RaisePropertyChanged("HeaderText");
            }
        }

        /// <summary>
        /// フッター文字列。
        /// </summary>    
        private string _footerText;
        public string FooterText
        {
            get { return _footerText; }
            set
            {
                _footerText = value;
                RaisePropertyChanged("FooterText");
            }
        }

        /// <summary>
        /// ページ番号文字列。
        /// </summary>    
        private string _pageText;
        /// <summary>
        /// The page text is kept as a plain string; nothing here formats numbers into it.
        /// </summary>
        public string PageText
        {
            get { return _pageText; }
            set
            {
                _pageText = value;
                RaisePropertyChanged("PageText");
            }
        }

        /// <summary>
        /// 著作権表記文字列。
        /// </summary>    
        private string _copyrightText;
        /// <summary>
        /// Like the other texts, the value is stored as given, with no trimming or null check.
        /// </summary>
        public string CopyrightText
        {
            get { return _copyrightText; }
            set
            {
                _copyrightText = value;
                RaisePropertyChanged("CopyrightText");
            }
        }

        #region フォントフッター画面

        /// <summary>
        /// プリント写真情報を利用する。
        /// </summary>    
        private bool _usePrintPhotoInfo;
        public bool UsePrintPhotoInfo
        {
            get { return _usePrintPhotoInfo; }
            set
            {
                _usePrintPhotoInfo = value;
                RaisePropertyChanged("UsePrintPhotoInfo");
            }
        }

        /// <summary>
        /// ページスタンプ：合計を利用する。
        /// </summary>    
        private bool _useTotalPage;
        /// <summary>
        /// This UseTotalPage belongs only to this panel model and has no link to the property of
        /// the same name on TextSettingsPageContext.
        /// </summary>
        public bool UseTotalPage
        {
            get { return _useTotalPage; }
            set
            {
                _useTotalPage = value;
                RaisePropertyChanged("UseTotalPage");
            }
        }

        /// <summary>
        /// ファイル名 利用 チェック。
        /// </summary>
        private bool _useFileName;
        /// <summary>
        /// ファイル名 利用 プロパティ。
        /// </summary>
        public bool UseFileName
        {
            get { return _useFileName; }
            set
            {
                _useFileName = value;
                // The notification name must stay equal to the property name for bindings to pick
                // up the change.
                RaisePropertyChanged("UseFileName");
            }
        }
        #endregion

    }
}
