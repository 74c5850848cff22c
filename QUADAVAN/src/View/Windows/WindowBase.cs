/*
 * Supplies an abstract window base that hands every DataContext change to a hook its subclasses
 * must implement, and declares visibility properties for the minimize, maximize and close buttons
 * that default to Visible. The constructor subscribes to DataContextChanged, and the handler calls
 * OnDataContextChanged with no arguments, so a subclass reads the new value from DataContext
 * itself. Dispose follows the standard pattern: the public method calls the virtual overload with
 * true and suppresses finalization, and the overload only records that disposal happened.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// WindowBase.
    /// </summary>
    public abstract class WindowBase : Window, IDisposable
    {
        #region Declarations
        /// <summary>
        /// Registered with a Visible default, so a window that never sets it reports Visible; the
        /// three button-visibility registrations differ only in name.
        /// </summary>
        public static readonly DependencyProperty MinimizeButtonVisibilityProperty =
            DependencyProperty.Register("MinimizeButtonVisibility", typeof(Visibility), typeof(WindowBase),
                new FrameworkPropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty MaximizeButtonVisibilityProperty =
            DependencyProperty.Register("MaximizeButtonVisibility", typeof(Visibility), typeof(WindowBase),
                new FrameworkPropertyMetadata(Visibility.Visible));

        public static readonly DependencyProperty CloseButtonVisibilityProperty =
            DependencyProperty.Register("CloseButtonVisibility", typeof(Visibility), typeof(WindowBase),
                new FrameworkPropertyMetadata(Visibility.Visible));

        /// <summary>
        /// 最小化ボタンの表示状態
        /// </summary>
        public Visibility MinimizeButtonVisibility
        {
            get
            {
                // The unchecked cast relies on the registration type and default, which keep a
                // Visibility value in the property.
                return (Visibility)this.GetValue(MinimizeButtonVisibilityProperty);
            }

            set
            {
                this.SetValue(MinimizeButtonVisibilityProperty, value);
            }
        }

        /// <summary>
        /// 最大化ボタンの表示状態
        /// </summary>
        public Visibility MaximizeButtonVisibility
        {
            get
            {
                return (Visibility)this.GetValue(MaximizeButtonVisibilityProperty);
            }

            set
            {
                this.SetValue(MaximizeButtonVisibilityProperty, value);
            }
        }

        /// <summary>
        /// 閉じるボタンの表示状態
        /// </summary>
        public Visibility CloseButtonVisibility
        {
            get
            {
                return (Visibility)this.GetValue(CloseButtonVisibilityProperty);
            }

            set
            {
                this.SetValue(CloseButtonVisibilityProperty, value);
            }
        }

        /// <summary>
        /// Dispose済みか
        /// </summary>
        private bool _disposed;
        #endregion

        #region Constructors
        public WindowBase()
            : base()
        {
            // Subscribing in the constructor, before any DataContext is assigned, means the hook
            // also runs for the first assignment and not only for later replacements.
            this.DataContextChanged += WindowBase_DataContextChanged;
        }
        #endregion

        #region Events
        private void WindowBase_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            this.OnDataContextChanged();
        }
        #endregion

        #region Methods
        /// <summary>
        /// データソースが変わったときに実行されます。
        /// </summary>
        protected abstract void OnDataContextChanged();
        #endregion

        #region Destructors
        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization here means no finalizer will run for this object after an
            // explicit Dispose.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// リソースを破棄します。
        /// </summary>
        /// <param name="disposing">TRUE=Dispose中.</param>
        protected virtual void Dispose(bool disposing)
        {
            // The flag turns a second call into a no-op; the disposing argument is not consulted,
            // so both call paths behave the same.
            if (_disposed == false)
            {
                _disposed = true;
            }
        }
        #endregion
    }
}
