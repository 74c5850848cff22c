using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BRILEBEX;
using QUADAVAN.Util;

namespace QUADAVAN.Dialogs
{
	/// <summary>
	/// アクションＤＢ名称登録ダイアログ
	/// </summary>
    public partial class SimpleAddDialogWindow : Window
    {
        /// <summary>
        /// 警告表示テキスト
        /// </summary>
        public string Message
        {
            get { return (string)GetValue(MessageProperty); }
            set { SetValue(MessageProperty, value); }
        }
        public static readonly DependencyProperty MessageProperty =
            DependencyProperty.Register("Message", typeof(string), typeof(SimpleAddDialogWindow), new UIPropertyMetadata(""));

        /// <summary>
        /// キャプションに表示する項目名
        /// </summary>
        public string Caption
        {
            get { return (string)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(string), typeof(SimpleAddDialogWindow), new UIPropertyMetadata(""));

        /// <summary>
        /// 新規項目名
        /// </summary>
        public string NewName
        {
            get { return (string)GetValue(NewNameProperty); }
            set { SetValue(NewNameProperty, value); }
        }
        public static readonly DependencyProperty NewNameProperty =
            DependencyProperty.Register("NewName", typeof(string), typeof(SimpleAddDialogWindow), new UIPropertyMetadata(""));

        /// <summary>
        /// 説明テキスト
        /// </summary>
        public string Description
        {
            get { return (string)GetValue(DescriptionProperty); }
            set { SetValue(DescriptionProperty, value); }
        }
        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register("Description", typeof(string), typeof(SimpleAddDialogWindow), new UIPropertyMetadata(""));

        /// <summary>
        /// IMTにより入力中か
        /// </summary>
        private bool _imeFlag;

        public SimpleAddDialogWindow()
        {
            InitializeComponent();

            this.DataContext = this;

            // OK ボタンを無効化する
            updateOKButtonState();
            // IME の状態に依存せず、入力が行われたら OK ボタンの状態を変更する
            TextCompositionManager.AddPreviewTextInputHandler(textBox1, OnPreviewTextInput);
            // IME で入力開始したときに IME 入力中フラグを立てる
            TextCompositionManager.AddPreviewTextInputStartHandler(textBox1, OnPreviewTextInputStart);
            // IME の表示を更新したタイミングで、IME 入力中フラグを戻す
            TextCompositionManager.AddPreviewTextInputUpdateHandler(textBox1, OnPreviewTextInputUpdate);

            Icon = CommonUtility.GetApplicationIconByOS();
        }

        /// <summary>
        /// ＯＫボタンクリックイベントハンドラ
        /// </summary>
        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// キャンセルボタンクリックイベントハンドラ
        /// </summary>
        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// IME の状態に依存せず、入力が行われたら OK ボタンの状態を変更する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            _imeFlag = false;
            updateOKButtonState();
        }

        /// <summary>
        /// IME で入力開始したときに IME 入力中フラグを立てる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            _imeFlag = true;
        }

        /// <summary>
        /// IME の表示を更新したタイミングで、IME 入力中フラグを戻す
        /// </summary>
        /// <remarks>
        /// あいうえお → 編集
        /// の場合、
        /// 「え」まで入力した後,　「お」のスキャンコードの入力で OnPreviewTextInputStart → OnPreviewTextInput
        /// 「編集」に確定したタイミングで、　「あいうえお」のスキャンコードの入力で OnPreviewTextInputStart → OnPreviewTextInput
        /// 「編集」の確定により OnPreviewTextInputUpdate
        /// で、OnPreviewTextInputUpdate で、IME 入力中フラグを戻さないと、
        /// 「編集」を OnPreviewTextInput で記憶した文字長を超えたので、OK ボタンを無効化する。
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            if (e.TextComposition.CompositionText.Length == 0)  /* CompositionText.Length == 0 は確定状態 */
            {
                _imeFlag = false;
            }
        }

        /// <summary>
        /// OK ボタンの有効・無効を視覚化
        /// </summary>
        private void updateOKButtonState()
        {
            if (String.IsNullOrEmpty(textBox1.Text))
                buttonOK.IsEnabled = false;
            else
                buttonOK.IsEnabled = true;
        }

        /// <summary>
        /// TextBox の IME の中間入力中の変換後文字に反応させる。
        /// </summary>
        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_imeFlag)
                return;

            updateOKButtonState();
        }

        private void Grid_Loaded(object sender, RoutedEventArgs e)
        {
            Keyboard.Focus(textBox1);
        }
    }
}
