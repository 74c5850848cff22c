/*
 * Code-behind for the sample pattern print panel. The Defaults button raises a bubbling routed
 * event, so an ancestor page can reset the pattern print settings. The two colour radio buttons
 * write the chosen correction type straight into the view model's pattern print setting. The event
 * is registered as SamplePrinttRequireToDefault and exposed through a CLR wrapper of the same
 * name, so a parent's XAML can attach to it.
 */
using System.Windows;
using System.Windows.Controls;
using QUADAVAN.ViewModel.UserControls;


namespace QUADAVAN.View.UserControls
{
    /// <summary>
    /// UserPatternPrint.xaml の相互作用ロジック
    /// </summary>
    public partial class UserPatternPrint : UserControl
    {

        #region "Static Fields"

        /// <summary>
        /// RoutedEvent
        /// [各カスタムコントロールに属する>各カスタムコントロール(SimpleCheckBox)のULに属する>NoticeMessagePrintSettingPageのUL]
        /// </summary>
        public static readonly RoutedEvent SamplePrintToDefaultEvent
            = EventManager.RegisterRoutedEvent(
                // ルーティングイベント名
                "SamplePrinttRequireToDefault",
                // ルーティング戦略
                RoutingStrategy.Bubble,
                // ハンドラの型
                typeof(RoutedEventHandler),
                // ハンドラを所有するクラスの型
                typeof(UserPatternPrint));

        #endregion

        #region "Methods"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserPatternPrint()
        {
            this.InitializeComponent();

        }


        #endregion

        #region "Event"


        /// <summary>
        /// カスタムコントロールからNoticeMessagePrintSettingPageへ通知するためのイベント
        /// </summary>
        public event RoutedEventHandler SamplePrinttRequireToDefault
        {
            // The wrapper keeps no delegate field of its own; it only adds and removes handlers
            // for the registered routed event on this element.
            add { AddHandler(SamplePrintToDefaultEvent, value); }
            remove { RemoveHandler(SamplePrintToDefaultEvent, value); }
        }


        /// <summary>
        /// サンプル印刷（パターン印刷）のデフォルト印刷を実行しろ
        /// </summary>
        private void RaiseRequireToDefaultEvent()
        {

            // コントロールにあるRequireシーリングSettingEvent （サンプル印刷リセットイベント）を呼び出す。
            RoutedEventArgs arg = new RoutedEventArgs(SamplePrintToDefaultEvent, this); ;

            // ルーティングイベントの発生
            this.RaiseEvent(arg);

        }

        #endregion

        #region "Event Handler   "



        /// <summary>
        /// デフォルトボタンのクリック時に呼ばれるハンドラ
        /// 【サンプル印刷（パターン印刷）のデフォルトへ変更】
        /// ボタン押下時にサンプル印刷実行のUIから通知を投げる
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void OnButtonDefaultsClick(object sender, RoutedEventArgs e)
        {

            // サンプル印刷（パターン印刷）のデフォルトへ変更のイベントを投げる。
            this.RaiseRequireToDefaultEvent();

        }


        /// <summary>
        /// ラジオボタンクリック時に呼ばれるハンドラ
        /// 【サンプル印刷（パターン印刷）を表示色あわせ設定値に変更】
        /// ボタン押下時にサンプル印刷のプレビュー変更
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void OnRadioColorClick(object sender, RoutedEventArgs e)
        {

            // オブジェクトをキャストして、各オブジェクトの状態とコンテキストを取得
            RadioButton rb = sender as RadioButton;
            // The handler acts only when the sender is a RadioButton and DataContext is a
            // UserPatternPrintViewModel; otherwise nothing changes.
            var viewModel = this.DataContext as UserPatternPrintViewModel;

            // 有効性のチェック
            if (rb == null || viewModel == null) { return; }


            // The case is chosen by the element name set in XAML; any other name matches no case
            // and leaves CorrectionType unchanged, so renaming a radio button disconnects it.
            switch (rb.Name)
            {
                // 表示色 例：R=255,G=255,B=255で出力するときはこのラジオボタンを押下
                case "radioColor":

                    // 補正タイプを「表示色」に変更し、ビューに反映
                    viewModel.DataModel.PatternPrintSetting.CorrectionType = CS_SAMPLEPRINT_CORRECTIONTYPE.COLORBALANCE;
                    break;


                // プリンタ例：R=255,G=255,B=255を出力したときに、レフ板色(実際の表示色)が白く見えるように補正して出力するときはこのラジオボタンを押下
                case "radioBrightness":

                    // 補正タイプを「プリンタ」に変更し、ビューに反映
                    viewModel.DataModel.PatternPrintSetting.CorrectionType = CS_SAMPLEPRINT_CORRECTIONTYPE.CONTRAST;
                    break;

            }

        }

        #endregion
    }



}
