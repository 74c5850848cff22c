/*
 * Declares the footer's bindable properties: its docking position, the number of copies, and two
 * commands that open the print settings and start printing. CurrentLayout and NumberOfCopy bind
 * two-way by default, so a binding writes user changes back to the source without Mode=TwoWay.
 * Their defaults are Dock.Bottom and 1. Neither property has a validation or coerce callback, so
 * any Dock value or any int, including 0 or a negative number, is accepted as is. The command
 * properties default to null and are read back with an as-cast.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.View.UserControls {
    /// <summary>
    /// UserFooter.xaml の相互作用ロジック
    /// </summary>
    public partial class UserFooter : UserControl {
        #region Members
        /// <summary>
        /// BindsTwoWayByDefault lets a binding to CurrentLayout push changes back to the source.
        /// </summary>
        public static readonly DependencyProperty CurrentLayoutProperty =
            DependencyProperty.Register("CurrentLayout",
                                        typeof(Dock), typeof(UserFooter),
                                        new FrameworkPropertyMetadata(Dock.Bottom, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
        /// <summary>
        /// There is no coerce or validate callback, so NumberOfCopy keeps whatever int it is given.
        /// </summary>
        public static readonly DependencyProperty NumberOfCopyProperty =
            DependencyProperty.Register("NumberOfCopy",
                                        typeof(int), typeof(UserFooter),
                                        new FrameworkPropertyMetadata(1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty ShowPrintSettingsCommandProperty =
            DependencyProperty.Register("ShowPrintSettingsCommand", typeof(System.Windows.Input.ICommand),
                                        typeof(UserFooter), new UIPropertyMetadata(null));

        public static readonly DependencyProperty PrintCommandProperty =
            DependencyProperty.Register("PrintCommand", typeof(System.Windows.Input.ICommand),
                                        typeof(UserFooter), new UIPropertyMetadata(null));
        #endregion

        #region Constructor
        public UserFooter() {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public Dock CurrentLayout {
            get { return (Dock)GetValue(CurrentLayoutProperty); }
            set { SetValue(CurrentLayoutProperty, value); }
        }

        public int NumberOfCopy {
            get { return (int)GetValue(NumberOfCopyProperty); }
            set { SetValue(NumberOfCopyProperty, value); }
        }

        public System.Windows.Input.ICommand ShowPrintSettingsCommand {
            // Returns null while no command has been bound.
            get { return GetValue(ShowPrintSettingsCommandProperty) as System.Windows.Input.ICommand; }
            set { SetValue(ShowPrintSettingsCommandProperty, value); }
        }

        public System.Windows.Input.ICommand PrintCommand {
            get { return GetValue(PrintCommandProperty) as System.Windows.Input.ICommand; }
            set { SetValue(PrintCommandProperty, value); }
        }
        #endregion

    }
}
