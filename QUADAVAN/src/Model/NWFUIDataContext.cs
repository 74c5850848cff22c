/*
 * The root settings model that creates, exposes and disposes one context object for each settings
 * area of the printing screens. The constructor builds every context except the colour setting up
 * front, passing the UI controller to those that need it, and keeps the controller itself. Each
 * property lets a screen bind to one context and lets a caller swap it, raising PropertyChanged on
 * every assignment. Dispose(true) disposes whatever instance each field holds at that moment, in a
 * fixed order, and drops the controller reference without disposing it.
 */
using System;
using QUADAVAN.Model;

namespace QUADAVAN.Model
{
	/// <summary>
	/// 複合機メイン部分のUIデータコンテキスト
	/// </summary>
	public class NWFUIDataContext : ModelBase
	{
		/// <summary>
		/// Guards the disposal block so the contexts are disposed at most once, even if Dispose
		/// runs again.
		/// </summary>
		private bool _disposed = false;

		/// <summary>
		/// メインウィンドウのユーザー設定値
		/// </summary>
		PrinterSettingsContext _mainPrintSetting;

		/// <summary>
		/// カラー・補正UIのユーザー設定値
		/// </summary>
		CorrectionSettingContext _correctionSetting;

		/// <summary>
		/// カラーマネージメントUIのユーザー設定値
		/// </summary>
		ColorManagementContext _colorManagementSetting;

		/// <summary>
		/// パターンプリント設定値
		/// </summary>
		PatternPrintContext _patternPrintSetting;

		/// <summary>
		/// メインウィンドウのカラーモードなどのユーザー設定値
		/// </summary>
		WinColorSetting _colorSetting;

		/// <summary>
		/// レイアウト設定の十字線、裁ち落しのユーザー設定値
		/// </summary>
		LayoutOptionContext _layoutOptions;

		/// <summary>
		/// レイアウト設定の画像配置のユーザー設定値
		/// </summary>
		LayoutSettingContext _layoutSetting;

		/// <summary>
		/// お気に入りのユーザー設定値
		/// </summary>
		FavoriteSettingsContext _favoriteSetting;

        /// <summary>
        /// プリントオプション設定のデータモデル
        /// </summary>
        PrintOptionContext _printOption;

        /// <summary>
        /// エクストラ設定のデータモデル
        /// </summary>
        ExSettingsContext _exSettings;

        /// <summary>
        /// 文字入れ設定のデータモデル
        /// </summary>
        TextSettingsContext _textSettings;

        /// <summary>
        /// その他ボタンクラス
        /// </summary>
        OtherContext _other;

        /// <summary>
        /// メインウィンドウのデータモデル
        /// </summary>
        MainWindowContext _mainWindowSetting;

        /// <summary>
        /// サムネイルリストクラス
        /// </summary>
        ThumbnailListContext _thumbnailData;

        /// <summary>
        /// トリミング設定クラス
        /// </summary>
		TrimmingWindowContext _trimmingWindowSettings;

		/// <summary>
		/// ユーザー定義用紙設定
		/// </summary>
		CustomPaperSizeSettingsContext _customPaperSizeSettings;

		/// <summary>
		/// プリント履歴クラス
		/// </summary>
		PrintHistoryContext _printHistoryData;

		/// <summary>
		/// ロール紙用レイアウト設定クラス
		/// </summary>
		RollPaperLayoutSettingsContext _rollPaperLayoutSettingData;

		/// <summary>
		/// ロール紙用オプション設定クラス
		/// </summary>
		RollPaperOptionContext _rollPaperOptionData;

        /// <summary>
        /// UIとControllerとのインターフェースクラス
        /// </summary>
        ARWinUIController _uiController;

		/// <summary>
		/// メインウィンドウのユーザー設定値を管理するプロパティ
		/// </summary>
		public PrinterSettingsContext MainPrintSetting
		{
			// Getters return the live context, so every screen bound to this root works on the
			// same instance and sees the others' edits.
			get
			{
				return _mainPrintSetting;
			}
			set
			{
				// Setters only replace the reference. The previous context is not disposed here,
				// and Dispose later reaches only the instance held at that time, so whoever swaps
				// a context must dispose the old one.
				_mainPrintSetting = value;
				RaisePropertyChanged("MainPrintSetting");
			}
		}

