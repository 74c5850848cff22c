/*
 * Bindable view models for one text item printed on a page, such as a header or footer.
 * TextSettingsContextBase holds the text, font, color, alignment, style and vertical position,
 * plus one UI state wrapper per control and the lists for the font combo boxes.
 * TextSettingsPageContext adds a total-page option for page numbers. Every setter stores the value
 * and then raises a change notification through the base context, so bound controls refresh even
 * when the same value is set again.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Media;

using CNPSPCNT;
using QUADAVAN.UIData.ListItem;

namespace QUADAVAN.UIData
{
	public class TextSettingsContextBase : UIDataContextBase
	{
		/// <summary>
		/// Starts every item as an empty placeholder: text off, font size -1, no alignment or
		/// style, and every control marked UISTATE_NOT_USE; the two item source lists stay null
		/// until assigned.
		/// </summary>
		public TextSettingsContextBase()
		{
			this.UseText = false;
			this.FontFamilyName = "";
			this.FontSize = -1;
			this.TextColor = new SolidColorBrush();
			this.AlignStyle = CS_ALSTYLE.ALSTYLE_NONE;
			this.FontStyle = CS_FONTSTYLE.FONTSTYLE_NONE;
			this.Text = "";
			this.VerticalPos = 0;
			this.FontFamilyUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
			this.FontSizeUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
			this.TextColorUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
			this.ALStyleUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
			this.BoldUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
			this.ItalicUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
			this.TextUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
			this.VPosUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
		}

		#region プロパティ

		private bool? _UseText;
		/// <summary>
		/// Nullable, which allows a three-state binding; the constructor starts it at false.
		/// </summary>
		public bool? UseText
		{
			get{return _UseText;}
			set
			{
				_UseText = value;
				// The name passed must match the property name exactly, or bindings to this
				// property will not refresh.
				OnPropertyChanged("UseText");
			}
		}

		private string _FontFamilyName;
		public string FontFamilyName
		{
			get{return _FontFamilyName;}
			set
			{
				_FontFamilyName = value;
				OnPropertyChanged("FontFamilyName");
			}
		}

		private Int32 _FontSize;
		public Int32 FontSize
		{
			get{return _FontSize;}
			set
			{
				_FontSize = value;
				OnPropertyChanged("FontSize");
			}
		}

		private SolidColorBrush _TextColor;
		public SolidColorBrush TextColor
		{
			get{return _TextColor;}
			set
			{
				_TextColor = value;
				OnPropertyChanged("TextColor");
			}
		}

		private CS_ALSTYLE _AlignStyle;
		/// <summary>
		/// Holds flag values; TextSettingsAlignConverter returns true when this value shares a bit
		/// with the Left, Right or Center flag.
		/// </summary>
		public CS_ALSTYLE AlignStyle
		{
			get{return _AlignStyle;}
			set
			{
				_AlignStyle = value;
				OnPropertyChanged("AlignStyle");
			}
		}

		private CS_FONTSTYLE _FontStyle;
		public CS_FONTSTYLE FontStyle
		{
			get{return _FontStyle;}
			set
			{
				_FontStyle = value;
				OnPropertyChanged("FontStyle");
			}
		}

		private string _Text;
		public string Text
		{
			get{return _Text;}
			set
			{
				_Text = value;
				OnPropertyChanged("Text");
			}
		}

		private Int32 _VerticalPos;
		public Int32 VerticalPos
		{
			get{return _VerticalPos;}
			set
			{
				_VerticalPos = value;
				OnPropertyChanged("VerticalPos");
			}
		}

		#endregion



		#region (GUI用)

		/// <summary>
		/// Choices for the font family list, null until a caller assigns them; replacing the
		/// collection raises a notification here, while adding to it notifies through the
		/// collection itself.
		/// </summary>
		private ObservableCollection<string> _FontFamilyItemsSource;
		public ObservableCollection<string> FontFamilyItemsSource
		{
			get{return _FontFamilyItemsSource;}
			set
			{
				_FontFamilyItemsSource = value;
				OnPropertyChanged("FontFamilyItemsSource");
			}
		}

		/// <summary>
		/// Assigned from outside like FontFamilyItemsSource; null until then.
		/// </summary>
		private ObservableCollection<ComboBoxItemIDString> _FontSizeItemsSource;
		public ObservableCollection<ComboBoxItemIDString> FontSizeItemsSource
		{
			get{return _FontSizeItemsSource;}
			set
			{
				_FontSizeItemsSource = value;
				OnPropertyChanged("FontSizeItemsSource");
			}
		}

		/// <summary>
		/// Each UIStateWrapper property is replaced as a whole object, and only replacement raises
		/// a notification from this class.
		/// </summary>
		private UIStateWrapper _FontFamilyUIState;
		public UIStateWrapper FontFamilyUIState
		{
			get{return _FontFamilyUIState;}
			set
			{
				_FontFamilyUIState = value;
				OnPropertyChanged("FontFamilyUIState");
			}
		}

		private UIStateWrapper _FontSizeUIState;
		public UIStateWrapper FontSizeUIState
		{
			get{return _FontSizeUIState;}
			set
			{
				_FontSizeUIState = value;
				OnPropertyChanged("FontSizeUIState");
			}
		}

		private UIStateWrapper _TextColorUIState;
		public UIStateWrapper TextColorUIState
		{
			get{return _TextColorUIState;}
			set
			{
				_TextColorUIState = value;
				OnPropertyChanged("TextColorUIState");
			}
		}

		private UIStateWrapper _ALStyleUIState;
		public UIStateWrapper ALStyleUIState
		{
			get{return _ALStyleUIState;}
			set
			{
				_ALStyleUIState = value;
				OnPropertyChanged("ALStyleUIState");
			}
		}

		private UIStateWrapper _BoldUIState;
		public UIStateWrapper BoldUIState
		{
			get{return _BoldUIState;}
			set
			{
				_BoldUIState = value;
				OnPropertyChanged("BoldUIState");
			}
		}

		private UIStateWrapper _ItalicUIState;
		public UIStateWrapper ItalicUIState
		{
			get{return _ItalicUIState;}
			set
			{
				_ItalicUIState = value;
				OnPropertyChanged("ItalicUIState");
			}
		}

		private UIStateWrapper _TextUIState;
		public UIStateWrapper TextUIState
		{
			get{return _TextUIState;}
			set
			{
				_TextUIState = value;
				OnPropertyChanged("TextUIState");
			}
		}

		private UIStateWrapper _VPosUIState;
		public UIStateWrapper VPosUIState
		{
			get{return _VPosUIState;}
			set
			{
				_VPosUIState = value;
				OnPropertyChanged("VPosUIState");
			}
		}

		#endregion
	}

	/// <summary>
	/// テキスト設定レイアウト(ページ番号用)です。
	/// </summary>
	public class TextSettingsPageContext : TextSettingsContextBase
	{
		/// <summary>
		/// Calls the base constructor first, then sets the extra state wrapper; UseTotalPage keeps
		/// its default of false.
		/// </summary>
		public TextSettingsPageContext()
			: base()
		{
			UseTotalPageUIState = new UIStateWrapper(CS_UISTATE.UISTATE_NOT_USE);
		}

		#region プロパティ

		/// <summary>
		/// Plain bool, unlike UseText, so it has only two states.
		/// </summary>
		private bool _UseTotalPage;
		public bool UseTotalPage
		{
			get
			{
				return this._UseTotalPage;
			}

			set
			{
				this._UseTotalPage = value;
				this.OnPropertyChanged("UseTotalPage");
			}
		}

		private UIStateWrapper _UseTotalPageUIState;
		public UIStateWrapper UseTotalPageUIState
		{
			get
			{
				return this._UseTotalPageUIState;
			}

			set
			{
				this._UseTotalPageUIState = value;
				this.OnPropertyChanged("UseTotalPageUIState");
			}
		}

		#endregion
	}
}
