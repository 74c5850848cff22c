/*
 * Reorders saved settings in the print history dialog by drag and drop, and removes the window's
 * minimize button once its handle exists. A press on a settings row records the row and the press
 * point. Moving past the system drag threshold adds a ghost adorner over the list and starts a
 * blocking drag; during the drag the ghost follows the cursor and only the settings list accepts
 * the drop. The drop handler moves the selected item inside the list's ObservableCollection, and
 * then the ghost and saved row are cleared. OK and Cancel hand off to the view model before the
 * base dialog handling runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Collections.ObjectModel;
using QUADAVAN.UserControls.DragListBoxs;
using QUADAVAN.ViewModel.Windows;
using QUADAVAN.Model.ListItem;
using QUADAVAN.Utility;

namespace QUADAVAN.View.Windows
{
    /// <summary>
    /// PrintHistoryWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class PrintHistoryWindow : SettingDialogWindow
    {
        /// <summary>ウィンドウスタイル取得用インデックス</summary>
        private const int GWL_STYLE = -16;
        /// <summary>最小化ボタンのスタイル</summary>
        private const int WS_MINIMIZEBOX = 0x00020000;

        /// <summary>マウス移動開始した項目</summary>
        private ListViewItem _draggingItem;
        /// <summary>ドラッグ開始位置</summary>
        private Point _dragStartPoint;
        /// <summary>ドラッグ中のゴースト</summary>
        private DragAdorner _dragGhost;

        #region |ctor|

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PrintHistoryWindow()
        {
            InitializeComponent();
        }

        #endregion

        #region |SettingDialogWindow Member|

        /// <summary>
        /// ウィンドウの種類
        /// </summary>
        /// <returns>印刷履歴ウィンドウ</returns>
        protected override CS_WINDOWTYPE WindowType()
        {
            return CS_WINDOWTYPE.PRINTHISTORY;
        }

        #endregion

        #region |Event Handler|

        /// <summary>
        /// ハンドルが作成された時
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            // 最小化ボタンのスタイルを削除.
            IntPtr hWnd = new System.Windows.Interop.WindowInteropHelper(this).Handle;
            // Reads the window's style bits through GWL_STYLE and clears only the minimize-box
            // bit, so every other style bit is written back unchanged.
            int nWindowExStyle = NativeMethods.GetWindowLong(hWnd, GWL_STYLE);
            int nTargetStle = nWindowExStyle & ~WS_MINIMIZEBOX;
            // Writes only when the bit was actually set, so a window that already lacks a minimize
            // box is left alone.
            if (nWindowExStyle != nTargetStle)
            {
                NativeMethods.SetWindowLongPtr(hWnd, GWL_STYLE, (IntPtr)nTargetStle);
            }
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                var viewModel = DataContext as PrintHistoryWindowViewModel;

                // Fills the view model once the window has loaded; the catch lets the window still
                // open when loading throws.
                viewModel.Initialize();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs after the first render, when both lists have their items: the history list gets
        /// focus first, otherwise the settings list, and neither gets focus when both are empty.
        /// </summary>
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            // Fix ListViewの選択項目にフォーカスを設定するように設定(最初に有効なListViewにフォーカスを当てる)
            if (this.PrintHistoryList.HasItems)
            {
                this.PrintHistoryList.Focus();
            }
            else if (this.MySettingsList.HasItems)
            {
                this.MySettingsList.Focus();
            }
        }

        /// <summary>
        /// マウスの左ボタンが押来た時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMySettingItemPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Remembers which row was pressed and where inside it; a later move starts a drag only
            // over this same row, and the point, relative to the row, also anchors the ghost.
            _draggingItem = sender as ListViewItem;
            _dragStartPoint = e.GetPosition(_draggingItem);
        }

        /// <summary>
        /// マウスが押された後移動した時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMySettingItemPreviewMouseMove(object sender, MouseEventArgs e)
        {
            // A drag begins only while the left button is held, no ghost exists yet, and the
            // pointer is over the pressed row, and only once the move from the press point exceeds
            // the system minimum on either axis; if that minimum were 4, moving 5 pixels right
            // would start it.
            ListViewItem item = sender as ListViewItem;
            // マウスの左ボタンが押され,DragGhostがまだ作成されていない,マウスの移動開始した項目と現在の項目が同じ場合続ける.
            if (e.LeftButton == MouseButtonState.Pressed
                && _dragGhost == null
                && _draggingItem == item)
            {
                // ドラッグ中指定した要素上のマウスポインタ位置を取得する.
                Point currentPoint = e.GetPosition(item);

                // ドラッグえりあの金額と比較する.
                if (SystemParameters.MinimumHorizontalDragDistance < Math.Abs(currentPoint.X - this._dragStartPoint.X)
                    || SystemParameters.MinimumVerticalDragDistance < Math.Abs(currentPoint.Y - this._dragStartPoint.Y))
                {
                    // Drops are accepted only for the length of this drag, because AllowDrop is
                    // switched off again after DoDragDrop returns.
                    MySettingsList.AllowDrop = true;

                    // AdornerLayer取得
                    AdornerLayer layer = AdornerLayer.GetAdornerLayer(MySettingsList);
                    // DragGhost作成
                    _dragGhost = new DragAdorner(MySettingsList, item, 0.5, _dragStartPoint);
                    // AdornerLayerにAdorner(装飾)を追加する
                    layer.Add(_dragGhost);

                    // Source(ListViewItem)に新しいDataObjectを登録し.ドラッグ開始される.
                    DragDrop.DoDragDrop(item, item, DragDropEffects.Move);

                    // ドロップされたらAdorner(装飾)を削除し$DragGhost,_draggingItemをnullのセットする.
                    layer.Remove(_dragGhost);
                    // DoDragDrop blocks until the drop or cancel, so this cleanup runs after the
                    // drop handler; clearing the ghost and the row lets the next press start a new
                    // drag.
                    _dragGhost = null;
                    _draggingItem = null;

                    MySettingsList.AllowDrop = false;
                }
            }
        }

        /// <summary>
        /// ドラッグしている途中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMySettingItemQueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            // Called repeatedly while dragging; it keeps the ghost under the cursor by taking the
            // cursor position relative to the list's top-left corner, both expressed in window
            // coordinates.
            if (this._dragGhost != null)
            {
                // マウスのウィンドウ中の位置を取得する.
                Point currentPoint = ViewUtility.GetCursorPoint(this);

                // マウスの左上隅のスクリーン位置を取得する.
                Point sPoint = this.PointFromScreen(MySettingsList.PointToScreen(new Point(0, 0)));

                // currentPointの座標は(sPoint)を変更する.
                _dragGhost.LeftOffset = currentPoint.X - sPoint.X;
                _dragGhost.TopOffset = currentPoint.Y - sPoint.Y;
            }
        }

        /// <summary>
        /// ドロップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMySettingsListDrop(object sender, DragEventArgs e)
        {
            // listViewにドロップした時のマウスのスクリーン位置を取得する.
            Point currentListPoint = e.GetPosition(MySettingsList);

            // 項目を移動した項目のインデックスを取得する.
            int index = MySettingsList.SelectedIndex;

            // ObservableCollection<PrintHistory>を取得する.
            var items = MySettingsList.ItemsSource as ObservableCollection<PrintHistory>;

            // リストの項目がInsertされる位置を判断する.
            // fix 不具合#13 最初の部分を除いてデフォールトを入れないと、一番上の取り扱いが不正.(設定名が後ろに移動する)
            for (int i = 1; i < MySettingsList.Items.Count; i++)
            {
                // The source index comes from SelectedIndex. Rows are scanned from index 1, and
                // the drop Y is compared with each row's vertical midpoint; the first row whose
                // midpoint lies below the cursor fixes the slot, and rows without a generated
                // container are skipped.
                var mySettingListItem = MySettingsList.ItemContainerGenerator.ContainerFromIndex(i) as ListViewItem;
                if (mySettingListItem != null)
                {
                    // マウスのスクリーン位置と、現在の項目の垂直マウスの半分の位置を比較する.
                    Point mousCurrentPoint = MySettingsList.PointFromScreen(mySettingListItem.PointToScreen(new Point(0, mySettingListItem.ActualHeight / 2)));
                    // 移動した項目が、Foreachの項目以前なら、項目を移動する.
                    if (currentListPoint.Y < mousCurrentPoint.Y)
                    {
                        // 項目を移動する.
                        items.Move(index, index < i ? i - 1 : i);
                        // Moving down targets i-1 because removing the row shifts later rows up;
                        // for example, row 0 dropped above row 3's midpoint gives Move(0, 2),
                        // landing just before the former row 3, while row 4 dropped there gives
                        // Move(4, 3). Since the scan starts at 1, slot 0 is reached only by row 0
                        // itself.
                        return;
                    }
                }
            }
            // The cursor is below every midpoint, so the row goes to the end of the collection.
            items.Move(index, items.Count - 1);
        }

        /// <summary>
        /// [OK]ボタンのプレスされた時の動作
        /// </summary>
        protected override void OnButtonOKClick(object sender, RoutedEventArgs e)
        {
            // The view model commits its changes before the base OK handling runs.
            var viewModel = DataContext as PrintHistoryWindowViewModel;
            viewModel.ButtonClick_Ok();

            base.OnButtonOKClick(sender, e);
        }

        /// <summary>
        ///  [Cancel]ボタンのプレスされた時の動作
        /// </summary>
        protected override void OnButtonCancelClick(object sender, RoutedEventArgs e)
        {
            // The view model is told of the cancel before the base Cancel handling runs.
            var viewModel = DataContext as PrintHistoryWindowViewModel;
            viewModel.OnButtonClickCancel();

            base.OnButtonCancelClick(sender, e);
        }

        /// <summary>
        /// ListView項目にフォーカスが取れるように
        /// ※ 行選択に背景色がつかない問題の対応
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnListViewGotFocus(object sender, RoutedEventArgs e)
        {
            var listView = sender as ListView;
            if(listView != null)
            {
                // 選択したLIstViewItemを親メソッドでCLearされた後にクリアされているので、選択し直し
                listView.SelectedItem = listView.SelectedItem;
            }
        }
        #endregion
    }
}
