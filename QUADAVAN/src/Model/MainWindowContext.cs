/*
 * Holds main-window layout state: the right-pane width, the height of the favorites area and the
 * preview-area context. Each of these raises a notification when set. On disposal it releases
 * whichever preview context it holds at that moment, only once, and then calls the base class.
 */
namespace QUADAVAN.Model
{
    /// <summary>
    /// メインウィンドウの情報を取り扱います。
    /// </summary>
    public class MainWindowContext : UIDataContextBase
    {
        #region フィールド

        /// <summary>
        /// Dispose 呼出し済かどうかを指定する値。
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// 右ペインの幅を表す値。
        /// </summary>
        private int _rightPaneWidth;

        /// <summary>
        /// お気に入り入力エリアの高さ。
        /// </summary>
        private int _favoriteAreaHeight;

        /// <summary>
        /// 倍率プレビュー画面含めたプレビューエリアの情報。
        /// </summary>
        private PreviewAreaContext _mainWindowPreviewAreaContext = new PreviewAreaContext();

        #endregion

        #region プロパティ

        /// <summary>
        /// 右ペインの幅を取得設定します。
        /// </summary>
        public int RightPaneWidth
        {
            get { return _rightPaneWidth; }
            set
            {
                _rightPaneWidth = value;
                RaisePropertyChanged( "RightPaneWidth" );
            }
        }

        /// <summary>
        /// お気に入り入力エリア高さを取得設定します。
        /// </summary>
        public int FavoriteAreaHeight
        {
            get { return _favoriteAreaHeight; }
            set
            {
                _favoriteAreaHeight = value;
                RaisePropertyChanged( "FavoriteAreaHeight" );
            }
        }


        /// <summary>
        /// 倍率プレビュー画面含めたプレビューエリアの情報を取得設定します。
        /// </summary>
        public PreviewAreaContext MainWindowPreviewAreaContext
        {
            get { return _mainWindowPreviewAreaContext; }
            set
            {
                // Assigning a new context does not dispose the previous one; only the instance
                // held when Dispose runs is released here.
                _mainWindowPreviewAreaContext = value;
                RaisePropertyChanged( "MainWindowPreviewAreaContext" );
            }
        }

        #endregion


        #region 生成

        /// <summary>
        /// MainWindowContext クラスの新しいインスタンスを作成します。
        /// </summary>
        public MainWindowContext()
        {
            // The right pane starts at 300 wide, while the favorites area height stays at its
            // default of 0 until it is set.
            _rightPaneWidth = 300;
        }

        #endregion
        #region 破棄

        /// <summary>
        /// アンマネージ リソースの解放、またはリセットに関連付けられているアプリケーション定義のタスクを実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースの解放などの処理を行う場合は true。解放しない場合は false。</param>
        protected override void Dispose( bool disposing )
        {
            if ( _disposed == false )
            {
                if ( disposing )
                {
                    // This releases the context held at this moment, which may be one assigned
                    // through the setter rather than the one created in the field initializer.
                    _mainWindowPreviewAreaContext.Dispose();
                }

                _disposed = true;
            }

            base.Dispose( disposing );
        }

        #endregion
    }
}