		/// <summary>
		/// カラー・補正UIのユーザー設定値を管理するプロパティ
		/// </summary>
		public CorrectionSettingContext CorrectionSetting
		{
			get
			{
				return _correctionSetting;
			}
			set
			{
				_correctionSetting = value;
				RaisePropertyChanged("CorrectionSetting");
			}
		}

		/// <summary>
		/// カラーマネージメントUIのユーザー設定値を管理するプロパティ
		/// </summary>
		public ColorManagementContext ColorManagementSetting
		{
			get
			{
				return _colorManagementSetting;
			}
			set
			{
				_colorManagementSetting = value;
				RaisePropertyChanged("ColorManagementSetting");
			}
		}

		/// <summary>
		/// パターンプリントのユーザー設定値を管理するプロパティ
		/// </summary>
		public PatternPrintContext PatternPrintSetting
		{
			get
			{
				return _patternPrintSetting;
			}
			set
			{
				_patternPrintSetting = value;
				RaisePropertyChanged("PatternPrintSetting");
			}
		}


		/// <summary>
		/// メインウィンドウのカラーモードなどのユーザー設定値を管理するプロパティ
		/// </summary>
		public WinColorSetting ColorSetting
        {
            get
            {
                return _colorSetting;
            }
            // The constructor leaves the colour setting null, so this setter is the only way it
            // gets a value; bindings to ColorSetting see null until then.
            set
            {
                _colorSetting = value;
                RaisePropertyChanged("ColorSetting");
            }
        }

		/// <summary>
		/// レイアウト設定の十字線、裁ち落しのユーザー設定値を管理するプロパティ
		/// </summary>
		public LayoutOptionContext LayoutOptions
        {
            get
            {
                return _layoutOptions;
            }
            set
            {
                _layoutOptions = value;
                RaisePropertyChanged("LayoutOptions");
            }
        }

		/// <summary>
		/// レイアウト設定の画像配置のユーザー設定値を管理するプロパティ
		/// </summary>
		public LayoutSettingContext LayoutSetting
        {
            get
            {
                return _layoutSetting;
            }
            set
            {
                _layoutSetting = value;
                RaisePropertyChanged("LayoutSetting");
            }
        }

		/// <summary>
		/// お気に入りのユーザー設定値を管理するプロパティ
		/// </summary>
		public FavoriteSettingsContext FavoriteSetting
        {
            get
            {
                return _favoriteSetting;
            }
            set
            {
                // Favourite item view models stay subscribed to the context instance they were
                // built with; assigning a new one here does not move those subscriptions.
                _favoriteSetting = value;
                RaisePropertyChanged("FavoriteSetting");
            }
        }

		/// <summary>
		/// プリントオプション設定のデータモデルを操作するプロパティ
		/// </summary>
		public PrintOptionContext PrintOption
        {
            get
            {
                return _printOption;
            }
            set
            {
                _printOption = value;
                RaisePropertyChanged("PrintOption");
            }
        }

		/// <summary>
		/// エクストラ設定のデータモデルを操作するプロパティ
		/// </summary>
		public ExSettingsContext ExSettings
        {
            get
            {
                return _exSettings;
            }
            set
            {
                _exSettings = value;
                RaisePropertyChanged("ExSettings");
            }
        }

		/// <summary>
		/// 文字入れ設定のデータモデルを操作するプロパティ
		/// </summary>
		public TextSettingsContext TextSettings
        {
            get
            {
                return _textSettings;
            }
            set
            {
                _textSettings = value;
                RaisePropertyChanged("TextSettings");
            }
        }


		/// <summary>
		/// その他のデータモデルを操紙するプロパティ
		/// </summary>
		public OtherContext Other
        {
            get
            {
                return _other;
            }
            set
            {
                _other = value;
                RaisePropertyChanged("Other");
            }
        }

