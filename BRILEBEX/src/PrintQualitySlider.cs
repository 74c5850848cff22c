/*
 * Provides a quality picker built around a templated Slider: QualityValue, a level from 4 to 8, is
 * kept in step with the template's slider named "slider", and five IsEnabled flags switch levels 4
 * through 8 on or off individually. When a disabled level is requested, coercion either keeps the
 * current value during a drag or steps from the current value toward the request until it finds an
 * enabled level, and writes the result back to the slider. The same file holds AnchorCollection,
 * an observable list of Anchor items that tracks one selected item by both index and reference.
 */
namespace BRILEBEX
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    public class PrintQualitySlider : Control
    {
        /// <summary>
        /// Set while the left button is held as the pointer moves over the slider and cleared when
        /// it leaves; coercion uses it to refuse a disabled level during a drag instead of jumping
        /// past it.
        /// </summary>
        private bool _isDragging;

        public static readonly DependencyProperty QualityValueProperty;

        public static readonly DependencyProperty IsEnabled1Property;

        public static readonly DependencyProperty IsEnabled2Property;

        public static readonly DependencyProperty IsEnabled3Property;

        public static readonly DependencyProperty IsEnabled4Property;

        public static readonly DependencyProperty IsEnabled5Property;

        private Slider _slider;

        static PrintQualitySlider()
        {
            // Default 6 is the middle level and is not coerced; the changed callback mirrors
            // values into the slider and the coerce callback redirects disabled levels.
            QualityValueProperty = DependencyProperty.Register("QualityValue", typeof(int), typeof(PrintQualitySlider), new UIPropertyMetadata(6, OnQualityValuePropertyChanged, CoerceQualityValueProperty));
            // Levels 4 to 8 map to IsEnabled1 through IsEnabled5 in CheckIsQualityEnabled; all
            // start enabled, and changing a flag does not by itself re-coerce QualityValue.
            IsEnabled1Property = DependencyProperty.Register("IsEnabled1", typeof(bool), typeof(PrintQualitySlider), new UIPropertyMetadata(true));
            IsEnabled2Property = DependencyProperty.Register("IsEnabled2", typeof(bool), typeof(PrintQualitySlider), new UIPropertyMetadata(true));
            IsEnabled3Property = DependencyProperty.Register("IsEnabled3", typeof(bool), typeof(PrintQualitySlider), new UIPropertyMetadata(true));
            IsEnabled4Property = DependencyProperty.Register("IsEnabled4", typeof(bool), typeof(PrintQualitySlider), new UIPropertyMetadata(true));
            IsEnabled5Property = DependencyProperty.Register("IsEnabled5", typeof(bool), typeof(PrintQualitySlider), new UIPropertyMetadata(true));

            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PrintQualitySlider), new FrameworkPropertyMetadata(typeof(PrintQualitySlider)));
        }

        public int QualityValue
        {
            get { return (int)GetValue(QualityValueProperty); }
            set { SetValue(QualityValueProperty, value); }
        }

        public bool IsEnabled1
        {
            get { return (bool)GetValue(IsEnabled1Property); }
            set { SetValue(IsEnabled1Property, value); }
        }

        public bool IsEnabled2
        {
            get { return (bool)GetValue(IsEnabled2Property); }
            set { SetValue(IsEnabled2Property, value); }
        }

        public bool IsEnabled3
        {
            get { return (bool)GetValue(IsEnabled3Property); }
            set { SetValue(IsEnabled3Property, value); }
        }

        public bool IsEnabled4
        {
            get { return (bool)GetValue(IsEnabled4Property); }
            set { SetValue(IsEnabled4Property, value); }
        }

        public bool IsEnabled5
        {
            get { return (bool)GetValue(IsEnabled5Property); }
            set { SetValue(IsEnabled5Property, value); }
        }


        /// <summary>
        /// Until a template with a Slider named "slider" is applied, _slider stays null and every
        /// callback below skips the slider update.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _slider = GetTemplateChild("slider") as Slider;
            if (_slider != null)
            {
                _slider.MouseMove += OnsliderMouseMove;
                _slider.ValueChanged += OnSliderValueChanged;
                _slider.MouseLeave += OnSliderMouseLeave;
            }
        }

        private void OnSliderMouseLeave(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        }

        private void OnSliderValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Slider values are truncated to int, e.g. 6.7 becomes 6; setting QualityValue runs
            // the coercion, which may move the slider back and raise this handler again with the
            // corrected value.
            QualityValue = (int)e.NewValue;
        }

        private void OnsliderMouseMove(object sender, MouseEventArgs e)
        {
            // A drag is recorded only while the left button is down during movement; releasing
            // without moving keeps the flag until the next move or leave.
            _isDragging = (e.LeftButton == MouseButtonState.Pressed);
        }

        /// <summary>
        /// Assigning the slider the value it already has raises no ValueChanged, which ends the
        /// round trip with OnSliderValueChanged.
        /// </summary>
        private static void OnQualityValuePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            PrintQualitySlider control = d as PrintQualitySlider;
            if (control._slider != null)
            {
                control._slider.Value = (int)e.NewValue;
            }
        }

        /// <summary>
        /// Decides the value QualityValue actually takes: an enabled level is accepted as is, a
        /// disabled one during a drag keeps the current value, and otherwise the search below picks
        /// a level.
        /// </summary>
        private static object CoerceQualityValueProperty(DependencyObject d, object newValue)
        {
            PrintQualitySlider control = null;
            int value = 0;
            try
            {
                control = d as PrintQualitySlider;
                value = (int)newValue;
            }
            catch (Exception)
            {
                if (control._slider != null)
                {
                    control._slider.Value = value;
                }
                return newValue;
            }

            if (CheckIsQualityEnabled(value, control))
            {
                if (control._slider != null)
                {
                    control._slider.Value = value;
                }
                return value;
            }


            // Still the value from before this set, since coercion runs before the new value is
            // stored.
            int currentValue = control.QualityValue;

            if (control._isDragging)
            {
                if (control._slider != null)
                {
                    control._slider.Value = currentValue;
                }
                return currentValue;
            }

            // Example: current 5, request 7 with 7 disabled and 6 enabled gives step +1, tv 6,
            // enabled, so 6 is returned; the first enabled level after the current one wins, not
            // the one nearest the request. A request equal to the current value walks downward.
            // Leaving 4..8 without a match keeps the current value.
            int step = ((currentValue < value) ? 1 : -1);
            int tv = currentValue;
            do
            {
                tv += step;
                if (tv < 4 || tv > 8)
                {
                    value = currentValue;
                    break;
                }
                if (CheckIsQualityEnabled(tv, control))
                {
                    value = tv;
                    break;
                }
            } while (true);

            if (control._slider != null)
            {
                control._slider.Value = value;
            }

            return value;
        }

        /// <summary>
        /// Any number outside 4..8 counts as disabled.
        /// </summary>
        private static bool CheckIsQualityEnabled(int value, PrintQualitySlider control)
        {
            bool result = false;
            switch (value)
            {
                case 4:
                    if (control.IsEnabled1)
                        result = true;
                    break;
                case 5:
                    if (control.IsEnabled2)
                        result = true;
                    break;
                case 6:
                    if (control.IsEnabled3)
                        result = true;
                    break;
                case 7:
                    if (control.IsEnabled4)
                        result = true;
                    break;
                case 8:
                    if (control.IsEnabled5)
                        result = true;
                    break;
                default:
                    break;
            }
            return result;
        }
    }

    /// <summary>
    /// Only the two selection setters change the selection; adding, removing or moving items leaves
    /// the stored index and anchor as they were.
    /// </summary>
    public class AnchorCollection : ObservableCollection<Anchor>
    {
        private Anchor _selectedAnchor;

        private int _selectedIndex = -1;

        public AnchorCollection()
        {

        }
        public AnchorCollection(ICollection<Anchor> collection)
            : base(collection)
        { }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                // Out-of-range indexes and the current index are ignored, so -1 cannot clear the
                // selection here; setting SelectedAnchor to null does that.
                if (value >= 0 && value < this.Count && _selectedIndex != value)
                {
                    _selectedIndex = value;
                    _selectedAnchor = this[_selectedIndex];
                }
                
            }
        }

        public Anchor SelectedAnchor
        {
            get
            {
                // An empty list reports no selection even if an anchor was stored earlier.
                if (this.Count < 1)
                    return null;

                return _selectedAnchor;
            }
            set
            {
                if (value != null)
                {
                    // Compares with == on Anchor; an anchor not in the list still becomes the
                    // selected anchor while the previous index is kept.
                    foreach (var anchorIndex in this.Select((v, i) => new { v, i }))
                    {
                        if (anchorIndex.v == value)
                        {
                            _selectedIndex = anchorIndex.i;
                            break;
                        }
                    }
                }
                else
                {
                    _selectedIndex = -1;
                }

                _selectedAnchor = value;
            }
        }

        /// <summary>
        /// The copy starts with the same items, index and selected anchor as this list.
        /// </summary>
        public AnchorCollection Clone()
        {
            var clone = new AnchorCollection(this);
            clone._selectedIndex = _selectedIndex;
            clone._selectedAnchor = _selectedAnchor;
            return clone;
        }
        /// <summary>
        /// Uses nothing from this instance: it returns a new two-point list from (0,0) to (255,255)
        /// with no selection.
        /// </summary>
        public AnchorCollection Default()
        {
            return new AnchorCollection{
                new Anchor{X=0,Y=0},
                new Anchor{X=255,Y=255},
            };
        }

    }
}
