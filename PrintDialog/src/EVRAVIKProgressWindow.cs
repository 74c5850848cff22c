/*
 * Shows a WPF progress window for a print job. Callers on any thread push the pages per copy, the
 * current zero-based page, the copy count and the collate flag. Each setter marshals onto the UI
 * thread and calls UpdatePrintMessage, which rebuilds the labels, the progress bar and the owner's
 * taskbar progress from these shared fields. Host callbacks, each given the constructor's data
 * pointer, fire on load, on the first cancel, just before a programmatic finish and after close. A
 * user close becomes a cancel, and only FinishDialogOnUIThread lets the window actually close.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Reflection;
using System.Resources;
using System.Windows.Shell;
namespace PrintDialog
{
	/// <summary>
	/// Every callback gets the IntPtr passed to the constructor; the show callback also gets the
	/// current UI culture, and the others get null.
	/// </summary>
	public delegate void DelegateDialogEvent(System.IntPtr inData, Object inArg);
	/// <summary>
	/// EVRAVIKProgressWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class EVRAVIKProgressWindow : Window
	{
		private const string RESOURCE_PROJECT_NAME = "ZENTEVEL";
		private const string RESOURCE_PACKAGE_NAME = ".Properties.Resources";
		/// <summary>
		/// Set on the UI thread and read by other threads through IsCanceling and
		/// SetProgressOnUIThread, hence volatile.
		/// </summary>
		private volatile bool mCancel;
		/// <summary>
		/// Becomes true only in FinishDialogOnUIThread; until then Window_Closing refuses every
		/// close.
		/// </summary>
		private volatile bool mCanClosing;
		private  DelegateDialogEvent mShowDialogEvent;
		private  DelegateDialogEvent mHideDialogEvent;
		private  DelegateDialogEvent mFinishDialogEvent;
		private  DelegateDialogEvent mCancelDialogEvent;
		private System.IntPtr mData;
		private int mCurrent;
		private int mMax;
		private int mCopyCount;
		private bool mCopy;

		private ResourceManager mResourceManager;

		public EVRAVIKProgressWindow(System.IntPtr inData)
		{
			InitializeComponent();
			this.ProgressBarPrint.Minimum = 0.0;
			this.ProgressBarPrint.Maximum = 100.0;

			this.mData = inData;

			// Resources come from an assembly loaded by name, and if it cannot be loaded the
			// constructor throws.
			Assembly resourceAssembly = System.Reflection.Assembly.Load(RESOURCE_PROJECT_NAME);
			mResourceManager = new ResourceManager(
				resourceAssembly.GetName().Name + RESOURCE_PACKAGE_NAME, resourceAssembly);

			// With mMax and mCurrent still 0, this call blanks the labels, bar and taskbar state,
			// provided the page-count resource string is non-empty.
			UpdatePrintMessage();
		}
		/**
		 * UIスレッドで進捗を設定
		 * @param 進捗
		 */
		public void SetProgressOnUIThread(int inProgress)
		{
			// After a cancel, progress updates are dropped, so the bar keeps its last value.
			if (mCancel)
			{
				return;
			}
			// Invoke with Send priority blocks the caller until the update has run on the UI
			// thread.
			if (!this.CheckAccess())
			{
				// 呼び出し先のコントロールのUIを作ったスレッドでない場合
				this.Dispatcher.Invoke(DispatcherPriority.Send,
					new System.Action(
					() =>
					{
						this.mCurrent = inProgress;
						UpdatePrintMessage();
					}
					));
			}
			else
			{
				this.mCurrent = inProgress;
				UpdatePrintMessage();
			}
		}
		/**
		 * 表示デリゲートイベントを設定
		 */
		public void SetShowDelegate(DelegateDialogEvent inDelegate)
		{
			this.mShowDialogEvent = inDelegate;
		}
		/**
		 * 非表示デリゲートイベントを設定
		 */
		public void SetHideDelegate(DelegateDialogEvent inDelegate)
		{
			this.mHideDialogEvent = inDelegate;
		}
		/**
		 * 終了デリゲートイベントを設定
		 */
		public void SetFinishDelegate(DelegateDialogEvent inDelegate)
		{
			this.mFinishDialogEvent = inDelegate;
		}
		/**
		 * キャンセルデリゲートイベントを設定
		 */
		public void SetCancelDelegate(DelegateDialogEvent inDelegate)
		{
			this.mCancelDialogEvent = inDelegate;
		}
		/**
		 * 部数を設定
		 */
		public void SetCopyCount(int copyCount)
		{
			this.mCopyCount = copyCount;
		}
		/**
		 * 丁合を設定
		 * @param inCopy	丁合
		 */
		public void SetCopyPrint(bool inCopy)
		{
			// The flag is stored on the calling thread, and only the message refresh is marshaled.
			this.mCopy = inCopy;
			if (!this.CheckAccess())
			{
				// 呼び出し先のコントロールのUIを作ったスレッドでない場合
				this.Dispatcher.Invoke(DispatcherPriority.Send,
					new System.Action(
					() =>
					{
						UpdatePrintMessage();
					}
					));
			}
			else
			{
				UpdatePrintMessage();
			}
		}
		/**
		 * UIスレッドで最大値を設定
		 * @param 最大値
		 */
		public void SetProgressNumOnUIThread(int inProgress)
		{
			if (!this.CheckAccess())
			{
				// 呼び出し先のコントロールのUIを作ったスレッドでない場合
				this.Dispatcher.Invoke(DispatcherPriority.Send,
					new System.Action(
					() =>
					{
						// mMax is the page count of one copy, and unlike the progress setter this
						// one also applies after a cancel.
						this.mMax = inProgress;
						UpdatePrintMessage();
					}
					));
			}
			else
			{
				this.mMax = inProgress;
				UpdatePrintMessage();
			}
		}
		/**
		 * キャンセル中??
		 */
		public bool IsCanceling()
		{
			return this.mCancel;
		}

		/**
		 * 終了処理をUIスレッドで実行
		 */
		public void FinishDialogOnUIThread()
		{
			if (!this.CheckAccess())
			{
				// 呼び出し先のコントロールのUIを作ったスレッドでない場合
				this.Dispatcher.Invoke(DispatcherPriority.Send,
					new System.Action(
					() =>
					{
						// The finish callback runs before mCanClosing is set, and Close then also
						// triggers Window_Closed, which fires the hide callback.
						if (this.mFinishDialogEvent != null)
						{
							this.mFinishDialogEvent(this.mData, null);
						}
						this.mCanClosing = true;
						this.Close();
					}
					));
			}
			else
			{
				if (this.mFinishDialogEvent != null)
				{
					this.mFinishDialogEvent(this.mData, null);
				}
				this.mCanClosing = true;
				this.Close();
			}
		}
		/**
		 * 印刷メッセージを更新
		 */
		private void UpdatePrintMessage()
		{
			string resultMessage = "";
			string resultCountMessage = "";
			// outMax starts as pages per copy, and the collated branch replaces it with the last
			// zero-based page index over all copies.
			int outMax = this.mMax;

			// This string is used as a two-argument format (current, total), and if it is missing
			// or empty the method returns without touching any control.
			string printPageCount = mResourceManager.GetString("IDS_PRINT_PAGE_COUNT");
			if ((printPageCount == null) || (printPageCount.Length == 0))
			{
				return;
			}
			if (outMax > 0)
			{
				// プログレスが初期化済みの場合
				bool copyPrint = this.mCopy;
				// A single copy is treated as not collated.
				if (this.mCopyCount == 1)
				{
					copyPrint = false;
				}

				if (copyPrint)
				{
					// 丁合設定の場合
					if (this.mCopyCount >= 0)
					{
						// Example: mMax 3 and 2 copies give outMax 5. mCurrent 4 gives page 4%3+1
						// = 2 and copy min(4/3+1, 2) = 2, while mCurrent 5 reaches outMax and
						// shows page 3 of 3, copy 2 of 2.
						outMax = (outMax * mCopyCount) - 1;
						int singlePrintCount = this.mMax;
						if (singlePrintCount > 0)
						{
							int copyPrintCount = 0;
							int copyPrintPage = 0;
							int singlePrintPage = (mCurrent % singlePrintCount) + 1;
							if (mCurrent >= outMax)
							{
								copyPrintCount = mCopyCount;
								singlePrintPage = singlePrintCount;
							}
							else
							{
								copyPrintCount = System.Math.Min(mCurrent / singlePrintCount + 1, mCopyCount);
							}
							copyPrintPage = mCopyCount;
							resultMessage = string.Format(printPageCount, singlePrintPage, singlePrintCount);
							resultCountMessage = string.Format(printPageCount, copyPrintCount, copyPrintPage) +
								mResourceManager.GetString("IDS_PRINTSETTINGS_COPIES");
						}
					}
				}
				else
				{
					// 丁合設定しない場合
					if (this.mCopyCount > 0)
					{
						// The counter is mCurrent+1 capped at the total; for example, mMax 3 and
						// mCurrent 3 show 3 of 3, and the copy label appears only for more than
						// one copy.
						int currentCount = System.Math.Min(this.mCurrent + 1, outMax);
						string printCopyCount = mResourceManager.GetString("IDS_PRINT_COPY_COUNT");
						resultMessage = string.Format(printPageCount, currentCount, outMax);
						if (this.mCopyCount > 1)
						{
							resultCountMessage = string.Format(printCopyCount, this.mCopyCount);
						}
						else
						{
							resultCountMessage = "";
						}
					}
				}
			}
			else if (this.mCurrent > 0)
			{
				// プログレス未初期化
				int currentCount = System.Math.Min(this.mCurrent + 1, outMax);
				resultMessage = string.Format(printPageCount, currentCount, outMax);
			}

			// The bar scales to its 0..100 range, so mCurrent 2 with outMax 4 gives 50, while the
			// taskbar gets the 0..1 fraction.
			if (outMax != 0)
			{
				this.LabelProgress.Content = resultMessage;
				this.ProgressBarPrint.Value = (int)(mCurrent * ((double)this.ProgressBarPrint.Maximum / outMax));
				SetTaskBarProgress(((double)mCurrent / (double)outMax), TaskbarItemProgressState.Normal);
			}
			else
			{
				// When no maximum is known, the label, bar and taskbar are reset.
				this.LabelProgress.Content = "";
				this.ProgressBarPrint.Value = 0;
				SetTaskBarProgress(0, TaskbarItemProgressState.None);
			}
			if (resultCountMessage.Length > 0)
			{
				this.LabelCopy.Content = resultCountMessage;
				this.LabelCopy.Visibility = Visibility.Visible;
			}
			else
			{
				this.LabelCopy.Content = "";
				// Hidden rather than Collapsed keeps the label's layout space.
				this.LabelCopy.Visibility = Visibility.Hidden;
			}
		}
		// 所有者のタスクバーにプログレスを反映
		private void SetTaskBarProgress(double value, TaskbarItemProgressState state)
		{
			// Does nothing unless the window has an owner that has a TaskbarItemInfo.
			Window owner = this.Owner;
			if (owner != null)
			{
				TaskbarItemInfo taskbarItemInfo = owner.TaskbarItemInfo;
				if (taskbarItemInfo != null)
				{
					taskbarItemInfo.ProgressState = state;
					taskbarItemInfo.ProgressValue = value;
				}
			}
		}
		/**
		 * キャンセル
		 */
		private void Cancel()
		{
			// The cancel callback fires only on the first cancel, and later clicks or close
			// attempts just re-disable the button and re-pause the taskbar.
			if (!this.mCancel)
			{
				if (this.mCancelDialogEvent != null)
				{
					this.mCancelDialogEvent(this.mData, null);
				}
			}

			this.mCancel = true;
			this.ButtonCancel.IsEnabled = false;

			// Skipped while mMax is 0, which avoids dividing by zero, and otherwise freezes the
			// taskbar at the current fraction.
			if (this.mMax > 0)
			{
				SetTaskBarProgress(((double)this.mCurrent / (double)this.mMax), TaskbarItemProgressState.Paused);
			}
		}
		/**
		 * キャンセルボタンのイベント
		 */
		private void ButtonCancel_Click(object sender, RoutedEventArgs e)
		{
			Cancel();
		}
		/**
		 * ウィンドウのロードイベント
		 */
		private void Window_Loaded(object sender, RoutedEventArgs e)
		{
			if (this.mShowDialogEvent != null)
			{
				this.mShowDialogEvent(this.mData, System.Threading.Thread.CurrentThread.CurrentUICulture);
			}
		}
		/**
		 * ウィンドウのクローズイベント
		 */
		private void Window_Closed(object sender, EventArgs e)
		{
			// Marks the job canceled so that later progress calls from other threads are ignored.
			this.mCancel = true;
			if (this.mHideDialogEvent != null)
			{
				this.mHideDialogEvent(this.mData, null);
			}
		}
		/**
		 * ウィンドウのクローズ時
		 */
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// A close by the user (title bar, Alt+F4) cancels the job and keeps the window open.
			if (!this.mCanClosing)
			{
				// 手動のクローズの場合
				Cancel();
				e.Cancel = true;
			}
			else
			{
				// On a permitted close, the owner's taskbar progress is cleared.
				SetTaskBarProgress(0, TaskbarItemProgressState.None);
			}
		}
	}
}