		/// <summary>
		/// メインウィンドウのデータモデルを操作するプロパティ
		/// </summary>
		public MainWindowContext MainWindowSetting
        {
            get
            {
                return _mainWindowSetting;
            }
            set
            {
                _mainWindowSetting = value;
                RaisePropertyChanged("MainWindowSetting");
            }
        }


		/// <summary>
		/// サムネイルを操紙するプロパティ
		/// </summary>
		public ThumbnailListContext ThumbnailData
        {
            get
            {
                return _thumbnailData;
            }
            set
            {
                _thumbnailData = value;
                RaisePropertyChanged("ThumbnailData");
            }
        }

		/// <summary>
		/// トリミング設定を操作するプロパティ
		/// </summary>
		public TrimmingWindowContext TrimmingWindowSettings
		{
			get
			{
				return _trimmingWindowSettings;
			}
			set
			{
				_trimmingWindowSettings = value;
				RaisePropertyChanged("TrimmingWindowSettings");
			}
		}

		/// <summary>
		/// ユーザー定義用紙設定を設定、取得するプロパティ
		/// </summary>
		public CustomPaperSizeSettingsContext CustomPaperSizeSettings
		{
			get
			{
				return _customPaperSizeSettings;
			}
			set
			{
				_customPaperSizeSettings = value;
				// Like the other setters, it raises the notification even when the same instance
				// is assigned again.
				RaisePropertyChanged("CustomPaperSizeSettings");

			}
		}

		/// <summary>
		/// プリント履歴を設定、取得するプロパティ
		/// </summary>
		public PrintHistoryContext PrintHistoryData
		{
			get
			{
				return _printHistoryData;
			}
			set
			{
				_printHistoryData = value;
				RaisePropertyChanged("PrintHistoryData");

			}
		}

		/// <summary>
		/// ロール紙用レイアウト設定を設定、取得するプロパティ
		/// </summary>
		public RollPaperLayoutSettingsContext RollPaperLayoutSettingData
		{
			get
            {
				return _rollPaperLayoutSettingData;
            }
			set
            {
				_rollPaperLayoutSettingData = value;
				// RollPaperLayoutSettingsContext disposes its centering list and current alignment
				// when it is disposed, so a layout context assigned here hands those over to this
				// root's Dispose.
				RaisePropertyChanged("RollPaperLayoutSettingData");
            }
		}

		/// <summary>
		/// ロール紙用オプション設定を設定、取得するプロパティ
		/// </summary>
		public RollPaperOptionContext RollPaperOptionData
        {
			get
            {
				return _rollPaperOptionData;
            }
			set
            {
				_rollPaperOptionData = value;
				RaisePropertyChanged("RollPaperOptionData");
            }
        }

        /// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="uiController">コントローラインターフェースクラス</param>
        public NWFUIDataContext(ARWinUIController uiController)
        {
            // Checked before any context is created, so a null controller throws without building
            // anything.
            if (uiController == null)
            {
                throw new ArgumentNullException("uiController");
            }

			// Every context is created eagerly, so all properties except ColorSetting are non-null
			// right after construction, until they are replaced or disposed.
			_mainPrintSetting = new PrinterSettingsContext();
			_correctionSetting = new CorrectionSettingContext();
			_colorManagementSetting = new ColorManagementContext();
			_patternPrintSetting = new PatternPrintContext();
			_layoutOptions = new LayoutOptionContext();
			_layoutSetting = new LayoutSettingContext();
			// Only the favourite, text, thumbnail, custom paper size, print history and roll-paper
			// option contexts receive the controller; the rest are built without arguments.
			_favoriteSetting = new FavoriteSettingsContext(uiController);
			_printOption = new PrintOptionContext();
			_exSettings = new ExSettingsContext();
			_textSettings = new TextSettingsContext(uiController);
			_other = new OtherContext();
			_mainWindowSetting = new MainWindowContext();
			_thumbnailData = new ThumbnailListContext(uiController);
			_trimmingWindowSettings = new TrimmingWindowContext();
			_customPaperSizeSettings = new CustomPaperSizeSettingsContext(uiController);
			_printHistoryData = new PrintHistoryContext(uiController);
			// The roll-paper layout context starts with a null centering list and a null current
			// alignment, which its Dispose tolerates.
			_rollPaperLayoutSettingData = new RollPaperLayoutSettingsContext();
			_rollPaperOptionData = new RollPaperOptionContext(uiController);
			
			// The controller is only referenced here; Dispose releases it by setting the field to
			// null, never by disposing it.
			_uiController = uiController;

		}

