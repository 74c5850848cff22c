using System.Windows.Media;

namespace QUADAVAN.UIData.ListItem
{
	public class ListItemThumbnailInfo : UIDataContextBase
	{
		private ImageSource _ThumbImage;
		public ListItemThumbnailInfo(ImageSource inImage, bool isUse, string inName, bool inTrimmed)
		{
			ThumbImage = inImage;
			IsUse = isUse;
			Name = inName;
			IsTrimmed = inTrimmed;
		}

		/// <summary>
		/// 썸네일 이미지
		/// </summary>
		public ImageSource ThumbImage
		{
			get { return _ThumbImage; }
			set
			{
				_ThumbImage = value;
				OnPropertyChanged("ThumbImage");
			}
		}

		/// <summary>
		/// 새 이미지 유효 상태
		/// </summary>
		public bool IsValidImage
		{
			get
			{
				if (_ThumbImage == null)
				{
					return false;
				}
				return true;
			}
		}


		private bool _IsUse;

		/// <summary>
		/// 사용자 사용여부
		/// true 이면 현재 바인딩 되어 있는 옵션이 사용되는 상태.
		/// </summary>
		public bool IsUse
		{
			get { return _IsUse; }
			set
			{
				_IsUse = value;
				OnPropertyChanged("IsUse");
			}
		}


		private string _Name;
		/// <summary>
		/// 이름
		/// </summary>
		public string Name
		{
			get { return _Name; }
			set
			{
				_Name = value;
				OnPropertyChanged("Name");
			}
		}


		private bool _IsTrimmed;
		/// <summary>
		/// 이름이 말줄임 처리 되었는지 여부
		/// </summary>
		public bool IsTrimmed
		{
			get { return _IsTrimmed; }
			set
			{
				_IsTrimmed = value;
				OnPropertyChanged("IsTrimmed");
			}
		}

		private bool _isSelected;
		/// <summary>
		/// 이 항목이 선택됬는지 여부
		/// </summary>
		public bool IsSelected
		{
			get { return _isSelected; }
			set
			{
				if (_isSelected != value)
				{
					_isSelected = value;
					OnPropertyChanged("IsSelected");
				}
			}
		}
	}
}
