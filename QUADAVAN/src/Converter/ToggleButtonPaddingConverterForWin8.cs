/*
 * Converts a toggle button's IsChecked value into a padding value. On an OS reporting version 6.2,
 * a checked button gets one unit less than DefaultPadding; in every other case DefaultPadding is
 * returned unchanged. Only the one-way conversion is supported.
 */
using System;
using System.Windows.Data;

namespace QUADAVAN.Converter
{
    /// <summary>
    /// トグルボタンのパディングを調整するための変換クラス
    /// IsChecked値がtrueの場合に、paddingを調整する
    /// メモ:Windows8ではトグルボタンを押したときに表示がずれるため調整する
    /// </summary>
    [ValueConversion(typeof(bool?), typeof(double))]
    public class ToggleButtonPaddingConverterForWin8 : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Evaluated once per process from the OS version, major 6 and minor 2.
        /// </summary>
        static private bool isWindows8 = ((System.Environment.OSVersion.Version.Major == 6) && (System.Environment.OSVersion.Version.Minor == 2));
        
        public double DefaultPadding { get; set; }
        
        public ToggleButtonPaddingConverterForWin8(){
            DefaultPadding = 1.0;
        }
        
        //メモ:コンバータから返される値がチェックされているかどうかを判定する
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (isWindows8) {
                // The value must be a boxed bool or null; null or false yields DefaultPadding, and
                // with the default of 1.0 a checked button yields 0.0.
                bool? isChecked = (bool?)value;
                if (isChecked.HasValue && isChecked == true) {
                    return this.DefaultPadding - 1;
                }
                
                return this.DefaultPadding;
            }
            return this.DefaultPadding;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