		/// <summary>
		/// Dispose
		/// </summary>
		/// <param name="disposing">trueの場合すべて破棄</param>
		protected override void Dispose(bool disposing)
        {
            // On a second call this block is skipped, but base.Dispose is still called each time.
            if (!_disposed)
            {
                if (disposing)
                {
                    // Each context is disposed through its field rather than its property, so no
                    // PropertyChanged is raised during teardown. The null checks cover
                    // ColorSetting, which may never have been set, and any property a caller set
                    // to null.
                    if (_mainPrintSetting != null)
                    {
                        _mainPrintSetting.Dispose();
                        // Nulling the field makes each getter return null after disposal rather
                        // than a disposed object.
                        _mainPrintSetting = null;
                    }
					if (_correctionSetting != null)
					{
						_correctionSetting.Dispose();
						_correctionSetting = null;
					}
					if (_colorManagementSetting != null)
					{
						_colorManagementSetting.Dispose();
						_colorManagementSetting = null;
					}
					if (_patternPrintSetting != null)
					{
						_patternPrintSetting.Dispose();
						_patternPrintSetting = null;
					}
                    // ColorSetting is disposed at this point in the order only if a caller
                    // assigned one.
                    if (_colorSetting != null)
                    {
                        _colorSetting.Dispose();
                        _colorSetting = null;
                    }
                    if (_layoutOptions != null)
                    {
                        _layoutOptions.Dispose();
                        _layoutOptions = null;
                    }
                    if (_layoutSetting != null)
                    {
                        _layoutSetting.Dispose();
                        _layoutSetting = null;
                    }
                    if (_favoriteSetting != null)
                    {
                        _favoriteSetting.Dispose();
                        _favoriteSetting = null;
                    }
                    if (_printOption != null)
                    {
                        _printOption.Dispose();
                        _printOption = null;
                    }
                    if (_exSettings != null)
                    {
                        _exSettings.Dispose();
                        _exSettings = null;
                    }
                    if (_textSettings != null)
                    {
                        _textSettings.Dispose();
                        _textSettings = null;
                    }
                    if (_other != null)
                    {
                        _other.Dispose();
                        _other = null;
                    }
                    if (_mainWindowSetting != null)
                    {
                        _mainWindowSetting.Dispose();
                        _mainWindowSetting = null;
                    }
                    if (_thumbnailData != null)
                    {
                        _thumbnailData.Dispose();
                        _thumbnailData = null;
                    }
					if (_trimmingWindowSettings != null)
					{
						_trimmingWindowSettings.Dispose();
						_trimmingWindowSettings = null;
					}
					if (_customPaperSizeSettings != null)
					{
						_customPaperSizeSettings.Dispose();
						_customPaperSizeSettings = null;
					}
					if (_printHistoryData != null)
					{
						_printHistoryData.Dispose();
						_printHistoryData = null;
					}
					// The roll-paper option context is disposed before the roll-paper layout
					// context, the one place the order differs from the field declarations.
					if (_rollPaperOptionData != null)
                    {
						_rollPaperOptionData.Dispose();
						_rollPaperOptionData = null;
                    }
					if (_rollPaperLayoutSettingData != null)
					{
						_rollPaperLayoutSettingData.Dispose();
						_rollPaperLayoutSettingData = null;
					}
					// The controller was passed in from outside this class, so it is released, not
					// disposed.
					_uiController = null;
                }

                // Set even when disposing is false, so a later Dispose(true) will not reach the
                // contexts.
                _disposed = true;
            }

            // base.Dispose runs last, after every context here has been released.
            base.Dispose(disposing);
        }
	}
}
