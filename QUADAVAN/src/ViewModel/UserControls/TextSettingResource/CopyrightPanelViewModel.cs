using System;
using QUADAVAN.Model; 

namespace QUADAVAN.ViewModel.UserControls.TextSettingResource
{
    /// <summary>
    /// 著作権設定パネル用の ViewModel クラス。
    /// </summary>
    /// <remarks>MVVM：背景画面に画像を印刷画面で著作権設定パネル実装用（2012.01.23）
    /// </remarks>
    public class CopyrightPanelViewModel : PanelViewModelBase
    {
        #region フィールド
        
        /// <summary>
        /// Dispose 呼出し済かどうかを指定する値。
        /// </summary>
        private bool _disposed;

        /// <summary>
        /// 透明度値スライダー UserControl の ViewModel を表します。
        /// </summary>
        private TransparencySliderControlViewModel _transparencySliderControlViewModel;

        /// <summary>
        /// スタイル値コンボボックス UserControl の ViewModel を表します。
        /// </summary>
        private PositionComboControlViewModel _positionComboControlViewModel;

        /// <summary>
        /// 文字列情報のテキスト入力 テキストボックス UserControl の ViewModel を表します。
        /// </summary>
        private TextInputControlViewModel _textInputControlViewModel;
        
        #endregion
        
        #region プロパティ
        
        /// <summary>
        /// 透明度値スライダー UserControl の ViewModel を取得設定します。
        /// </summary>
        public TransparencySliderControlViewModel TransparencySliderControlViewModel
        {
            // The setters are private and the constructor writes the fields directly, so no
            // notification is raised while the children are being built.
            get { return _transparencySliderControlViewModel; }
            private set
            {
                _transparencySliderControlViewModel = value;
                RaisePropertyChanged( "TransparencySliderControlViewModel" );
            }
        }
        
        /// <summary>
        /// スタイル値コンボボックス UserControl の ViewModel を取得設定します。
        /// </summary>
        public PositionComboControlViewModel PositionComboControlViewModel
        {
            get { return _positionComboControlViewModel; }
            private set
            {
                _positionComboControlViewModel = value;
                RaisePropertyChanged( "PositionComboControlViewModel" );
            }
        }
        
        /// <summary>
        /// 文字列情報のテキスト入力 テキストボックス UserControl の ViewModel を取得設定します。
        /// </summary>
        public TextInputControlViewModel TextInputControlViewModel
        {
            get { return _textInputControlViewModel; }
            private set
            {
                _textInputControlViewModel = value;
                RaisePropertyChanged("TextInputControlViewModel");
            }
        }

        #endregion

        #region 生成・破棄

        /// <summary>
        /// CopyrightPanelViewModel クラスの新しいインスタンスを作成します。
        /// </summary>
        /// <param name="dataModel">データモデル。</param>
        /// <param name="uiController">ユーザーインターフェース コントローラ。</param>
        /// <param name="copyrightSettings">文字列詳細情報。</param>
        /// <param name="uiState">UI 状態。</param>
        /// <exception cref="ArgumentNullException">引数 copyrightSettings が null 参照です。</exception>
        public CopyrightPanelViewModel( NWFUIDataContext dataModel, ARWinUIController uiController, TextSettingsCopyrightContext copyrightSettings, UIStateWrapper uiState ) :
            base( dataModel, uiController, copyrightSettings, uiState )
        {
            // This check runs after the base constructor has already received the argument, so the
            // base sees a null value before this exception is thrown.
            if ( copyrightSettings == null )
            {
                throw new ArgumentNullException( "copyrightSettings" );
            }
            
            // The slider receives the stored transparency value together with the literals 0 and
            // 100.
            _transparencySliderControlViewModel = new TransparencySliderControlViewModel( copyrightSettings.Transparency, 0, 100 );
            _positionComboControlViewModel = new PositionComboControlViewModel( uiController, copyrightSettings );
            _textInputControlViewModel = new TextInputControlViewModel( uiController, copyrightSettings );
        }

        /// <summary>
        /// アンマネージ リソースの解放、またはリセットに関連付けられているアプリケーション定義のタスクを実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースの解放などの処理を行う場合は true。解放しない場合は false。</param>
        /// <remarks>
        /// <para>※ 派生クラスでオーバーライドして何らかの処理を行ったら、必ず基底クラスのメソッドを呼び出してください。</para>
        /// </remarks>
        protected override void Dispose( bool disposing )
        {
            // The flag makes the cleanup of the children happen at most once; a second call skips
            // it but still reaches base.Dispose.
            if ( _disposed == false )
            {
                // When disposing is false, the children are left alone and only the flag is set.
                if ( disposing )
                {
                    if ( _transparencySliderControlViewModel != null )
                    {
                        _transparencySliderControlViewModel.Dispose();
                        // The field is cleared with no notification, so after disposal the
                        // property returns null while bindings keep whatever they last read.
                        _transparencySliderControlViewModel = null;
                    }
                    if ( _positionComboControlViewModel != null )
                    {
                        _positionComboControlViewModel.Dispose();
                        _positionComboControlViewModel = null;
                    }
                    if ( _textInputControlViewModel != null )
                    {
                        _textInputControlViewModel.Dispose();
                        _textInputControlViewModel = null;
                    }
                }

                // The flag is set even when disposing was false, so a later call with true will
                // not release the children.
                _disposed = true;
            }

            base.Dispose( disposing );
        }

        #endregion
    }
}
