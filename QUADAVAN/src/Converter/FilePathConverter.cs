/*
 * Value converter that shows only the file name part of a path in one-way bindings; converting
 * back is not supported.
 */
using System;
using System.Windows;
using System.Globalization;
using System.Windows.Data;
using System.IO;

namespace QUADAVAN.Converter
{
	public class FilePathConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// For example "C:\img\a.jpg" becomes "a.jpg".
			return Path.GetFileName(value.ToString());
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			throw new NotSupportedException();
		}
	}
}
