/*
 * Attached bool property that, when set to true on a ScrollViewer, scrolls it to the middle of its
 * scrollable range in both directions. Setting it on other elements, or setting it to false, does
 * nothing.
 */
using System.Windows;
using System.Windows.Controls;

namespace QUADAVAN.View.Interactions.AttachedProperty
{
	/// <summary>
	/// Scrollbar制御用のアタッチドプロパティ
	/// </summary>
	internal class IsCenterScrollViewerAttachedProperty
	{
		//アタッチドプロパティの登録
		public static readonly DependencyProperty IsCenterScrollBarProperty = DependencyProperty.RegisterAttached("IsCenterScrollBar", typeof(bool), typeof(IsCenterScrollViewerAttachedProperty), new UIPropertyMetadata(false, OnIsCenterScrollBarChanged));

		//プロパティの値を取得するメソッド
		public static bool GetIsCenterScrollBar(DependencyObject obj)
		{
			return (bool)obj.GetValue(IsCenterScrollBarProperty);
		}
		//プロパティの値を設定するメソッド
		public static void SetIsCenterScrollBar(DependencyObject obj, bool value)
		{
			obj.SetValue(IsCenterScrollBarProperty, value);
		}

		//コールバック用
		private static void OnIsCenterScrollBarChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			ScrollViewer scrollViewer = sender as ScrollViewer;
			if (scrollViewer == null)
			{
				return;
			}
			if ((bool)e.NewValue)
			{
				// Half the scrollable extent centers the content: with ScrollableWidth 400 the
				// horizontal offset becomes 200. This runs only in the change callback, so setting
				// true again while already true does not re-center.
				scrollViewer.ScrollToHorizontalOffset(scrollViewer.ScrollableWidth * 0.5);
				scrollViewer.ScrollToVerticalOffset(scrollViewer.ScrollableHeight * 0.5);
				scrollViewer.UpdateLayout();
			}
		}
	}
}
