using System;
using CNPSPCNT;
using System.Collections.ObjectModel;
using CNPSPAPP.FavoriteManagement;
using CNPSPAPP;
using System.Windows;
using QUADAVAN.UIData.ListItem;
using System.Collections.Specialized;


namespace QUADAVAN.UIData
{
	/// <summary>
	/// 즐겨찾기 설정 관련 데이터 바인딩 객체
	/// </summary>
	public class FavoriteSettingsContext : UIDataContextBase
	{
		private NotifyCollectionChangedEventHandler FavoriteCollectionChangedEventHandler = null;


		public FavoriteSettingsContext()
		{
			FavoriteCollectionChangedEventHandler = new NotifyCollectionChangedEventHandler(FavoriteItems_CollectionChanged);
		}


		private void FavoriteItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Move:
					{
						//--- 작업 이전의 항목 인덱스
						int oldStartingIndex = e.OldStartingIndex;

						//--- 작업 이후의 항목 인덱스
						int newStartingIndex = e.NewStartingIndex;

						//---- Controller 의 정보에 순서 변경 요청
						ARWinUIController winController = NWFUIDataContext.GetUIController();
						// 순서 변경 처리 > 처리되었다는 것은 에러가 아니라는 것이다.
						winController.ChangePositionFavoriteList(oldStartingIndex, newStartingIndex);
						break;
					}
				default:
					{
						//--- 현재는 일단 아이템 자체의 삽입/삭제/변경은 구독하지 않음.
						break;
					}
			}
		}

		/// <summary>
		/// 즐겨찾기 목록
		/// </summary>
        public ObservableCollection<WinFavoriteItem> FavoriteList
		{
			get
			{
				return _FavoriteList;
			}
			set
			{
				if (_FavoriteList != null)
				{
					_FavoriteList.CollectionChanged -= FavoriteCollectionChangedEventHandler;
				}
				_FavoriteList = value;
				if (_FavoriteList != null)
				{
					_FavoriteList.CollectionChanged += FavoriteCollectionChangedEventHandler;
				}
				OnPropertyChanged("FavoriteList");
			}
		}

        ObservableCollection<WinFavoriteItem> _FavoriteList;

		
		/// <summary>
		/// 현재 즐겨찾기 대상 정보
		/// </summary>
		public WinFavoriteItem CurrentFavorite
		{
			get
			{
				return _CurrentFavorite;
			}
			set
			{
				_CurrentFavorite = value;
				OnPropertyChanged("CurrentFavorite");
			}
		}
		WinFavoriteItem _CurrentFavorite;
	}
}
