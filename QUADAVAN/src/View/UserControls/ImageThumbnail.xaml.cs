/*
 * Connects the thumbnail drag list box to the view model held in DataContext. A drag reorder is
 * passed on as a reorder of thumbnails, and a plain mouse click jumps to the last selected
 * thumbnail whose IsUse is true. Handlers are attached in the constructor and on each Loaded, and
 * detached on Unloaded. Both handlers look up the view model on every event and do nothing when DataContext is
 * not an ImageThumbnailViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using QUADAVAN.ViewModel.CustomControls.DragListBoxs;

namespace QUADAVAN.View.UserControls
{
	/// <summary>
	///  ImageThumbnail.xaml の相互作用ロジック
	/// </summary>
	public partial class ImageThumbnail : UserControl
	{
		public ImageThumbnail()
		{
			this.InitializeComponent();

			this.ListBoxImageThumbnail.SequenceChanged += new BRILEBEX.SequenceChangedEventHandler(ListBoxImageThumbnail_SequenceChanged);
			this.ListBoxImageThumbnail.MouseUp += new System.Windows.Input.MouseButtonEventHandler(ListBoxImageThumbnail_MouseUp);

			this.Unloaded += new RoutedEventHandler(ImageThumbnail_Unloaded);
			this.Loaded += new RoutedEventHandler(ImageThumbnail_Loaded);
		}

		void ImageThumbnail_Loaded(object sender, RoutedEventArgs e)
		{
			// Detach first so that handlers attached in the constructor are not attached twice.
			this.ListBoxImageThumbnail.SequenceChanged -= new BRILEBEX.SequenceChangedEventHandler(ListBoxImageThumbnail_SequenceChanged);
			this.ListBoxImageThumbnail.MouseUp -= new System.Windows.Input.MouseButtonEventHandler(ListBoxImageThumbnail_MouseUp);
			this.ListBoxImageThumbnail.SequenceChanged += new BRILEBEX.SequenceChangedEventHandler(ListBoxImageThumbnail_SequenceChanged);
			this.ListBoxImageThumbnail.MouseUp += new System.Windows.Input.MouseButtonEventHandler(ListBoxImageThumbnail_MouseUp);
		}

		void ImageThumbnail_Unloaded(object sender, RoutedEventArgs e)
		{
			// Removing with a new delegate instance works because delegates compare equal by
			// target and method.
			this.ListBoxImageThumbnail.SequenceChanged -= new BRILEBEX.SequenceChangedEventHandler(ListBoxImageThumbnail_SequenceChanged);
			this.ListBoxImageThumbnail.MouseUp -= new System.Windows.Input.MouseButtonEventHandler(ListBoxImageThumbnail_MouseUp);
		}

		void ListBoxImageThumbnail_SequenceChanged(object sender, BRILEBEX.SequenceChangeEventArgs e)
		{
			ViewModel.UserControls.ImageThumbnailViewModel viewModel = this.DataContext as ViewModel.UserControls.ImageThumbnailViewModel;
			if(viewModel == null)
			{
				return;
			}
			// The selected index list and target index from the list box are handed over
			// unchanged.
			viewModel.ChangeThumbnailOrder(e.SelectedIndexList, e.IndexMoveTo);
		}

		void ListBoxImageThumbnail_MouseUp(object sender, MouseButtonEventArgs e)
		{
			ViewModel.UserControls.ImageThumbnailViewModel viewModel = this.DataContext as ViewModel.UserControls.ImageThumbnailViewModel;
			if (viewModel == null)
			{
				return;
			}

			// While IsARLocked returns true, a click selects nothing in the view model.
			if (viewModel.IsARLocked())
			{
				return;
			}

			// With Control held, the click ends here, so only the list box's own selection changes
			// and no jump is made.
			bool isControl = ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) != System.Windows.Input.ModifierKeys.None);
			if (isControl)
			{
				return;
			}

			// The handler is attached only to ListBoxImageThumbnail, so the sender is that list
			// box.
			ListBox listBox = (ListBox)sender;

			if (listBox.Items.Count == 0)
			{
				return;
			}

			IEnumerable<DragListBoxForThumbnailItemViewModel> item = listBox.SelectedItems.Cast<DragListBoxForThumbnailItemViewModel>();
			// If no selected item has IsUse set, LastOrDefault gives null, IndexOf then returns
			// -1, and the check below ends the handler.
			DragListBoxForThumbnailItemViewModel selectedItem = item.Where(i => i.IsUse).LastOrDefault(); // 選択しているもっとも後の画像にジャンプする
			int selectedIndex = listBox.Items.IndexOf(selectedItem);
			if (selectedIndex < 0)
			{
				return;
			}

			// Any exception thrown by SelectThumbnail is caught and ignored here.
			try
			{
				viewModel.SelectThumbnail(selectedIndex);
			}
			catch (Exception)
			{
			}
		}
	}
}
