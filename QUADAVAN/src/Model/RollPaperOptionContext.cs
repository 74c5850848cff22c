/*
 * Holds the state of the roll paper option screen: the lists of available widths and auto-cut
 * choices, the selected item of each, and the no-spaces-top-bottom flag. Each property raises a
 * change notification when assigned. Choices reach the controller only when a caller passes their
 * IDs to SetCurrent. ToDefault asks the controller to apply its defaults. Neither method reads or
 * changes the properties of this context.
 */
using System.Windows;
using System.Collections.Generic;

namespace QUADAVAN.Model
{
	/// <summary>
	/// Context class for RollPaperOption
	/// </summary>
	public class RollPaperOptionContext : UIDataContextBase
	{
		private bool _disposed = false;
		/// <summary>
		/// The constructor accepts null, and SetCurrent and ToDefault call the controller without
		/// checking it.
		/// </summary>
		private ARWinUIController _uiController = null;
		/// <summary>
		/// The lists are replaced whole through their setters. A List raises no change notification
		/// when its contents change, so a bound view refreshes only when a new list is assigned.
		/// </summary>
		private List<WinCIPEIDItem> _rollPaperWidthList;
		private WinCIPEIDItem _currentRollPaperWidth;
		private List<WinCIPEIDItem> _autoCutList;
		private WinCIPEIDItem _currentAutoCut;
		private bool  _currentNoSpacesTopBottom;
        /// <summary>
        /// Gets/Sets the RollPaperWidthList variable.
        /// </summary>
		public List<WinCIPEIDItem> RollPaperWidthList
        {
            get
            {
				return _rollPaperWidthList;
            }
            set
            {
				_rollPaperWidthList = value;
                this.RaisePropertyChanged("RollPaperWidthList");
            }
        }


        /// <summary>
        /// Gets/Sets the CurrentRollPaperWidth variable.
        /// </summary>
		public WinCIPEIDItem CurrentRollPaperWidth
        {
            get
            {
				return _currentRollPaperWidth;
            }
            set
            {
				_currentRollPaperWidth = value;
                this.RaisePropertyChanged("CurrentRollPaperWidth");
            }
        }
    
        /// <summary>
        /// Gets/Sets the AutoCutList variable.
        /// </summary>
		public List<WinCIPEIDItem> AutoCutList
        {
            get
            {
				return _autoCutList;
            }
            set
            {
				_autoCutList = value;
                this.RaisePropertyChanged("AutoCutList");
            }
        }


        /// <summary>
        /// Gets/Sets the CurrentAutoCut variable.
        /// </summary>
		public WinCIPEIDItem CurrentAutoCut
        {
            get
            {
				return _currentAutoCut;
            }
            set
            {
				_currentAutoCut = value;
                this.RaisePropertyChanged("CurrentAutoCut");
            }
        }


        /// <summary>
        /// Gets/Sets the CurrentNoSpacesTopBottom variable.
        /// </summary>
		public bool CurrentNoSpacesTopBottom
        {
            get
            {
				return _currentNoSpacesTopBottom;
            }
            set
            {
				_currentNoSpacesTopBottom = value;
                this.RaisePropertyChanged("CurrentNoSpacesTopBottom");
            }
        }
		
		/// <summary>
		/// Instantiates the RollPaperOptionContext object.
		/// </summary>
		public RollPaperOptionContext(ARWinUIController uiController)
		{
			this._uiController = uiController;
		}

		/// <summary>
		/// 変更のあったユーザインターフェースの現在値をバックエンドに通知する。
		/// </summary>
		public void SetCurrent(int rollPaperWidthID, int autoCutID, bool noSpacesTopBottom)
		{
			// The three values are sent together in one call; the properties of this context are
			// not updated from them.
			this._uiController.SetRollPaperOptionData(rollPaperWidthID, autoCutID, noSpacesTopBottom);
		}

		/// <summary>
		/// ユーザインターフェースの設定内容を初期状態に戻す。
		/// </summary>
		public void ToDefault()
		{
			this._uiController.ApplyRollPaperOptionDefaultSettings();
		}

		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// Only the two lists are dropped; the selected items, the flag and the controller
			// reference stay set.
			if ( !this._disposed )
			{
				if( disposing )
				{
					this._autoCutList = null;

					this._rollPaperWidthList = null;
				}

				this._disposed = true;
			}
			base.Dispose( disposing );
		}
	
	}
}
