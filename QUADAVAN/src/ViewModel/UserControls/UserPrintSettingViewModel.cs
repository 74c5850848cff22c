/*
 * Backs the user print settings view. It exposes the print settings held by the data model and two
 * commands that open the paper size and roll paper option dialogs through the injected window
 * opener. Each command is created on first access and can run only while its UI state is enabled.
 * A command does nothing while IsARLocked reports a lock, and failures while opening a dialog are
 * swallowed.
 */
using System;
using System.Windows.Input;

using QUADAVAN.Model;
using QUADAVAN.Utility;
using QUADAVAN.View.Interactions.Commands;
using QUADAVAN.View;


namespace QUADAVAN.ViewModel.UserControls
{
    /// <summary>
    /// ユーザプリント設定画面のViewModel
    /// </summary>
    public class UserPrintSettingViewModel : EVRAVIKGeneralViewModel
    {
        /// <summary>
        /// Supplied by the constructor and never null afterwards. Both commands open their dialogs
        /// through it.
        /// </summary>
        IWindowOpener _windowOpener;

        #region プロパティ
        /// <summary>
        /// Reads and writes straight through to the data model. A change notification is raised
        /// only when the value is set through this property.
        /// </summary>
        public PrinterSettingsContext MainPrintSetting
        {
            get { return this.DataModel.MainPrintSetting; }
            set
            {
                this.DataModel.MainPrintSetting = value;
                this.RaisePropertyChanged("MainPrintSetting");
            }
        } 

        public UserPrintSettingViewModel( NWFUIDataContext dataModel, ARWinUIController uiController, IWindowOpener opener )
            : base( dataModel, uiController, null )
        {
            // Fails fast on a missing opener. dataModel and uiController are passed to the base
            // class without a check here.
            if( opener == null )
                throw new ArgumentNullException( "opener" );

            this._windowOpener = opener;
        }
        #endregion // プロパティ

        #region コマンド

        #region ShowPaperSizeWindowCommand

        RelayCommand _showPaperSizeWindowCommand;

        /// <summary>
        /// 「手差し／用紙サイズ…」ボタンを押したときにコールされるコマンド
        /// </summary>
        public ICommand ShowPaperSizeWindowCommand
        {
            get
            {
                // Built once on first read, so bindings share a single command instance.
                if( _showPaperSizeWindowCommand == null )
                    _showPaperSizeWindowCommand = new RelayCommand( this.ExecuteShowPaperSizeWindow, this.CanExecuteShowPaperSizeWindow );
                return _showPaperSizeWindowCommand;
            }
        }

        /// <summary>
        /// 「手差し／用紙サイズ」ウィンドウを開く
        /// </summary>
        /// <param name="param"></param>
        void ExecuteShowPaperSizeWindow( object param )
        {
            // A lock makes the command a silent no-op, even if CanExecute returned true.
            if( IsARLocked() )
                return;

            try
            {
                // Any exception from opening the dialog is caught and dropped, so the caller gets
                // no error.
                _windowOpener.OpenSubWindow( CS_WINDOWTYPE.CUSTOMPAPERSIZE, null );
            }
            catch( Exception ) { }
        }

        /// <summary>
        /// このコマンドが実行可能か判定
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        bool CanExecuteShowPaperSizeWindow( object param )
        {
            // イベントオンの判定だけではウィンドウが立ち上がるまで詳細設定がClear状態になってしまうため
            // 状態表示画面と同じように、用紙サイズが取得できているか否かも条件に加えるように修正
            return UIState.PaperSizeUI.IsEnabled && DataModel.MainPrintSetting.PaperSizeList != null;
        }

        #endregion ShowPaperSizeWindowCommand

        #region ShowRollPaperOptionSettingWindowCommand

        RelayCommand _showRollPaperOptionSettingWindowCommand;

        /// <summary>
        /// ロール紙オプション設定ウィンドウを開くコマンド
        /// </summary>
        public ICommand ShowRollPaperOptionSettingWindowCommand
        {
            get
            {
                // Created lazily like the paper size command, pairing the open and can-execute
                // methods below.
                if( _showRollPaperOptionSettingWindowCommand == null )
                    _showRollPaperOptionSettingWindowCommand = new RelayCommand( this.ExecuteShowRollPaperOptionWindow, this.CanExecuteShowRollPaperOptionWindow );
                return _showRollPaperOptionSettingWindowCommand;
            }
        }

        /// <summary>
        /// ロール紙オプション設定ウィンドウを開く
        /// </summary>
        /// <param name="param"></param>
        void ExecuteShowRollPaperOptionWindow( object param )
        {
            if( IsARLocked() )
                return;

            try
            {
                // Uses the same lock check and silent catch as the paper size dialog.
                _windowOpener.OpenSubWindow( CS_WINDOWTYPE.ROLLPAPEROPTION, null );
            }
            catch( Exception ) { }
        }

        /// <summary>
        /// このコマンドが実行可能か判定
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        bool CanExecuteShowRollPaperOptionWindow( object param )
        {
            // The enabled state alone decides. Unlike the paper size command, there is no check on
            // the data model.
            return this.UIState.RollPaperOption.IsEnabled;
        }

        #endregion ShowRollPaperOptionSettingWindowCommand

        #endregion
    }

}
