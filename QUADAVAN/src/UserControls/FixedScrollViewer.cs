/*
 * A ScrollViewer that marks every RequestBringIntoView from its content as handled, so focusing a
 * child does not scroll it. It also intercepts the mouse wheel: it marks the wheel handled so it
 * does not scroll itself, then raises a fresh MouseWheel event from its logical parent so an outer
 * scroller can react. The one exception is a focused element inside a ComboBox's template, where
 * the wheel is left alone.
 */
#region using
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
#endregion

namespace QUADAVAN.UserControls
{
	///<summary>
	///スクロールバーの不具合を回避するパッチ
	///</summary>
	public class FixedScrollViewer : ScrollViewer
	{
		///<summary>
		///コンストラクタ
		///</summary>
		public FixedScrollViewer()
		{
			//マウスのホイール回転を上位のScrollViewerに伝播する
			this.PreviewMouseWheel += FixedScrollViewer_PreviewMouseWheel;

			//スクロールバーの大きさが異常になる不具合の回避
			this.RequestBringIntoView += FixedScrollViewer_RequestBringIntoView;
		}

		///<summary>
		///スクロールバーの大きさが異常になる不具合の回避
		///</summary>
		private void FixedScrollViewer_RequestBringIntoView( object sender, RequestBringIntoViewEventArgs e )
		{
			//子オブジェクトが要求したBringIntoViewを無視
			e.Handled = true;
		}

		#region マウスホイールの伝播
		///<summary>
		///マウスのホイール回転を上位のScrollViewerに伝播する
		///</summary>
		private void FixedScrollViewer_PreviewMouseWheel( object sender, MouseWheelEventArgs e )
		{
			// The sender is this viewer, because the handler is attached to its own
			// PreviewMouseWheel.
			ScrollViewer scrollViewerParent = sender as ScrollViewer;

			if( (null != scrollViewerParent)
			 && (!e.Handled) )
			{
				//コンボボックス使用中の場合は除外する
				FrameworkElement parent1 = (System.Windows.Input.Keyboard.FocusedElement as FrameworkElement);
				if( null != parent1 )
				{
					FrameworkElement fmcComboBoxItemRoot = parent1.Parent as FrameworkElement;
					if( (null != fmcComboBoxItemRoot )
					 && (null != fmcComboBoxItemRoot.TemplatedParent) )
					{
						// An exact type comparison, so a class derived from ComboBox does not
						// match and its wheel is forwarded.
						if( fmcComboBoxItemRoot.TemplatedParent.GetType() == typeof( ComboBox ) )
						{
							return;
						}
					}
				}

				//イベントを無効化する
				e.Handled = true;

				//MouseWheelを再発行する
				MouseWheelEventArgs mouseWheelEventArgs = new MouseWheelEventArgs( e.MouseDevice, e.Timestamp, e.Delta );
				// The copy keeps the original device, timestamp and delta, and is raised as the
				// bubbling MouseWheel event. If the viewer has no logical parent, the wheel is
				// already marked handled and nothing receives it.
				mouseWheelEventArgs.RoutedEvent = UIElement.MouseWheelEvent;
				mouseWheelEventArgs.Source = sender;
				UIElement parent = scrollViewerParent.Parent as UIElement;
				if( null != parent )
				{
					parent.RaiseEvent( mouseWheelEventArgs );
				}
			}
		}
		#endregion
	}
}
