/*
 * A roll-paper layout settings model holding the 90-degree flag, the scale switch and scale type,
 * the list of front-margin centering choices and the currently chosen one. Every setter raises
 * PropertyChanged without checking for a change. Dispose disposes the list's items and the current
 * item, then clears both through their properties.
 */
using System.Collections.ObjectModel;

namespace QUADAVAN.Model
{
	/// <summary>
	/// ロール紙用レイアウト設定クラス
	/// </summary>
	public class RollPaperLayoutSettingsContext : UIDataContextBase
    {
		private bool _disposed = false;

		/// <summary>
        /// ユーザーがレイアウト設定ダイアログボックスで入力した
        /// 回径を９０度回転にするかどうかを保持するプロパティ
        /// </summary>
        private bool _is90BackgroundBlack;

		/// <summary>
		/// 縮小するかどうかを設定するプロパティ
		/// </summary>
		private bool _isScale;
				
		/// <summary>
		/// 縮小/拡大の種別の設定値を管理するプロパティ
		/// </summary>
		private CS_PRINTSCALE_TYPE _printScaleType;

		/// <summary>
		/// 前余白センタリング欄に値を設定するプロパティ
		/// </summary>
		private ObservableCollection<WinIDStringItem> _marginRollPaperCenteringList;

		/// <summary>
		/// ロール紙用マージンアラインメント用　現在値
		/// </summary>
		private WinIDStringItem _currentRollPaperMarginAlignment;

        /// <summary>
        /// 回径９０度回転に変更があるかどうか
        /// </summary>
        public bool IsRotate90Angle
        {
            get
            {
                // The IsRotate90Angle property is stored in _is90BackgroundBlack; both names refer
                // to the same value.
                return _is90BackgroundBlack;
            }
            set
            {
                _is90BackgroundBlack = value;
                RaisePropertyChanged("IsRotate90Angle");
            }
        }

		/// <summary>
		/// 縮小するかどうかを設定する
		/// </summary>
		public bool IsScale 
		{
			get
			{
				return _isScale;
			}
			set
			{
				_isScale = value;
				RaisePropertyChanged("IsScale");
			}
		}

		/// <summary>
		/// 縮小/拡大の種別の設定値を設定する
		/// </summary>
		public CS_PRINTSCALE_TYPE PrintScaleType
		{
			get
			{
				return _printScaleType;
			}
			set
			{
				_printScaleType = value;
				RaisePropertyChanged("PrintScaleType");
			}
		}

		/// <summary>
        /// ロール紙用のセンタリング値を返却する
        /// </summary>
		public ObservableCollection<WinIDStringItem> MarginRollPaperCenteringList
        {
            get
            {
				return _marginRollPaperCenteringList;
            }
			set
            {
				_marginRollPaperCenteringList = value;
				RaisePropertyChanged("MarginRollPaperCenteringList");
            }
        }

		/// <summary>
		/// ロール紙用マージンアラインメント用　現在値
		/// </summary>
		public WinIDStringItem CurrentRollPaperMarginAlignment
        {
			get
            {
				return _currentRollPaperMarginAlignment;
            }
			set
            {
				_currentRollPaperMarginAlignment = value;
				RaisePropertyChanged("CurrentRollPaperMarginAlignment");
            }
        }

		protected override void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
					// Dispose goes through the properties rather than the fields, so each null
					// assignment here raises PropertyChanged to any listener still attached.
					if (MarginRollPaperCenteringList != null)
					{
						// Items are disposed before Clear, so listeners on the list see the Reset
						// after the items are already disposed.
						foreach (var info in MarginRollPaperCenteringList)
						{
							info.Dispose();
						}

						MarginRollPaperCenteringList.Clear();
						MarginRollPaperCenteringList = null;
					}

					// Disposed separately from the list; a null value skips this step.
					if (CurrentRollPaperMarginAlignment != null)
					{
						CurrentRollPaperMarginAlignment.Dispose();
						CurrentRollPaperMarginAlignment = null;
					}
				}

                // The flag is set even when disposing is false, and base.Dispose runs on every
                // call.
                _disposed = true;
            }

            base.Dispose(disposing);
        }
    }
}
