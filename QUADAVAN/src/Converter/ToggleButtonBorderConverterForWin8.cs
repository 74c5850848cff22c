/*
 * Converts a nullable bool, such as a toggle's checked state, into a border thickness for WPF
 * bindings. Only on OS version 6.2 does a true value thicken the border by one.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace QUADAVAN.Converter
{
    [ValueConversion(typeof(bool?), typeof(double))]
    public class ToggleButtonBorderConverterForWin8 : IValueConverter
    {
        /// <summary>
        /// Read once when the type initializes; any other major/minor pair takes the else branch.
        /// </summary>
        private static readonly bool isWindows8 = Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 2;

        public double DefaultThickness { get; set; }

        public ToggleButtonBorderConverterForWin8()
        {
            this.DefaultThickness = 1;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (isWindows8)
            {
                bool? v = (bool?)value;
                if (v.HasValue && v == true)
                {
                    // With the default of 1, true yields 2, while false or null yields 1.
                    return this.DefaultThickness + 1;
                }
                return this.DefaultThickness;
            }
            else
            {
                return this.DefaultThickness;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
