/*
 * Holds the print history and favourites lists, plus their detail data, while the print history
 * screen is open. The constructor starts all four lists empty, and callers fill them. The
 * Get…DetailData methods look up details by name, and CanAddFavoriteItemFromPrintHistory enforces
 * the favourites limit. ClosePrintHistory hands the names and flags back to the controller and
 * then disposes and empties everything held.
 */
using QUADAVAN.Model.ListItem;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace QUADAVAN.Model
{
    /// <summary>
    /// 印刷履歴情報クラス
    /// </summary>
    public class PrintHistoryContext : UIDataContextBase
    {
        public PrintHistoryContext(ARWinUIController uiController)
        {
            this.FavoriteItems = new ObservableCollection<PrintHistory>();
            this.PrintHistoryItems = new ObservableCollection<PrintHistory>();

			this.FavoriteDetailDataList = new ObservableCollection<PrintHistoryDetail>();
            this.PrintHistoryDetailDataList = new ObservableCollection<PrintHistoryDetail>();

			this._uiController = uiController;
        }

		bool _disposed;
		ARWinUIController _uiController;

		private ObservableCollection<PrintHistory> _favoriteItems;
		private ObservableCollection<PrintHistory> _printHistoryItems;

		private ObservableCollection<PrintHistoryDetail> _printHistoryDetailDataList;
		private ObservableCollection<PrintHistoryDetail> _favoriteDetailDataList;

		/// <summary>
		/// お気に入りリスト情報
		/// </summary>
		public ObservableCollection<PrintHistory> FavoriteItems
		{
			// These four setters raise no change notification, so a bound view keeps the old
			// collection if the instance is replaced. Changes to the contents are reported by
			// ObservableCollection itself.
			get { return _favoriteItems; }
			set { _favoriteItems = value; }
		}

		/// <summary>
		/// 印刷履歴一覧リスト情報
		/// </summary>
		public ObservableCollection<PrintHistory> PrintHistoryItems
		{
			get { return _printHistoryItems; }
			set { _printHistoryItems = value; }
		}

		/// <summary>
		/// 印刷履歴一覧の詳細情報
		/// </summary>
		public ObservableCollection<PrintHistoryDetail> PrintHistoryDetailDataList
		{
			get { return _printHistoryDetailDataList; }
			set { _printHistoryDetailDataList = value; }
		}

		/// <summary>
		/// お気に入り一覧の詳細情報
		/// </summary>
		public ObservableCollection<PrintHistoryDetail> FavoriteDetailDataList
		{
			get { return _favoriteDetailDataList; }
			set { _favoriteDetailDataList = value; }
		}

		/// <summary>
		/// お気に入りリストに印刷履歴のアイテムを追加可能かどうか
		/// </summary>
		public bool CanAddFavoriteItemFromPrintHistory
		{
			get
			{
				// Returns false when either list is missing or the history is empty. Otherwise it
				// counts only favourites that are not default, custom or external.
				if (this.FavoriteItems == null
					|| this.PrintHistoryItems == null
					|| !this.PrintHistoryItems.Any())
				{
					return false;
				}

				// 登録数は 200以下に抑える
				int c = this.FavoriteItems.Count(item => !item.IsDefault && !item.IsCustom && !item.ExternalFavorite);
				// With 199 counted favourites one more may be added, giving at most 200; at 200
				// this returns false.
				return c < 200;
			}
		}

		/// <summary>
		/// お気に入りリストの詳細データを取得する
		/// </summary>
		/// <param name="name"></param>
		/// <param name="printInformations"></param>
		/// <param name="pageInformations"></param>
		/// <param name="colorInformations"></param>
		public void GetFavoriteDetailData(string name, out ObservableCollection<WinSettingInfo> printInformations, out ObservableCollection<WinSettingInfo> pageInformations, out ObservableCollection<WinSettingInfo> colorInformations)
        {
			// The first detail with an exactly equal name wins. When none matches, each out
			// parameter gets a new empty collection instead of null. A found detail's own
			// collections are returned, not copies, so they belong to the detail that
			// ReleaseResource later disposes.
			PrintHistoryDetail pd = this.FavoriteDetailDataList.FirstOrDefault(item => item.Name == name);

			printInformations = (pd != null) ? pd.PrintInformations : new ObservableCollection<WinSettingInfo>();
			pageInformations = (pd != null) ? pd.PageInformations : new ObservableCollection<WinSettingInfo>();
			colorInformations = (pd != null) ? pd.ColorInformations : new ObservableCollection<WinSettingInfo>();
        }

		/// <summary>
		/// 印刷履歴一覧の詳細データを取得する
		/// </summary>
		/// <param name="name"></param>
		/// <param name="printInformations"></param>
		/// <param name="pageInformations"></param>
		/// <param name="colorInformations"></param>
        public void GetPrintHistoryDetailData(string name, out ObservableCollection<WinSettingInfo> printInformations, out ObservableCollection<WinSettingInfo> pageInformations, out ObservableCollection<WinSettingInfo> colorInformations)
        {
            PrintHistoryDetail pd = this.PrintHistoryDetailDataList.FirstOrDefault(item => item.Name == name);

            printInformations = (pd != null) ? pd.PrintInformations : new ObservableCollection<WinSettingInfo>();
            pageInformations = (pd != null) ? pd.PageInformations : new ObservableCollection<WinSettingInfo>();
            colorInformations = (pd != null) ? pd.ColorInformations : new ObservableCollection<WinSettingInfo>();
        }

		/// <summary>
		/// 設定内容反映
		/// </summary>
        public void ClosePrintHistory()
        {
			// Builds controller records: name and apply flag for each history entry; name, comment
			// and source history name for each favourite.
			List<WinPrintHistoryDetailData> printHistoryList = new List<WinPrintHistoryDetailData>();
			List<WinPrintHistoryDetailData> favoriteList = new List<WinPrintHistoryDetailData>();

            WinPrintHistoryDetailData history;
			foreach (PrintHistory p in this.PrintHistoryItems)
			{
                history = null;

				// An entry whose creation or setup throws is disposed and left out, and the loop
				// continues with the others.
				try
				{
                    history = new WinPrintHistoryDetailData();

                    // 名前、履歴の使用
					history.SetName(p.Name);                    
					history.SetApplyPrintHistory(p.ApplyPrintHistory);

					printHistoryList.Add(history);
				}
				catch
				{
                    if (history != null)
                    {
                        history.Dispose();
                    }
				}
			}

			WinPrintHistoryDetailData favorite;
			foreach (PrintHistory p in this.FavoriteItems)
			{
                favorite = null;

				try
				{
                    favorite = new WinPrintHistoryDetailData();

                    // 名前、メモ、印刷履歴の名前
					favorite.SetName(p.Name);
					favorite.SetComment(p.Comment);
                    favorite.SetPrintHistoryNameForNewFavorite(p.PrintHistoryName);

					favoriteList.Add(favorite);
				}
				catch
				{
                    if (favorite != null)
                    {
                        favorite.Dispose();
                    }
				}
			}

			// Entries added to these lists are handed to the controller and are not disposed here.
			// Both lists are sent before ReleaseResource disposes the PrintHistory items they were
			// read from.
			this._uiController.SetPrintHistoryList(printHistoryList);
			this._uiController.SetFavoriteList(favoriteList);

			// 保持していた印刷履歴情報を解放
			this.ReleaseResource();
        }

        /// <summary>
        /// 管理していた印刷履歴情報をすべて解放する
        /// </summary>
		private void ReleaseResource()
		{
            // Disposes every item in all four lists and empties them, skipping any list that is
            // null. The collections stay in place so they can be filled again, and only Dispose
            // sets them to null.
            if (this._favoriteItems != null)
            {
                foreach (var item in this._favoriteItems)
                {
                    item.Dispose();
                }
                this._favoriteItems.Clear();
            }

            if (this._printHistoryItems != null)
            {
                foreach (var item in this._printHistoryItems)
                {
                    item.Dispose();
                }
                this._printHistoryItems.Clear();
            }

            if (_printHistoryDetailDataList != null)
            {
                foreach (var item in _printHistoryDetailDataList)
                {
                    item.Dispose();
                }
                _printHistoryDetailDataList.Clear();
            }

            if (_favoriteDetailDataList != null)
            {
                foreach (var item in _favoriteDetailDataList)
                {
                    item.Dispose();
                }
                _favoriteDetailDataList.Clear();
            }
		}

        protected override void Dispose(bool disposing)
        {
            if (!this._disposed)
            {
                if (disposing)
                {
					// Releases the items first, then drops the lists themselves; _disposed keeps a
					// second call from touching the null fields.
					this.ReleaseResource();

                    this._favoriteItems = null;
                    this._printHistoryItems = null;
        
                    this._printHistoryDetailDataList = null;
                    this._favoriteDetailDataList = null;
                }
                this._disposed = true;
            }
            base.Dispose(disposing);
        }
    }
}
