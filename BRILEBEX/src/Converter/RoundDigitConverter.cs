/*
 * Formats a double with a fixed number of decimal places chosen through DigitNumber, and parses
 * edited text back, falling back to the last displayed value when the text does not parse.
 */
namespace BRILEBEX.Converter
{
    using System;
    using System.Windows.Data;
    using System.Globalization;
    public class RoundDigitConverter : IValueConverter
    {
        private string _format = string.Empty;

        private uint _digitNumber;

        private double _value;

        public uint DigitNumber
        {
            get { return _digitNumber; }
            set
            {
                _digitNumber = value;
                CreateStringFormat(value);
            }
        }

        /// <summary>
        /// Builds a .NET format string such as "0.000" for 3; 0 or anything above 6 gives "0",
        /// which rounds to a whole number.
        /// </summary>
        public void CreateStringFormat(uint digitNumber)
        {
            _format = "0";
            if (1 <= digitNumber && digitNumber <= 6)
            {
                _format += ".";
                for (uint i = 1; i <= digitNumber; i++)
                {
                    _format += "0";
                }
            }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Kept so ConvertBack can return it when the entered text is not a number; until
            // DigitNumber is set the format is empty and ToString uses the general format.
            _value = (double)value;
            return ((double)value).ToString(_format);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double outValue;
            if (double.TryParse(value.ToString(), out outValue)) 
            {
                return outValue;
            }
            return _value;
        }
    }
}
