/*
 * Decorator whose MarginWidth becomes a uniform Margin on itself, shifting the window content it
 * wraps. A positive value is reduced by one before it is applied, while zero and negative values
 * pass through unchanged.
 */
using System;
using System.Windows;
using System.Windows.Documents;

namespace QUADAVAN.View.Styles.CustomTitle
{
    /// <summary>
    /// CustomWindowコンテンツ表示位置シフト用コントロール(Windowで2つ目以降のコントロール配置用)
    /// </summary>
    public class CustomAdornerDecorator : AdornerDecorator
    {
        /// <summary>
        /// コンテンツポジションをずらす値
        /// </summary>
        public Double MarginWidth
        {
            get { return (Double)this.GetValue(MarginWidthProperty); }
            set { this.SetValue(MarginWidthProperty, value); }
        }

        /// <summary>
        /// Worked examples: 5 gives a Margin of 4 on every side, and 0.5 becomes -0.5. The default
        /// of 0 never triggers this callback, so Margin keeps its own value until MarginWidth
        /// changes.
        /// </summary>
        private static void OnPropertychanged(DependencyObject dependency, DependencyPropertyChangedEventArgs args)
        {
            CustomAdornerDecorator target = (CustomAdornerDecorator)dependency;

            // ウィンドウ枠に配置するためMarginWidthの値が正なら-1して設定する
            double v = (double)args.NewValue;
            if (v > 0)
            {
                v--;
            }
            target.Margin = new Thickness(v);
        }

        /// <summary>
        /// 依存プロパティ MarginWidth：コンテンツポジションをずらす
        /// </summary>
        public static readonly DependencyProperty MarginWidthProperty =
            DependencyProperty.Register(
                "MarginWidth",
                typeof(Double),
                typeof(CustomAdornerDecorator),
                new UIPropertyMetadata(
                    // デフォルト値
                    default(Double),
                    // コールバック
                    new PropertyChangedCallback(OnPropertychanged)
                )
            );
    }
}
