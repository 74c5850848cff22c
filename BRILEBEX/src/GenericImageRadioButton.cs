/*
 * Defines a RadioButton whose text area and background can each show a separate bitmap for the
 * normal, mouse-over, pressed, checked and disabled states, plus one centre background image. The
 * class only registers and exposes these images as dependency properties with a null default and
 * draws nothing itself. Which image appears in which state is decided by the template of the
 * default style that WPF looks up by this type, which binds to these properties by name.
 */
namespace BRILEBEX
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Imaging;

    /// <summary>
    /// Derives from RadioButton, so grouping, IsChecked and click handling are inherited unchanged;
    /// only the appearance is extended through the properties below.
    /// </summary>
    public class GenericImageRadioButton : RadioButton
    {
        //radioボタンの文字部分に画像を表示する際の
        //Normal状態で前景の文字部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty NormalForegroundProperty;
        //MouseOver状態で前景の文字部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty MouseOverForegroundProperty;
        //Press状態で前景の文字部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty ClickForegroundProperty;
        //チェック時に前景の文字部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty CheckForegroundProperty;
        //無効時に前景の文字部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty DisableForegroundProperty;

        //radioボタンの背景部分に画像を表示する際の
        //Normal状態で背景部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty NormalBackgroundProperty;
        //MouseOver状態で背景部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty MouseOverBackgroundProperty;
        //Press状態で背景部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty ClickBackgroundProperty;
        //チェック時に背景部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty CheckBackgroundProperty;
        //無効時に背景部分に表示する画像を格納する依存プロパティ
        public static readonly DependencyProperty DisableBackgroundProperty;

        /// <summary>
        /// Registered like the others but, unlike them, has no CLR wrapper property in this class,
        /// so code and bindings reach it through GetValue, SetValue or the registered name.
        /// </summary>
        public static readonly DependencyProperty CenterBackgroundProperty;

        /// <summary>
        /// Runs once before the type is first used; the static readonly fields above can only be
        /// assigned here or in their declarations.
        /// </summary>
        static GenericImageRadioButton()
        {
            // Each registration ties a public name, which XAML bindings and style setters refer
            // to, to the BitmapImage type with a null default, so an unset state shows no image.
            NormalForegroundProperty = DependencyProperty.Register(
                "NormalForeground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));
            MouseOverForegroundProperty = DependencyProperty.Register(
                "MouseOverForeground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));
            ClickForegroundProperty = DependencyProperty.Register(
                "ClickForeground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));
            CheckForegroundProperty = DependencyProperty.Register(
                "CheckForeground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));
            DisableForegroundProperty = DependencyProperty.Register(
                "DisableForeground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));

            // Background images follow the same pattern; because the registered type is
            // BitmapImage, assigning another ImageSource kind to any of these properties is
            // rejected by the property system.
            NormalBackgroundProperty = DependencyProperty.Register(
                "NormalBackground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));
            MouseOverBackgroundProperty = DependencyProperty.Register(
                "MouseOverBackground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));
            ClickBackgroundProperty = DependencyProperty.Register(
                "ClickBackground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));
            CheckBackgroundProperty = DependencyProperty.Register(
                "CheckBackground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));
            DisableBackgroundProperty = DependencyProperty.Register(
                "DisableBackground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));

            CenterBackgroundProperty = DependencyProperty.Register(
                "CenterBackground",
                typeof(BitmapImage),
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(null));

            // Makes WPF look up this control's default style by this type instead of by
            // RadioButton; without it the control would get the plain RadioButton style, whose
            // template does not use any of these image properties.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(GenericImageRadioButton),
                new FrameworkPropertyMetadata(typeof(GenericImageRadioButton)));
        }

        /// <summary>
        /// The getter reads the stored value with as, so it returns null when nothing was set
        /// instead of throwing.
        /// </summary>
        public BitmapImage NormalForeground
        {
            get { return this.GetValue(NormalForegroundProperty) as BitmapImage; }
            set { SetValue(NormalForegroundProperty, value); }
        }

        public BitmapImage MouseOverForeground
        {
            get { return this.GetValue(MouseOverForegroundProperty) as BitmapImage; }
            set { SetValue(MouseOverForegroundProperty, value); }
        }

        public BitmapImage ClickForeground
        {
            get { return this.GetValue(ClickForegroundProperty) as BitmapImage; }
            set { SetValue(ClickForegroundProperty, value); }
        }

        /// <summary>
        /// Checked and mouse-over can hold at the same time; which image wins is decided by the
        /// template triggers, not by this class.
        /// </summary>
        public BitmapImage CheckForeground
        {
            get { return this.GetValue(CheckForegroundProperty) as BitmapImage; }
            set { SetValue(CheckForegroundProperty, value); }
        }

        public BitmapImage DisableForeground
        {
            get { return this.GetValue(DisableForegroundProperty) as BitmapImage; }
            set { SetValue(DisableForegroundProperty, value); }
        }

        /// <summary>
        /// Like the foreground wrappers, these only forward to GetValue and SetValue; bindings and
        /// styles set the dependency property directly and bypass them, so logic added to a setter
        /// here would not always run.
        /// </summary>
        public BitmapImage NormalBackground
        {
            get { return this.GetValue(NormalBackgroundProperty) as BitmapImage; }
            set { SetValue(NormalBackgroundProperty, value); }
        }

        public BitmapImage MouseOverBackground
        {
            get { return this.GetValue(MouseOverBackgroundProperty) as BitmapImage; }
            set { SetValue(MouseOverBackgroundProperty, value); }
        }

        public BitmapImage ClickBackground
        {
            get { return this.GetValue(ClickBackgroundProperty) as BitmapImage; }
            set { SetValue(ClickBackgroundProperty, value); }
        }

        public BitmapImage CheckBackground
        {
            get { return this.GetValue(CheckBackgroundProperty) as BitmapImage; }
            set { SetValue(CheckBackgroundProperty, value); }
        }

        public BitmapImage DisableBackground
        {
            get { return this.GetValue(DisableBackgroundProperty) as BitmapImage; }
            set { SetValue(DisableBackgroundProperty, value); }
        }
    }
}
