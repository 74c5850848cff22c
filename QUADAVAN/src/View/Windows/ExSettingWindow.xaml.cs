namespace QUADAVAN.View.Windows
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// ExSettingWindow.xaml の相互作用ロジック
    /// </summary>
    [GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
    public partial class ExSettingWindow: SettingDialogWindow
    {

        #region fields

        /// <summary>
        /// 国際化リソース
        /// </summary>
        private CS_LOCALE _locale;

        #endregion

        #region ctors

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ExSettingWindow()
        {
            InitializeComponent();

            this.Loaded += OnExSettingWindowLoaded;
        }

        #endregion

        /// <summary>
        /// Windowが読み込まれた際の処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void OnExSettingWindowLoaded(object sender, RoutedEventArgs e)
        {
            var setter = this.Resources["MatchingComboBoxStyle"] as Style;
            if (setter == null) return;


            var style = new Style(typeof(ComboBox));
            foreach (var s in setter.Setters.Where(s => s.GetType() == typeof(Setter)))
            {
                style.Setters.Add(s);
            }

            {
                var combobox = new ComboBox();
                combobox.Style = style;
                combobox.ItemsSource = DataModel.ExSettings.ColorMatchingItemsSource;

                var grid = new Grid();
                grid.Children.Add(combobox);

                {
                    var maxWidth = 0d;
                    
                    var rect = new Rect(this.RenderSize);

                    foreach (var item in combobox.ItemsSource)
                    {
                        combobox.SelectedItem = item;

                        grid.Arrange(rect);
                        grid.UpdateLayout();

                        if (maxWidth < combobox.RenderSize.Width)
                        {
                            maxWidth = combobox.RenderSize.Width;
                        }
                    }

                    ComboBoxDPP.MinWidth = maxWidth;
                    ComboBoxPSE.MinWidth = maxWidth;
                    ComboBoxPSCS.MinWidth = maxWidth;
                    ComboBoxPSLR.MinWidth = maxWidth;

                }
            }

        }

        /// <summary>
        /// Window のタイプを返します。
        /// </summary>
        /// <returns>
        /// Window のタイプです。
        /// </returns>
        protected override CS_WINDOWTYPE WindowType()
        {
            return CS_WINDOWTYPE.EXSETTINGS;
        }


        /// <summary>
        /// 参照ボタンが押された際の処理を行います。
        /// 
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void ReferenceButton_Click(object sender, RoutedEventArgs e)
        {
            if (UIController == null)
                return;

            var appid = CS_APPID.OTHER;

            var button = sender as Button;
            if (button != null)
            {
                switch (button.Name)
                {
                    case "ButtonRefDPP": appid = CS_APPID.DPP;   break;
                    case "ButtonRefPSCS": appid = CS_APPID.PSCS; break;
                    case "ButtonRefPSE": appid = CS_APPID.PSE; break;
                    case "ButtonRefPSLR": appid = CS_APPID.PSLR; break;
                    default:
                        throw new System.ArgumentException();
                }
            }
            try
            {
                UIController.NeedsCustomProfilePathAtAppID(appid);
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// 「先祖返り」ボタンが押された際の処理を行います。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        protected override void OnButtonDefaultClick(object sender, RoutedEventArgs e)
        {
            if (UIController == null)
                return;

            try
            {
                this.UIController.ExSettingsToDefault();
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.StackTrace);
            }
        }
       

        /// <summary>
        /// コンボボックスの値が変更された際の処理を行います。
        /// 
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (UIController == null)
                return;

            var matchingType = CS_DISPLAYMATCHINGTYPE.UNKNOWN;
            var appid = CS_APPID.OTHER;

            var combobox = sender as ComboBox;
            if (combobox != null && combobox.SelectedValue == null)
                return;

            try
            {
                matchingType = (CS_DISPLAYMATCHINGTYPE)combobox.SelectedValue;
            }
            catch (System.InvalidCastException ex)
            {
                Debug.WriteLine(ex.StackTrace);
                return;
            }

            switch (combobox.Name)
            {
                case "ComboBoxDPP": appid = CS_APPID.DPP; break;
                case "ComboBoxPSCS": appid = CS_APPID.PSCS; break;
                case "ComboBoxPSE": appid = CS_APPID.PSE; break;
                case "ComboBoxPSLR": appid = CS_APPID.PSLR; break;
                default:
                    throw new System.ArgumentException();
            }


            try
            {
                this.UIController.SetDisplayMatchingTypeAtAppID(appid, matchingType);
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.StackTrace);
            }

        }

        /// <summary>
        /// チェックボックス（印刷可能範囲，高解像度画像，印刷後画像，現在の画像のみ）のチェック状態が変化した場合の処理を行います。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void OnCheckBoxCheckStateChanged(object sender, RoutedEventArgs e)
        {
            if (UIController == null)
                return;

            var checkbox = (CheckBox)sender;
            bool isChecked = checkbox.IsChecked ?? false; 

            try
            {
                switch (checkbox.Name)
                {
                    case "CheckBoxShowPrintableArea":
                        this.UIController.SetNeedsShowPrintableArea(isChecked);
                        break;
                    case "CheckBoxShowHighRes":
                        this.UIController.SetUseTrueColor(isChecked);
                        break;
                    case "CheckBoxApplyPreview":
                        this.UIController.SetUseColorAdjustPreview(isChecked);
                        break;
                    case "CheckBoxOnlyCurrentImage":
                        this.UIController.SetOnlyCurrentImage(isChecked);
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException("DisplayMatchingType", "Undefined DisplayMatchingType");
                }
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// OKボタンが押された際の処理を行います。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        protected void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            if (_locale != CS_LOCALE.UNKNOWN)
            {
                MUI.MUIManager.GetManager().SetLocale(_locale);
            }

            base.OnButtonOKClick(sender, e);
        }

        /// <summary>
        /// 表示言語選択で使用言語が変更された
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void ComboBoxLanguage_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (UIController == null)
                return;

            var combobox = sender as ComboBox;
            if (combobox.SelectedValue == null)
                return;


            try
            {
                this._locale = ((System.Collections.Generic.KeyValuePair<CS_LOCALE, string>)e.AddedItems[0]).Key;
                this.UIController.SetInterfaceLanguageType(this._locale);
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// ラジオボタンが押された
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベントデータ</param>
        private void OnRadioButtonCheckStateChanged(object sender, RoutedEventArgs e)
        {
            if (UIController == null)
                return;

            var radio = sender as RadioButton;
            bool isChecked = radio.IsChecked ?? false;

            try
            {
                switch (radio.Name)
                {
                    case "RadioPreviewOnly":
                        this.UIController.SetApplyProfileToThumbnail(!isChecked);
                        break;
               

                    case "RadioPreviewAndThumbnail":
                        this.UIController.SetApplyProfileToThumbnail(isChecked);
                        break;

                    default:
                        throw new System.ArgumentOutOfRangeException("DisplayMatchingTarget", "Undefined DisplayMatchingTarget");
                }
            }
            catch (System.Exception ex)
            {
                Debug.WriteLine(ex.StackTrace);
            }
        } 
    }
}
