/*
 * Holds an editable copy of the custom paper size list behind the custom paper size window. The
 * list arrives when the settings context raises a PaperSizeList change, and it is copied into a
 * new observable collection. The add, edit and delete commands change only that copy and set a
 * changed flag. Apply sends the copy back to the context only when the flag is set, then tells the
 * context which entry is current. Cancel only clears the flag.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Linq;
using QUADAVAN.Model;
using QUADAVAN.Model.ListItem;
using QUADAVAN.Utility;
using QUADAVAN.View;
using QUADAVAN.View.Windows;
using QUADAVAN.View.Interactions.Commands;

namespace QUADAVAN.ViewModel.Windows
{
	/// <summary>
	/// View Model of CustomPaperSizeWindow.
	/// </summary>
	public class CustomPaperSizeWindowViewModel : SettingDialogWindowViewModel
    {
		#region Define of Member Valiable

		/// <summary>
		/// Whether Object has benn disposed.
		/// </summary>
		private bool _disposed = false;

        /// <summary>
        /// 定型用紙設定で描画されるウインドウをハンドルするクラスのインターフェースへの参照
        /// </summary>
        private IWindowOpener _windowOpener;

		/// <summary>
		/// Model Object.
		/// </summary>
		private CustomPaperSizeSettingsContext _customPaperSizeSettingsContext;

		/// <summary>
		/// 定型用紙名称リスト.
		/// </summary>
		private ObservableCollection<CustomPaperSizeInformation> _customPaperSizeItems = null;

		/// <summary>
		/// 現在選択されている定型用紙名称.
		/// </summary>
		private CustomPaperSizeInformation _currentCustomPaperSizeItem = null;

        /// <summary>
        /// インデックス.
        /// </summary>
        private int _selectedIndex = -1;

		/// <summary>
		/// 定型用紙サイズ一覧のリストが変更されたかどうかのフラグ.
		/// </summary>
        private bool _isListChanged;

        /// <summary>
        /// 追加コマンド用の RelayCommand へのバックアップ.
        /// </summary>
        private RelayCommand _addCommand;

        /// <summary>
        /// 変更コマンド用の RelayCommand へのバックアップ.
        /// </summary>
        private RelayCommand _editCommand;

        /// <summary>
        /// 削除コマンド用の RelayCommand へのバックアップ.
        /// </summary>
        private RelayCommand _deleteCommand;

		#endregion

		#region Define of Public Method

		/// <summary>
		/// 定型用紙名称リスト.
		/// </summary>
        /// 
		public ObservableCollection<CustomPaperSizeInformation> CustomPaperSizeItems
		{
			get
			{
				return _customPaperSizeItems;
			}
			set
			{
				// Replacing the list chooses the selection again against the new contents and
				// clears the changed flag, so a list just received from the context never counts
				// as an unsaved edit.
				_customPaperSizeItems = value;
				RaisePropertyChanged("CustomPaperSizeItems");
				UpdateCurrentItem();
				_isListChanged = false;
			}
		}

		/// <summary>
		/// 現在選択されている用紙名称.
		/// </summary>
        /// 
		public CustomPaperSizeInformation CurrentCustomPaperSizeItem
		{
			get
			{
				return _currentCustomPaperSizeItem;
			}
			set
			{
				_currentCustomPaperSizeItem = value;
				RaisePropertyChanged("CurrentCustomPaperSizeItem");
			}
		}

        /// <summary>
        /// 選択されているアイテムのインデックス
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                _selectedIndex = value;
                RaisePropertyChanged("SelectedIndex");
            }
        }

        /// <summary>
        /// カスタム用紙が選択されているかを取得
        /// </summary>
        /// 
        public bool IsCustomPaperSizeSelected
        {
            get
            {
                // Both EditCommand and DeleteCommand depend on this, so an empty list or a cleared
                // selection disables them.
                return (CurrentCustomPaperSizeItem != null);
            }
        }

        /// <summary>
        /// 追加コマンド
        /// </summary>
        public ICommand AddCommand
        {
            get
            {
                // The command is built once on first read and then reused. Its CanExecute stays
                // false until the list has been received from the context, because the list is
                // null before then.
                if (_addCommand == null)
                {
                    _addCommand = new RelayCommand(Add,
                        (parameter) =>
                        {
                            return (CustomPaperSizeItems != null) ? true : false;
                        }
                    );
                }
                return _addCommand;
            }
        }

        /// <summary>
        /// 変更コマンド
        /// </summary>
        public ICommand EditCommand
        {
            get
            {
                if (_editCommand == null)
                {
                    _editCommand = new RelayCommand(Edit,
                        (parameter) =>
                        {
                            if (IsCustomPaperSizeSelected)
                            {
                                // Edit is allowed only while the selected size lies inside the
                                // inclusive range from DataModel.CustomPaperSizeSettings. For
                                // example, with MinWidth 100 and MaxWidth 1000, a width of 1000
                                // passes, but 99 or 1001 disables the command.
                                if ((CurrentCustomPaperSizeItem.Width < DataModel.CustomPaperSizeSettings.MinWidth) ||
                                    (DataModel.CustomPaperSizeSettings.MaxWidth < CurrentCustomPaperSizeItem.Width) ||
                                    (CurrentCustomPaperSizeItem.Height < DataModel.CustomPaperSizeSettings.MinHeight) ||
                                    (DataModel.CustomPaperSizeSettings.MaxHeight < CurrentCustomPaperSizeItem.Height))
                                {
                                    return false;
                                }
                                return true;
                            }
                            return false;
                        }
                    );
                }
                return _editCommand;
            }
        }

        /// <summary>
        /// 削除コマンド
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                if (_deleteCommand == null)
                {
                    _deleteCommand = new RelayCommand(Delete,
                        (parameter) =>
                        {
                            return IsCustomPaperSizeSelected;
                        }
                    );
                }
                return _deleteCommand;
            }
        }

        /// <summary>
        /// CustomPaperSizeWindowViewModel
        /// </summary>
        /// <param name="dataModel"></param>
        /// <param name="uiController"></param>
        /// <param name="windowBehinds"></param>
        /// <param name="opener"></param>
		public CustomPaperSizeWindowViewModel(NWFUIDataContext dataModel,
                                              ARWinUIController uiController,
                                              Dictionary<CS_WINDOWTYPE, SettingDialogWindow> windowBehinds,
                                              IWindowOpener opener,
                                              CustomPaperSizeSettingsContext customPaperSizeSettingsContext) 
            : base(dataModel, uiController, windowBehinds)
        {
            // The list stays null until the context raises a PaperSizeList change after this
            // subscription. Dispose removes the subscription.
            _customPaperSizeSettingsContext = customPaperSizeSettingsContext;
            _windowOpener = opener;
            _customPaperSizeSettingsContext.PropertyChanged += OnCustomPaperSizeSettingsContextPropertyChanged;
        }

        /// <summary>
        /// CustomPaperSizeSettingsContextのプロパティ値の変更通知を受け取る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCustomPaperSizeSettingsContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only PaperSizeList changes are handled. The setter copies the context's list into a
            // new collection, so adding and removing entries here leaves the context's own list
            // alone until Apply, and any unsaved edits in the old copy are replaced.
            if (e.PropertyName == "PaperSizeList")
            {
                //定型用紙設定一覧が変更されたので受け取る
                CustomPaperSizeItems = new ObservableCollection<CustomPaperSizeInformation>(
                    this._customPaperSizeSettingsContext.PaperSizeList);
            }
        }

        /// <summary>
        /// 追加ボタンのハンドラー
        /// </summary>
        /// <param name="param"></param>
		private void Add(object param)
		{
            // リストが持てる最大件数を超えたら、メッセージを表示させて処理終了
            if ( CustomPaperSizeItems.Count >= 50 )
            {
                // 制限を超えたというメッセージを表示する
				string message = ResourceStringManager.GetStringManager().GetString("IDS_MESSAGE_WARNING_CUSTOMPAPERSETTING_LIMMIT");
		        // The list holds at most 50 entries. At 50 or more, a warning built from resource
		        // strings is shown and nothing is added.
		        string caption = ResourceStringManager.GetStringManager().GetString("IDS_MAIN_APPNAME");

                System.Windows.MessageBox.Show(message, caption, System.Windows.MessageBoxButton.OK,
                        System.Windows.MessageBoxImage.Warning );
                return;
            }

            // A new entry starts with an empty name and the context's current width and height, or
            // the selected entry's size when one is selected. The name is read after the opener
            // returns, and a name that is still empty means nothing was entered.
            CustomPaperSizeInformation newInformation = null;
            try
            {
                newInformation = new CustomPaperSizeInformation();
                newInformation.CustomPaperName = string.Empty;
                newInformation.Width = (uint)_customPaperSizeSettingsContext.CurrentWidth;
                newInformation.Height = (uint)_customPaperSizeSettingsContext.CurrentHeight;
                newInformation.FileName = string.Empty;

                if (_currentCustomPaperSizeItem != null)
                {
                    newInformation.Width = _currentCustomPaperSizeItem.Width;
                    newInformation.Height = _currentCustomPaperSizeItem.Height;
                }

                _windowOpener.OpenCustomPaperSizeInputWindow(newInformation, this.CustomPaperSizeItems);
                // Only a named entry is added, selected and counted as a change. An unnamed entry
                // is disposed here because nothing else holds it.
                if (!string.IsNullOrEmpty(newInformation.CustomPaperName))
                {
                    CustomPaperSizeItems.Add(newInformation);
                    CurrentCustomPaperSizeItem = newInformation;
                    _isListChanged = true;
                }
                else
                {
                    newInformation.Dispose();
                }

            }
            catch
            {
                // On any exception, the entry created here is disposed before the exception is
                // rethrown unchanged.
                if (newInformation != null)
                {
                    newInformation.Dispose();
                }
                throw;
            }
		}

        /// <summary>
        /// 編集ボタンのハンドラー
        /// </summary>
        /// <param name="param"></param>
		private void Edit(object param)
		{
            // Entries with an empty name are skipped. The opener works on a clone, and only when
            // IsSameInformation reports a difference does Update copy the clone's values into the
            // selected entry in place. The entry keeps its position and object identity.
            if (!string.IsNullOrEmpty(this.CurrentCustomPaperSizeItem.CustomPaperName))
            {
                //引き渡す前に情報のコピーを作成
                CustomPaperSizeInformation currentCustomPaperSizeInfo = this.CurrentCustomPaperSizeItem.Clone() 
                    as CustomPaperSizeInformation;
                
                //編集用の画面を表示する
                this._windowOpener.OpenCustomPaperSizeInputWindow(currentCustomPaperSizeInfo, this.CustomPaperSizeItems);
                // Comparing after the call means that closing the input window without changes
                // leaves the flag untouched.
                if (!this.CurrentCustomPaperSizeItem.IsSameInformation(currentCustomPaperSizeInfo))
                {
                    //定型用紙のサイズが変更されていたら定型用紙設定一覧のカレントの設定を更新する
                    this.CurrentCustomPaperSizeItem.Update(currentCustomPaperSizeInfo);
                    //変更されたフラグを立てる
                    this._isListChanged = true;
                }
            }
		}

        /// <summary>
        /// 削除ボタンのハンドラー
        /// </summary>
        /// <param name="param"></param>
		private void Delete(object param)
        {
            //選択したインデックスを退避させる
            int currentSelectedIndex = this.SelectedIndex;

            //リストから削除
            CustomPaperSizeItems.Remove(CurrentCustomPaperSizeItem);
            //変更フラグを立てる
            this._isListChanged = true;

            //末尾のアイテムを削除した場合は、一つ前のアイテムを選択する
            if (this.CustomPaperSizeItems.Count == currentSelectedIndex)
            {
                // Example: with three entries and index 2 selected, removal leaves a count of 2,
                // which equals the saved index, so index 1 (the new last entry) is selected. With
                // index 0 selected, the index is kept and now points at the entry that followed.
                // Deleting the only entry gives -1, which means no selection.
                this.SelectedIndex = currentSelectedIndex - 1;
            }
            else
            {
                this.SelectedIndex = currentSelectedIndex;
            }
        }

		/// <summary>
		/// 現在選択されている用紙名称を決定する.
		/// </summary>
		/// <remarks>
		/// このメソッドはCustomPaperSizeItemsプロパティのSetterの最後に呼び出します。
		/// </remarks>
		private void UpdateCurrentItem()
		{
			// A selection is kept whenever the new list has an entry with the same name. The
			// existing object stays selected, not the matching one from the new list.
			if ((CurrentCustomPaperSizeItem != null) && this.CustomPaperSizeItems.Any((i) => (i.CustomPaperName == CurrentCustomPaperSizeItem.CustomPaperName)))
			{
				return;
			}
			// Otherwise, the entry named by DataModel.CustomPaperSizeSettings.CurrentName is
			// chosen, and failing that the first entry. An empty list leaves no selection.
			CurrentCustomPaperSizeItem = this.CustomPaperSizeItems.FirstOrDefault((i) =>
					(i.CustomPaperName == DataModel.CustomPaperSizeSettings.CurrentName));
			if (CurrentCustomPaperSizeItem == null)
			{
				CurrentCustomPaperSizeItem = this.CustomPaperSizeItems.FirstOrDefault();
			}
		}
		
		/// <summary>
		/// OKが押された場合における、定型サイズ一覧の更新を行います
		/// </summary>
        public void Apply()
		{
            //定型用紙の設定が変更されていたら
            if (this._isListChanged)
            {
                //モデルの定型用紙設定の一覧を更新して、変更されたことを知らせる
                this._customPaperSizeSettingsContext.UpdateCustomPaperSizeList(this.CustomPaperSizeItems);
                // Clearing the flag here means a second Apply with no further edits does not send
                // the list again.
                this._isListChanged = false;
            }

            //ドライバでカレントに設定されているものを検索する
            CustomPaperSizeInformation current = 
                this.CustomPaperSizeItems.FirstOrDefault((cpsInfo) => cpsInfo.CustomPaperName.Equals(
                _customPaperSizeSettingsContext.CurrentName));
            // An entry whose name equals the context's CurrentName wins. The list selection is
            // used only when no entry matches, so selecting a different entry alone does not move
            // the current paper while that name is still listed. With an empty list and no
            // selection, SetCurrent receives null.
            if (current == null)
            {
                //見つからなかったので、一覧の選択されているものを使用する
                current = this._currentCustomPaperSizeItem;
            }

            //モデルのカレントの定型用紙を更新する
            this._customPaperSizeSettingsContext.SetCurrent(current);
		}

        /// <summary>
        /// キャンセルが押された場合における、定型用紙設定一覧の値の変更を取り消します
        /// </summary>
        public void Cancel()
        {
            // Only the flag is cleared. Additions, removals and in-place edits stay in the
            // collection and are not sent by a later Apply unless another change sets the flag
            // again. The next PaperSizeList change replaces them.
            this._isListChanged = false;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
                    // Each entry in the copy is disposed, the list is emptied, the selected entry
                    // is disposed too, and the context subscription is removed. This cleanup runs
                    // once, guarded by _disposed, and the base Dispose is always called.
                    if (this._customPaperSizeItems != null)
                    {
                        foreach (CustomPaperSizeInformation customPaperSizeItem in this._customPaperSizeItems)
                        {
                            customPaperSizeItem.Dispose();
                        }
                        this._customPaperSizeItems.Clear();
                    }
                    if (this._currentCustomPaperSizeItem != null)
                    {
                        this._currentCustomPaperSizeItem.Dispose();
                        this._currentCustomPaperSizeItem = null;
                    }
                    this._customPaperSizeSettingsContext.PropertyChanged -= this.OnCustomPaperSizeSettingsContextPropertyChanged;
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
		#endregion
	}
}
