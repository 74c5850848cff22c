/*
 * Extends Button with eight image-valued dependency properties: a foreground and a background
 * image for each of four states (normal, mouse over, pressed and disabled). The class holds no
 * logic to switch images. It only stores them, each defaulting to null, so that a template applied
 * to this type can bind to them and show the right one for the button's current state. The static
 * constructor points the default style key at this type, so WPF looks up a style keyed to
 * GenericImageButton rather than reusing the plain Button style.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BRILEBEX
{
    public class GenericImageButton : Button
    {
        /// <summary>
        /// Registered with a null default, so an image slot that is never set reads as null, and a
        /// template reading it shows no image for that state.
        /// </summary>
        public static readonly DependencyProperty NormalForegroundProperty =
            DependencyProperty.Register("NormalForeground",
            typeof(ImageSource),
            typeof(GenericImageButton),
            new FrameworkPropertyMetadata(null));

        public ImageSource NormalForeground
        {
            // The as-cast returns null for an unset slot instead of throwing, so callers must
            // allow for a missing image.
            get { return GetValue(NormalForegroundProperty) as ImageSource; }
            set { SetValue(NormalForegroundProperty, value); }
        }

        /// <summary>
        /// Same pattern as the normal foreground. This slot is for when the pointer is over the
        /// button.
        /// </summary>
        public static readonly DependencyProperty MouseOverForegroundProperty =
            DependencyProperty.Register("MouseOverForeground",
            typeof(ImageSource),
            typeof(GenericImageButton),
            new FrameworkPropertyMetadata(null));

        public ImageSource MouseOverForeground
        {
            get { return GetValue(MouseOverForegroundProperty) as ImageSource; }
            set { SetValue(MouseOverForegroundProperty, value); }
        }

        /// <summary>
        /// Image slot for while the button is pressed, kept apart from the mouse-over slot so the
        /// two states can look different.
        /// </summary>
        public static readonly DependencyProperty ClickForegroundProperty =
            DependencyProperty.Register("ClickForeground",
            typeof(ImageSource),
            typeof(GenericImageButton),
            new FrameworkPropertyMetadata(null));

        public ImageSource ClickForeground
        {
            get { return GetValue(ClickForegroundProperty) as ImageSource; }
            set { SetValue(ClickForegroundProperty, value); }
        }

        /// <summary>
        /// Image slot for when IsEnabled is false. With no image set, the disabled state has
        /// nothing to show.
        /// </summary>
        public static readonly DependencyProperty DisableForegroundProperty =
            DependencyProperty.Register("DisableForeground",
            typeof(ImageSource),
            typeof(GenericImageButton),
            new FrameworkPropertyMetadata(null));

        public ImageSource DisableForeground
        {
            get { return GetValue(DisableForegroundProperty) as ImageSource; }
            set { SetValue(DisableForegroundProperty, value); }
        }

        /// <summary>
        /// The four background slots mirror the foreground ones one to one, so a state can change
        /// its back layer and front layer separately.
        /// </summary>
        public static readonly DependencyProperty NormalBackgroundProperty =
            DependencyProperty.Register("NormalBackground",
            typeof(ImageSource),
            typeof(GenericImageButton),
            new FrameworkPropertyMetadata(null));

        public ImageSource NormalBackground
        {
            get { return GetValue(NormalBackgroundProperty) as ImageSource; }
            set { SetValue(NormalBackgroundProperty, value); }
        }

        public static readonly DependencyProperty MouseOverBackgroundProperty =
            DependencyProperty.Register("MouseOverBackground",
            typeof(ImageSource),
            typeof(GenericImageButton),
            new FrameworkPropertyMetadata(null));

        public ImageSource MouseOverBackground
        {
            get { return GetValue(MouseOverBackgroundProperty) as ImageSource; }
            set { SetValue(MouseOverBackgroundProperty, value); }
        }

        public static readonly DependencyProperty ClickBackgroundProperty =
            DependencyProperty.Register("ClickBackground",
            typeof(ImageSource),
            typeof(GenericImageButton),
            new FrameworkPropertyMetadata(null));

        public ImageSource ClickBackground
        {
            get { return GetValue(ClickBackgroundProperty) as ImageSource; }
            set { SetValue(ClickBackgroundProperty, value); }
        }

        public static readonly DependencyProperty DisableBackgroundProperty =
            DependencyProperty.Register("DisableBackground",
            typeof(ImageSource),
            typeof(GenericImageButton),
            new FrameworkPropertyMetadata(null));

        public ImageSource DisableBackground
        {
            get { return GetValue(DisableBackgroundProperty) as ImageSource; }
            set { SetValue(DisableBackgroundProperty, value); }
        }

        static GenericImageButton()
        {
            // Without this override the control resolves the standard Button style, whose template
            // never reads these image properties.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(GenericImageButton), new FrameworkPropertyMetadata(typeof(GenericImageButton)));
        }
    }
}
