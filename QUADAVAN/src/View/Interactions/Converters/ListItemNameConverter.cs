/*
 * Gives the display name of an engine list item for combo boxes: the bridge's items (printer,
 * media, paper size, paper source, roll paper width, auto cut, the ID/string choices of the
 * settings panels, printer profiles) carry their names behind Get methods, which a binding path
 * cannot call. Any other value shows as its ToString, null as an empty string.
 */
using System;
using System.Windows.Data;

namespace QUADAVAN.View.Interactions.Converters
{
    /// <summary>
    /// エンジンのリスト項目を表示名に変換するコンバータです
    /// </summary>
    [ValueConversion(typeof(object), typeof(string))]
    public class ListItemNameConverter : IValueConverter
    {
        /// <summary>
        /// 項目の表示名を返す
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is WinPrinterInfo)
            {
                return ((WinPrinterInfo)value).GetPrinterName();
            }
            if (value is WinCIPEMediaItem)
            {
                return ((WinCIPEMediaItem)value).GetName();
            }
            if (value is WinCIPEIDItem)
            {
                return ((WinCIPEIDItem)value).GetName();
            }
            if (value is WinIDStringItem)
            {
                return ((WinIDStringItem)value).GetString();
            }
            if (value is WinProfileData)
            {
                return ((WinProfileData)value).GetProfilePath();
            }
            return (value == null) ? string.Empty : value.ToString();
        }

        /// <summary>
        /// 逆変換は行わない
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
