/*
 * Code-behind that forwards every button click and trim gesture to the controller returned by
 * NWFUIDataContext.GetUIController(). The landscape and portrait buttons set the using-area
 * direction, and the zoom buttons step its scale up or down. A trim drag is reported as a begin
 * call, repeated drag calls and an end call. Exceptions from the three trim calls are caught and
 * discarded.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CNPSPCNT;
using QUADAVAN.Util;
using QUADAVAN;
using QUADAVAN.Dialogs;

namespace QUADAVAN.UserControls
{
	/// <summary>
	/// UserPatternPrintAreaPreview.xaml の相互作用ロジック
	/// </summary>
	public partial class UserPatternPrintAreaPreview : UserControl
	{
		#region 初期化処理
		public UserPatternPrintAreaPreview()
		{
			this.InitializeComponent();
		}
		#endregion

		#region ボタン
		private void ButtonLandscape_Click( object sender, RoutedEventArgs e )
		{
			NWFUIDataContext.GetUIController().SetUsingAreaDirection( CS_PAGEDIRECTION.CS_PAGEDIRECTION_LANDSCAPE );
		}

		private void ButtonPortrait_Click( object sender, RoutedEventArgs e )
		{
			NWFUIDataContext.GetUIController().SetUsingAreaDirection( CS_PAGEDIRECTION.CS_PAGEDIRECTION_PORTRAIT );
		}

		private void ButtonZoomIn_Click( object sender, RoutedEventArgs e )
		{
			NWFUIDataContext.GetUIController().ChangeUsingAreaScaleAtButton( true );
		}

		private void ButtonZoomOut_Click( object sender, RoutedEventArgs e )
		{
			NWFUIDataContext.GetUIController().ChangeUsingAreaScaleAtButton( false );
		}
		#endregion

		#region 編集フック
		private void TrimImage_TrimBegan( object sender, RoutedEventArgs e )
		{
			try
			{
				NWFUIDataContext.GetUIController().BeginUsingAreaEditting( false );
			}
			catch( Exception )
			{
			}
		}

		private void TrimImage_HookTrimMove( object sender, RoutedEventArgs e )
		{
			try
			{
				// The event's OriginalSource is cast to HookMoveArgs to get the drag point and
				// offsets. If the cast fails, the catch ignores this move.
				var hookMoveArgs = (UserTrimImage.HookMoveArgs)e.OriginalSource;
				CS_SLOTDRAGGINGTYPE dragType = DragPoint.ConvertEVRAVIKDraggingType( hookMoveArgs.DragPointValue );
				// Passes the preview's current rendered size as a rectangle at the origin,
				// together with the drag.
				Rect viewRect = new Rect( 0, 0, this.PrintAreaPreview.ActualWidth, this.PrintAreaPreview.ActualHeight );
				// The casts truncate toward zero, so a move of 2.7 becomes 2 and -2.7 becomes -2.
				NWFUIDataContext.GetUIController().DragUsingArea( dragType, viewRect, (int)hookMoveArgs.MoveX, (int)hookMoveArgs.MoveY );
			}
			catch( Exception )
			{
			}
		}

		/// <summary>
		/// Ends the editing session opened by the TrimBegan handler.
		/// </summary>
		private void TrimImage_TrimEnded( object sender, RoutedEventArgs e )
		{
			try
			{
				NWFUIDataContext.GetUIController().EndUsingAreaEditting();
			}
			catch( Exception )
			{
			}
		}
		#endregion
	}
}
