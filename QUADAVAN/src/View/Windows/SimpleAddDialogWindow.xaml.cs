/*
 * Backs a dialog with one text box and OK and Cancel buttons that close it with a DialogResult of
 * true or false, keeping OK enabled only while the box holds text. Composition handlers attached
 * to the box track in _imeFlag whether an input-method composition is in progress, and while it
 * is, TextChanged does not re-evaluate the button. When a composition is committed or emptied the
 * flag clears, and the next text change updates OK. Four string dependency properties default to
 * empty and are reachable from bindings because the window is its own DataContext.
 */
using System.Windows;
using System.Windows.Input;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// SimpleAddDialogWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class SimpleAddDialogWindow
    {
        public static readonly DependencyProperty MessageProperty =
            DependencyProperty.Register("Message", typeof(string), typeof(SimpleAddDialogWindow), new UIPropertyMetadata(""));

        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(string), typeof(SimpleAddDialogWindow), new UIPropertyMetadata(""));

        public static readonly DependencyProperty NewNameProperty =
            DependencyProperty.Register("NewName", typeof(string), typeof(SimpleAddDialogWindow), new UIPropertyMetadata(""));

        public static readonly DependencyProperty DescriptionProperty =
            DependencyProperty.Register("Description", typeof(string), typeof(SimpleAddDialogWindow), new UIPropertyMetadata(""));

        /// <summary>
        /// IME確定中か
        /// </summary>
        private bool _imeFlag;


        public SimpleAddDialogWindow()
        {
            this.InitializeComponent();
            // Making the window its own DataContext lets bindings address Message, Caption,
            // NewName and Description directly.
            this.DataContext = this;
            // Called only after InitializeComponent because textBox1 and buttonOK exist from then
            // on, so OK starts in the state that matches the box's initial text.
            this.UpdateOKButtonState();

            // Registering on the text box through TextCompositionManager lets these handlers see
            // composition events before the box applies them.
            TextCompositionManager.AddPreviewTextInputHandler(textBox1, this.OnPreviewTextInput);
            TextCompositionManager.AddPreviewTextInputStartHandler(textBox1, this.OnPreviewTextInputStart);
            TextCompositionManager.AddPreviewTextInputUpdateHandler(textBox1, this.OnPreviewTextInputUpdate);

            Icon = (System.Windows.Media.ImageSource)CommonUtility.GetApplicationIconByOS();
        }


        public string Message
        {
            set
            {
                SetValue(MessageProperty, value);
            }
            get
            {
                return GetValue(MessageProperty) as string;
            }
        }

        public string Caption
        {
            set
            {
                SetValue(CaptionProperty, value);
            }
            get
            {
                return GetValue(CaptionProperty) as string;
            }
        }

        public string NewName
        {
            set
            {
                SetValue(NewNameProperty, value);
            }
            get
            {
                return GetValue(NewNameProperty) as string;
            }
        }

        public string Description
        {
            set
            {
                SetValue(DescriptionProperty, value);
            }
            get
            {
                return GetValue(DescriptionProperty) as string;
            }
        }


        private void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            // Assigning DialogResult on a window shown with ShowDialog closes it and makes
            // ShowDialog return this value.
            this.DialogResult = true;
        }

        private void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // A commit ends the composition; the preview fires before the committed text lands, so
            // the TextChanged that follows, no longer blocked by the flag, is what brings the
            // button up to date.
            this._imeFlag = false;
            this.UpdateOKButtonState();
        }

        private void OnPreviewTextInputStart(object sender, TextCompositionEventArgs e)
        {
            // From here until commit or cancel, OnTextBox1TextChanged skips its check.
            this._imeFlag = true;
        }

        private void OnPreviewTextInputUpdate(object sender, TextCompositionEventArgs e)
        {
            // Empty composition text means every pending character was removed, for example by
            // backspacing, so the composition state is cleared.
            if (e.TextComposition.CompositionText.Length == 0)
            {
                this._imeFlag = false;
            }
        }

        private void UpdateOKButtonState()
        {
            // IsNullOrEmpty treats null like empty, while whitespace counts as text, so a single
            // space enables OK.
            if (string.IsNullOrEmpty(this.textBox1.Text))
            {
                this.buttonOK.IsEnabled = false;
            }
            else
            {
                this.buttonOK.IsEnabled = true;
            }
        }

        /// <summary>
        /// テキスト変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextBox1TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Returning early while composing keeps uncommitted input-method text from enabling or
            // disabling OK.
            if (this._imeFlag)
            {
                return;
            }

            this.UpdateOKButtonState();
        }
    }
}
