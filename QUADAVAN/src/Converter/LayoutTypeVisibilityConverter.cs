/*
 * Turns a CS_LAYOUT_TYPE bound value into Visible or Collapsed for one-way WPF bindings, with the
 * string ConverterParameter naming which group of controls is asking. Margin shows for IMAGE_SIZE
 * and COPY, ImageSize only for IMAGE_SIZE, Orientation for IMAGE_SIZE, SCAN_MARGIN and COPY, and
 * PageGrid only for COPY.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;
using QUADAVAN.UIData;
using BRILEBEX;

namespace QUADAVAN.Converter
{
    /// <summary>
    /// レイアウトタイプによる制御のコンバーター
    /// </summary>
    [ValueConversion(typeof(CS_LAYOUT_TYPE), typeof(Visibility))]
    class LayoutTypeVisibilityConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Starting at Collapsed means any unmatched layout type or unknown parameter hides the
            // control.
            var visibility = Visibility.Collapsed; ;

            // Only a Visibility target is accepted; binding to any other property type throws.
            if (targetType != typeof(Visibility))
                throw new InvalidOperationException("The target must be a Boolean?");

            // The value is unboxed directly, so a null or non-enum value throws instead of hiding
            // the control.
            var layoutType = ((CS_LAYOUT_TYPE)value);

            // A null parameter matches no case and also ends at Collapsed.
            switch ((string)parameter)
            {
                case "Margin":
                    if (layoutType == CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_IMAGE_SIZE
                    || layoutType == CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_COPY)
                    {
                        visibility = Visibility.Visible;
                    }
                    break;
                case "ImageSize":
                    if (layoutType == CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_IMAGE_SIZE)
                    {
                        visibility = Visibility.Visible;
                    }
                    break;
                case "Orientation":
                    if (layoutType == CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_IMAGE_SIZE
                    || layoutType == CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_SCAN_MARGIN
                    || layoutType == CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_COPY)
                    {
                        visibility = Visibility.Visible;
                    }
                    break;
                case "PageGrid":
                    if (layoutType == CS_LAYOUT_TYPE.CS_LAYOUT_TYPE_COPY)
                    {
                        visibility = Visibility.Visible;
                    }
                    break;
            }

            return visibility;
        }
        /// <summary>
        /// A Visibility cannot be mapped back to a layout type, so a two-way binding fails here.
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
