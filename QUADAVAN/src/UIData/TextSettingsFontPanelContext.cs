using CNPSPCNT;
using CNPSPAPP.FavoriteManagement;
using CNPSPAPP;
using System.Windows;
using QUADAVAN.UIData.ListItem;

namespace QUADAVAN.UIData
{
	/// <summary>
	/// 텍스트 설정 패널 관련 데이터 객체
	/// </summary>
	public class TextSettingsFontPanelContext : UIDataContextBase
	{
		/// <summary>
		/// 머릿글 체크 상태
		/// </summary>
		bool _HeaderCheck;

		/// <summary>
		/// 바닥글 체크 상태
		/// </summary>
		bool _FooterCheck;

		/// <summary>
		/// 페이지 체크 상태
		/// </summary>
		bool _PageCheck;

		/// <summary>
		/// 인쇄 정보 체크 상태
		/// </summary>
		bool _CopyrightCheck;

		/// <summary>
		/// 사진 정보 체크 상태
		/// </summary>
		bool _PhotoInfoCheck;

		/// <summary>
		/// 해더 표시 스트링
		/// </summary>
		string _HeaderText;

		/// <summary>
		/// 푸터 표시 스트링
		/// </summary>
		string _FooterText;

		/// <summary>
		/// 페이지 표시 스트링
		/// </summary>
		string _PageText;

		/// <summary>
		/// 인쇄 정보 표시 스트링
		/// </summary>
		string _CopyrightText;

		/// <summary>
		/// 사진 정보 출력 상태 값
		/// true 이면 사진 정보가 모두 출력된다.
		/// </summary>
		private bool _UsePrintPhotoInfo;

		/// <summary>
		/// 총 페이지 수가 출력될지 여부 정보
		/// false 이면 전체와 관련된 것 배재하도록 처리되어 진다.
		/// </summary>
		private bool _UseTotalPage;

		/// <summary>
		/// 파일 이름이 출력될지 여부 정보
		/// false 이면 파일 관련 정보가 배재처리된다.
		/// </summary>
		private bool _UseFileName;


		#region Properties	




		/// <summary>
		/// 해더 체크 상태
		/// </summary>
		public bool HeaderCheck
		{
			get
			{
				return _HeaderCheck;
			}
			set
			{
				_HeaderCheck = value;
				OnPropertyChanged("HeaderCheck");
			}
		}

		/// <summary>
		/// 푸터 체크 상태
		/// </summary>
		public bool FooterCheck
		{
			get
			{
				return _FooterCheck;
			}
			set
			{
				_FooterCheck = value;
				OnPropertyChanged("FooterCheck");
			}
		}

		/// <summary>
		/// 페이지 체크 상태
		/// </summary>
		public bool PageCheck
		{
			get
			{
				return _PageCheck;
			}
			set
			{
				_PageCheck = value;
				OnPropertyChanged("PageCheck");
			}
		}

		
		/// <summary>
		/// 카피라이트 체크 상태
		/// </summary>
		public bool CopyrightCheck
		{
			get
			{
				return _CopyrightCheck;
			}
			set
			{
				_CopyrightCheck = value;
				OnPropertyChanged("CopyrightCheck");
			}
		}
		
		/// <summary>
		/// 사진정보 체크 상태
		/// </summary>
		public bool PhotoInfoCheck
		{
			get
			{
				return _PhotoInfoCheck;
			}
			set
			{
				_PhotoInfoCheck = value;
				OnPropertyChanged("PhotoInfoCheck");
			}
		}	
		#endregion

		#region 텍스트 스트링 관련

		/// <summary>
		/// 해더 에 표시되는 스트링
		/// </summary>
		public string HeaderText
		{
			get { return _HeaderText; }
			set
			{
				_HeaderText = value;
				OnPropertyChanged("HeaderText");
			}
		}

		/// <summary>
		/// 푸터에 표현되는 스트링
		/// </summary>
		public string FooterText
		{
			get { return _FooterText; }
			set
			{
				_FooterText = value;
				OnPropertyChanged("FooterText");
			}
		}

		/// <summary>
		/// 페이지에 단일로 표시되는 텍스트
		/// </summary>
		public string PageText
		{
			get { return _PageText; }
			set
			{
				_PageText = value;
				OnPropertyChanged("PageText");
			}
		}

		/// <summary>
		/// 카피라이트 (Copyright) 에 표시되는 스트링
		/// </summary>
		public string CopyrightText
		{
			get { return _CopyrightText; }
			set
			{
				_CopyrightText = value;
				OnPropertyChanged("CopyrightText");
			}
		}

		#endregion

		#region Foot Contents text option

		/// <summary>
		/// 사진 정보 출력 상태 값
		/// </summary>
		public bool UsePrintPhotoInfo
		{
			get
			{
				return _UsePrintPhotoInfo;
			}
			set
			{
				_UsePrintPhotoInfo = value;
				OnPropertyChanged("UsePrintPhotoInfo");
			}
		}

		/// <summary>
		/// 총 페이지 수 표시 상태
		/// true 이면 총 페이지 수가 표시된다
		/// </summary>
		public bool UseTotalPage
		{
			get
			{
				return _UseTotalPage;
			}
			set
			{
				_UseTotalPage = value;
				OnPropertyChanged("UseTotalPage");
			}
		}

		/// <summary>
		/// 파일 이름 표시 상태
		/// ture 이면 파일 관련 항목이 표시됨
		/// </summary>
		public bool UseFileName
		{
			get
			{
				return _UseFileName;
			}
			set
			{
				_UseFileName = value;
				OnPropertyChanged("UseFileName");
			}
		}
		#endregion
	}
}
