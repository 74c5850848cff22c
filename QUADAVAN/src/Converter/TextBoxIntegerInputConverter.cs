/*
 * Turns an int into text for a text box and turns edited text back. Text that is not an integer
 * falls back to the last value shown, and the result is clamped into the range MinValue to
 * MaxValue. The defaults cover the whole int range, so no clamping happens unless the limits are
 * set.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace QUADAVAN.Converter
{
    [ValueConversion(typeof(int), typeof(string))]
    public class TextBoxIntegerInputConverter : IValueConverter
    {
        private int mValue;
        public TextBoxIntegerInputConverter()
        {
            MaxValue = int.MaxValue;
            MinValue = int.MinValue;
        }

        public int MaxValue { get; set; }
        public int MinValue { get; set; }

        public object Convert(object value, Type targetType,
                              object parameter, System.Globalization.CultureInfo culture)
        {
            // Remembers the last value shown so ConvertBack can restore it. The value must be a
            // boxed int, or the cast throws.
            mValue = (int)value;
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType,
                              object parameter, System.Globalization.CultureInfo culture)
        {
            int inputInt;
            // For example, with 7 last shown and MaxValue 100, the text "abc" gives 7 and the text
            // "150" gives 100. The parse uses the current thread culture, not the culture
            // argument.
            bool isIntCheck = Int32.TryParse(value.ToString(), out inputInt);
            if (isIntCheck == false)
            {
                inputInt = mValue;
            }

            if (inputInt > MaxValue)
            {
                inputInt = MaxValue;
            }

            // The minimum is checked last, so if MinValue is greater than MaxValue the result is
            // MinValue.
            if (inputInt < MinValue)
            {
                inputInt = MinValue;
            }

            return inputInt;
        }
    }
}
